/*
 * Runs the 001 order upload end to end against the fresh database and image folder that TrzTestEnv
 * sets up for each test. Most tests first load the masters with command 801 and the sample order
 * through RunSampleOrder. They then either read the written tables back or send a follow-up order
 * for the same request, built by Order with another UP_MODE. Rows reads a whole table sorted by
 * its first two columns, so a test can pick a row by its index.
 */
using System.IO;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Xunit;
using static Talnovan.LRP.Trz.Tests.TrzTestEnv;

namespace Talnovan.LRP.Trz.Tests
{
    public class OrderUploadTests
    {
        /// <summary>
        /// The request ID that the sample order carries, as the first test asserts. Order writes it
        /// into RID, so each follow-up upload targets the request the sample created.
        /// </summary>
        private const long Rid = 2026121300000001;

        /// <summary>The masters of 001-masters.xml, then 001.xml (changed by <paramref name="edit"/>) with its image put in the image folder.</summary>
        private static CLTrzReturnPrm RunSampleOrder(System.Func<string, string> edit = null)
        {
            // The masters go in before the order because the order names containers such as 012,
            // and an order with an unknown container is refused.
            Assert.True(Run("801", TrzTestEnv.Sample("001-masters.xml")).Error.IsOK);
            // The image is put under ImagePath/scan before the run; the upload copies it from
            // there and then deletes this file, as the first test checks.
            Directory.CreateDirectory(Path.Combine(CLAPF.Instance.ImagePath, "scan"));
            File.Copy(SamplePath("image.jpg"), Path.Combine(CLAPF.Instance.ImagePath, "scan", "image.jpg"));
            // The sample's IMAGE_FOLDER text is replaced with the real image root, so the order's
            // image path points at the file just copied.
            string xml = TrzTestEnv.Sample("001.xml").Replace("IMAGE_FOLDER", CLAPF.Instance.ImagePath);
            // When edit is given, it changes the XML text before the run, for example to swap the
            // container code or OUT_LABEL1.
            return Run("001", edit == null ? xml : edit(xml));
        }

        /// <summary>
        /// Builds a minimal follow-up order: the given mode, the shared Rid, fixed parameters and
        /// the given ITEM_INF elements. items may be empty, as it is for cancel, restore and the
        /// reserve update.
        /// </summary>
        private static string Order(int upMode, string items)
        {
            return "<ROOT><ORDER_PRM><UP_MODE>" + upMode + "</UP_MODE><RID>" + Rid + "</RID><UP_MODEEX3>0</UP_MODEEX3>"
                + "<OUT_LABEL1>0</OUT_LABEL1><ISSUE_MODE>0</ISSUE_MODE><CntID>C01</CntID><MakeInContMode>0</MakeInContMode>"
                + "<RYMD>20261213</RYMD></ORDER_PRM><DATORDER_INF><Can>0</Can><OdrStyle>0</OdrStyle></DATORDER_INF>"
                + "<DATITEM_INF>" + items + "</DATITEM_INF></ROOT>";
        }

        /// <summary>Every row of the table, in key order.</summary>
        private static T[] Rows<T>(CLTableBase<T> tbl, string table) where T : CLDataBuffBase
        {
            // Disposing the table after the read frees it for the next query. Sorting on columns 1
            // and 2 gives the stable order that positional indexing such as [2] relies on.
            using (tbl)
                return tbl.ExecuteReader("SELECT * FROM " + table + " ORDER BY 1, 2", null);
        }

