/*
 * Holds the issuing-control settings of an order registration as plain fields behind get/set
 * properties, with no checks on assigned values. The constructor is internal and fixes the
 * defaults, so instances only come from inside this assembly, such as the one CLTrzUpOrderInputPrm
 * creates and exposes through OdrPrm. That class writes every property into ORDER_PRM. When
 * parsing, it overwrites only the properties whose element is present, so the constructor's values
 * stand in for any missing element.
 */
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// 発行制御情報
    /// </summary>
    public class CLTrzOrderPrm {
        /// <summary>
        /// Backing stores of the same-named properties; nothing else in this class reads or writes
        /// them.
        /// </summary>
        private string m_UP_MODE;
        private string m_UP_MODEEX2;
        private string m_UP_MODEEX3;
        private string m_WSCD;
        private string m_Batch;
        private string m_OUT_LABEL1;
        private string m_OUT_LABEL2;
        private string m_OUT_LABELCD;
        private string m_RefSheet;
        private string m_ISSUE_MODE;
        /// <summary>
        /// DBDEF.LONG_DEF serves as its unset marker. CLTrzUpOrderInputPrm.Key uses this value only
        /// when it is not that marker, and otherwise looks in the table details.
        /// </summary>
        private long m_RID;
        private int m_SYS;
        private int m_SubSYS;
        private string m_CntID;
        private string m_MakeInContMode;
        private int m_RNO;
        private string m_RYMD;

        public string UP_MODE {
            get {
                return m_UP_MODE;
            }
            set {
                m_UP_MODE = value;
            }
        }
        public string UP_MODEEX2 {
            get {
                return m_UP_MODEEX2;
            }
            set {
                m_UP_MODEEX2 = value;
            }
        }
        public string UP_MODEEX3 {
            get {
                return m_UP_MODEEX3;
            }
            set {
                m_UP_MODEEX3 = value;
            }
        }
        public string WSCD {
            get {
                return m_WSCD;
            }
            set {
                m_WSCD = value;
            }
        }
        public string Batch {
            get {
                return m_Batch;
            }
            set {
                m_Batch = value;
            }
        }
        public string OUT_LABEL1 {
            get {
                return m_OUT_LABEL1;
            }
            set {
                m_OUT_LABEL1 = value;
            }
        }
        public string OUT_LABEL2 {
            get {
                return m_OUT_LABEL2;
            }
            set {
                m_OUT_LABEL2 = value;
            }
        }
        public string OUT_LABELCD {
            get {
                return m_OUT_LABELCD;
            }
            set {
                m_OUT_LABELCD = value;
            }
        }
        public string RefSheet {
            get {
                return m_RefSheet;
            }
            set {
                m_RefSheet = value;
            }
        }
        public string ISSUE_MODE {
            get {
                return m_ISSUE_MODE;
            }
            set {
                m_ISSUE_MODE = value;
            }
        }
        public long RID {
            get {
                return m_RID;
            }
            set {
                m_RID = value;
            }
        }
        public int SYS {
            get {
                return m_SYS;
            }
            set {
                m_SYS = value;
            }
        }
        public int SubSYS {
            get {
                return m_SubSYS;
            }
            set {
                m_SubSYS = value;
            }
        }
        public string CntID {
            get {
                return m_CntID;
            }
            set {
                m_CntID = value;
            }
        }
        public string MakeInContMode {
            get {
                return m_MakeInContMode;
            }
            set {
                m_MakeInContMode = value;
            }
        }
        /// <summary>
        /// Written with StbCnvToString and read back with StbCnvToInt, as SYS and SubSYS are.
        /// </summary>
        public int RNO {
            get {
                return m_RNO;
            }
            set {
                m_RNO = value;
            }
        }
        public string RYMD {
            get {
                return m_RYMD;
            }
            set {
                m_RYMD = value;
            }
        }

        /// <summary>
        /// 標準コンストラクタ
        /// </summary>
        internal CLTrzOrderPrm() {
            // UP_MODE, OUT_LABELCD, CntID and RYMD start as null rather than a string, so they
            // hold no value until set or parsed.
            UP_MODE = null;
            UP_MODEEX2 = "0";
            UP_MODEEX3 = "0";
            // WSCD starts empty, while the other flag-like strings start as "0".
            WSCD = "";
            Batch = "0";
            OUT_LABEL1 = "0";
            OUT_LABEL2 = "0";
            OUT_LABELCD = null;
            RefSheet = "0";
            ISSUE_MODE = "0";
            // RID and RNO start at the DBDEF defaults for long and int, which mark them as unset.
            // SYS starts at 1 and SubSYS at 0.
            RID = DBDEF.LONG_DEF;
            SYS = 1;
            SubSYS = 0;
            CntID = null;
            MakeInContMode = "0";
            RNO = DBDEF.INT_DEF;
            RYMD = null;
        }
    }
}
