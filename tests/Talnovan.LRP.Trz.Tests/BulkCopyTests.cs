/*
 * Tests the bulk insert path on its own. ToDataTableForBulkInsert turns GLDatKey records into a
 * DataTable carrying a stamp time, PC 7 and staff 8. SetBulkCopyColumnMapping maps its columns
 * onto a CLDbSqlBulkCopy, and WriteToServer runs inside a transaction on CLAPFDB.Instance. The
 * test then reads the rows back and checks that every audit column holds the stamp values.
 */
using System;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Trz.BulkCopy;
using Xunit;

namespace Talnovan.LRP.Trz.Tests
{
    public class BulkCopyTests
    {
        [Fact]
        public void BulkCopy_WritesRowsWithTheStampValues()
        {
            using (new TrzTestEnv())
            {
                // the records' own audit values are replaced by the stamp
                var recs = new[]
                {
                    new CLDataGLDatKey { OtherSYS = "LAB", HisCD = "L001", Can = "0", GuiHisCD = "G101", RID = 101, UpSeq = 5, UpPC = 99 },
                    new CLDataGLDatKey { OtherSYS = "LAB", HisCD = "L002", Can = "0", GuiHisCD = "G102", RID = 102 },
                };
                var stamp = new DateTime(2024, 5, 6, 7, 8, 9);
                // The arguments are the stamp time, PC 7 and staff 8, and they go into both the
                // Up* and the Make* columns.
                DataTable dt = recs.ToDataTableForBulkInsert(stamp, 7, 8);

                CLAPFDB.Instance.BeginTransaction();
                using (var dbdata = new CLDataDBData())
                using (var bulkcopy = new CLDbSqlBulkCopy(dbdata))
                {
                    recs.SetBulkCopyColumnMapping(bulkcopy);
                    Assert.True(bulkcopy.WriteToServer(dt).IsOK);
                }
                // The commit comes after the copy and its connection object are disposed, and
                // before the read-back.
                CLAPFDB.Instance.CommitTransaction();

                using (var tbl = new CLTableGLDatKey())
                {
                    CLDataGLDatKey[] rows = tbl.ExecuteReader("SELECT * FROM GLDatKey ORDER BY HisCD", null);
                    Assert.Equal(new[] { "G101", "G102" }, Array.ConvertAll(rows, r => r.GuiHisCD));
                    // UpSeq 5 and UpPC 99 from the first record do not survive: the stamp and
                    // UpSeq 0 replace them.
                    Assert.All(rows, r => Assert.Equal((0, stamp, 7, 8, stamp, 7, 8),
                        (r.UpSeq, r.UpDTTM, r.UpPC, r.UpStaff, r.MakeDTTM, r.MakePC, r.MakeStaff)));
                }
            }
        }
    }
}