        [Fact]
        public void Run001_WritesOrderItemsRequestNumberBarcodeAndCopiesImage()
        {
            using (new TrzTestEnv())
            {
                // IsType fails unless the order command answers with CLTrzUpOrderReturnPrm, and
                // returns it typed so RID, RNO and ItemCDs can be read.
                var ret = Assert.IsType<CLTrzUpOrderReturnPrm>(RunSampleOrder());

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                Assert.Equal(Rid, ret.RID);
                Assert.Equal(1, ret.RNO);
                Assert.Equal(new[] { "000101", "000102" }, ret.ItemCDs);
                CLDataGLDatRNO rno = Assert.Single(Rows(new CLTableGLDatRNO(), "GLDatRNO"));
                Assert.Equal(("000", 1, "20261213"), (rno.ContGrCD, rno.RNO, rno.RDT));
                Assert.Equal("P0001", Assert.Single(Rows(new CLTableGLDatOrder(), "GLDatOrder")).PID);
                Assert.All(Rows(new CLTableGLDatItem(), "GLDatItem"), it => Assert.Equal(1, it.InContSeq));
                // one container 012 for both items; barcode MMDD SSS NNNN + check digit (BAR_FMT MMDDSSSNNNN)
                CLDataGLTrzCont cont = Assert.Single(Rows(new CLTableGLTrzCont(), "GLTrzCont"));
                // Traced against BAR_FMT MMDDSSSNNNN: 12 13 for the date, 012 for the container,
                // 0001 for request number 1 and check digit 9 give 121301200019.
                Assert.Equal(("012", "G01", "121301200019"), (cont.ContCD, cont.ContGrCD, cont.LisBarCD));
                // the image is copied (small: as it is) to RID/ItemCD_Seq.jpg and the local file removed
                string copied = Path.Combine(Rid.ToString(), "000101_0.jpg");
                // The stored path is relative to ImagePath: the RID folder, then ItemCD and
                // sequence, here 000101 and 0.
                Assert.Equal(copied, Assert.Single(Rows(new CLTableGLDatPic(), "GLDatPic")).ImgFilePath);
                // Identical bytes show that at the default settings an image within the size limit
                // is copied unchanged.
                Assert.Equal(File.ReadAllBytes(SamplePath("image.jpg")), File.ReadAllBytes(Path.Combine(CLAPF.Instance.ImagePath, copied)));
                Assert.False(File.Exists(Path.Combine(CLAPF.Instance.ImagePath, "scan", "image.jpg")));
            }
        }

        [Fact]
        public void Run001_BarcodeLayoutWithHTakesTheContainerIdFromBarCntID()
        {
            // These pairs overwrite the matching Config keys. The barcode singleton is reset by
            // the environment, so these BAR_* values take effect.
            using (new TrzTestEnv(("BAR_FMT", "MMDDHHHHNNNN"), ("BAR_LEN", "12"), ("BAR_CNTID", "004217")))
            {
                CLTrzReturnPrm ret = RunSampleOrder();

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                // MM DD | HHHH right-hand four of BAR_CNTID | NNNN request number | check digit
                Assert.Equal("1213" + "4217" + "0001" + "8", Assert.Single(Rows(new CLTableGLTrzCont(), "GLTrzCont")).LisBarCD);
            }
        }

        [Fact]
        public void Run001_ImageOverTheConfiguredSizeIsRecompressed()
        {
            // A size limit of 1 makes the sample image count as oversized.
            using (new TrzTestEnv(("TRZ_IMAGE_COMPRESS_OVERSIZE", "1")))
            {
                Assert.True(RunSampleOrder().Error.IsOK);

                byte[] copied = File.ReadAllBytes(Path.Combine(CLAPF.Instance.ImagePath, Rid.ToString(), "000101_0.jpg"));
                Assert.True(copied.Length < new FileInfo(SamplePath("image.jpg")).Length);
                // The recompressed file is smaller and still begins with the JPEG start marker FF
                // D8.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, copied[..2]);
            }
        }

        [Fact]
        public void Run001_UnknownContainerIsRefusedAndWritesNothing()
        {
            using (new TrzTestEnv())
            {
                // Only the container code changes, to 999, which the loaded masters do not define.
                CLTrzReturnPrm ret = RunSampleOrder(xml => xml.Replace("<ContCD>012</ContCD>", "<ContCD>999</ContCD>"));

                Assert.False(ret.Error.IsOK);
                // All four tables are empty, so the refused order leaves no partial rows behind.
                Assert.Empty(Rows(new CLTableGLDatRNO(), "GLDatRNO"));
                Assert.Empty(Rows(new CLTableGLDatOrder(), "GLDatOrder"));
                Assert.Empty(Rows(new CLTableGLDatItem(), "GLDatItem"));
                Assert.Empty(Rows(new CLTableGLDatPic(), "GLDatPic"));
            }
        }

