/*
 * Extends the item record with five extra string fields. They are stored in the inherited
 * DataBuffBase under their own field names, so they travel with the rest of the record's buffer.
 * Both constructors set MAKEONLITEM_MODE to "0" after the base constructor has run.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    //  GLDatItem単体データクラス。
    public class CLTrzDataGLDatItem : CLDataGLDatItem {
        public CLTrzDataGLDatItem()
            : base() {
            MAKEONLITEM_MODE = "0";
        }
        /// <summary>
        /// The passed buffer is used, but any MAKEONLITEM_MODE value it holds is overwritten with
        /// "0". Callers that need another value must set it after construction.
        /// </summary>
        public CLTrzDataGLDatItem(CLDataCommonBuff databuff)
            : base(databuff) {
            MAKEONLITEM_MODE = "0";
        }

        /// <summary>
        /// 品項コード1
        /// </summary>
        public string ContCD {
            get {
                // Reads whatever the buffer holds under "ContCD". ContCD1 and ContCD2 map to their
                // own field names, not to an index.
                return DataBuffBase.GetStrValue("ContCD");
            }
            set {
                DataBuffBase.SetFieldValue("ContCD", value);
            }
        }
        /// <summary>
        /// 品項コード2
        /// </summary>
        public string ContCD1 {
            get {
                return DataBuffBase.GetStrValue("ContCD1");
            }
            set {
                DataBuffBase.SetFieldValue("ContCD1", value);
            }
        }
        /// <summary>
        /// 品項コード3
        /// </summary>
        public string ContCD2 {
            get {
                return DataBuffBase.GetStrValue("ContCD2");
            }
            set {
                DataBuffBase.SetFieldValue("ContCD2", value);
            }
        }
        /// <summary>
        /// 入荷バーコード値
        /// </summary>
        public string HisBar {
            get {
                return DataBuffBase.GetStrValue("HisBar");
            }
            set {
                DataBuffBase.SetFieldValue("HisBar", value);
            }
        }
        /// <summary>
        /// 品項オンデマンド印刷
        /// </summary>
        public string MAKEONLITEM_MODE {
            get {
                return DataBuffBase.GetStrValue("MAKEONLITEM_MODE");
            }
            set {
                DataBuffBase.SetFieldValue("MAKEONLITEM_MODE", value);
            }
        }


    }
}