        [Fact]
        public void Run001_UpdateAddsItemToTheExistingContainer()
        {
            using (new TrzTestEnv())
            {
                Assert.True(RunSampleOrder().Error.IsOK);

                // UP_MODE 1 adds item 000103 to container 012 of the existing request.
                CLTrzReturnPrm ret = Run("001", Order(1, "<ITEM_INF><ContCD>012</ContCD><ItemCD>000103</ItemCD><Can>0</Can></ITEM_INF>"));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                // The new item joins the existing container instead of making a second one, so
                // there is still one container row with InContSeq 1.
                Assert.Equal(1, Assert.Single(Rows(new CLTableGLTrzCont(), "GLTrzCont")).InContSeq);
                // Index 2 is the third row in key order, the added item 000103.
                Assert.Equal(1, Rows(new CLTableGLDatItem(), "GLDatItem")[2].InContSeq);
            }
        }

        [Fact]
        public void Run001_CancelMode2SetsCan8AndMode5RestoresIt()
        {
            using (new TrzTestEnv())
            {
                Assert.True(RunSampleOrder().Error.IsOK);

                // Mode 2 with no items cancels the whole request and sets Can to 8 on the request
                // number row, every item and the container.
                CLTrzReturnPrm ret = Run("001", Order(2, ""));
                Assert.True(ret.Error.IsOK, ret.Error.Message);
                Assert.Equal("8", Assert.Single(Rows(new CLTableGLDatRNO(), "GLDatRNO")).Can);
                Assert.All(Rows(new CLTableGLDatItem(), "GLDatItem"), it => Assert.Equal("8", it.Can));
                Assert.Equal("8", Assert.Single(Rows(new CLTableGLTrzCont(), "GLTrzCont")).Can);

                // Mode 5 sets Can back to 0 on the same three tables.
                Assert.True(Run("001", Order(5, "")).Error.IsOK);
                Assert.Equal("0", Assert.Single(Rows(new CLTableGLDatRNO(), "GLDatRNO")).Can);
                Assert.All(Rows(new CLTableGLDatItem(), "GLDatItem"), it => Assert.Equal("0", it.Can));
                Assert.Equal("0", Assert.Single(Rows(new CLTableGLTrzCont(), "GLTrzCont")).Can);
            }
        }

        [Fact]
        public void Run001_ReserveOrderGetsItsRequestNumberOnUpdate()
        {
            using (new TrzTestEnv())
            {
                // OUT_LABEL1 3: a reserve order, its request number row has no number yet
                Assert.True(RunSampleOrder(xml => xml.Replace("<OUT_LABEL1>0</OUT_LABEL1>", "<OUT_LABEL1>3</OUT_LABEL1>")).Error.IsOK);
                // IsDBDEF shows that the reserve order's RNO is still unset.
                Assert.True(Assert.Single(Rows(new CLTableGLDatRNO(), "GLDatRNO")).RNO.IsDBDEF());

                // A plain mode 1 update with no items assigns number 1 and clears Reserve to 0.
                var ret = Assert.IsType<CLTrzUpOrderReturnPrm>(Run("001", Order(1, "")));

                Assert.True(ret.Error.IsOK, ret.Error.Message);
                CLDataGLDatRNO rno = Assert.Single(Rows(new CLTableGLDatRNO(), "GLDatRNO"));
                Assert.Equal((Rid, 1), (rno.RID, rno.RNO));
                Assert.Equal("0", Assert.Single(Rows(new CLTableGLDatOrder(), "GLDatOrder")).Reserve);
            }
        }
    }
}
