 /*
  * Holds the parameters carried by the UP_PAT input: a mode string, a flag, and a PPID with its
  * sequence number. Only code inside the assembly can create instances. The constructor sets the
  * PPID pair to the DBDEF defaults, which the input's Key property tests with IsDBDEF to mean not
  * given.
  */
 namespace Talnovan.LRP.Trz
{
    using Talnovan.LRP.Core;
    using Talnovan.LRP.STB;
    using Talnovan.LRP.DB;

    /// <summary>
    /// 繝壹い逋ｻ骭ｲ逕ｨ繝代Λ繝｡繝ｼ繧ｿ
    /// </summary>	
    public class CLTrzDatPatPrm
    {
        internal CLTrzDatPatPrm()
        {
            // UP_PAT starts as true and UP_MODE as null. CLTrzUpPatInputPrm.Key treats any UP_MODE
            // other than "0", null included, as the mode that keys on these parameters.
            m_isUP_PAT = true;
            this.UP_MODE = null;
            // While PPID still holds this default, Key returns an empty string.
            this.PPID = Talnovan.LRP.Core.DBDEF.LONG_DEF;
            this.PPIDSeq = Talnovan.LRP.Core.DBDEF.INT_DEF;
        }

        private bool m_isUP_PAT = true;

        /// <summary>
        /// 逋ｻ骭ｲ繝｢繝ｼ繝・
        /// </summary>	
        private string m_UP_MODE;

        /// <summary>
        /// 逋ｻ骭ｲ繝｢繝ｼ繝・
        /// </summary>
        public string UP_MODE
        {
            get
            {
                return m_UP_MODE;
            }
            set
            {
                m_UP_MODE = value;
            }
        }

        /// <summary>
        /// 荳頑嶌縺榊穂蜷ｦ繝輔Λ繧ｰ
        /// </summary>
        public bool UP_PAT
        {
            get
            {
                return m_isUP_PAT;
            }
            set
            {
                m_isUP_PAT = value;
            }
        }


        /// <summary>
        /// 刻蛟､縺後・繧ｿ繝ｳID
        /// </summary>	
        private long m_PPID;

        /// <summary>
        /// PPID
        /// </summary>
        public long PPID
        {
            get
            {
                return m_PPID;
            }
            set
            {
                m_PPID = value;
            }
        }

        /// <summary>
        /// PPID豢ｻ逡ｪ
        /// </summary>	
        private int m_PPIDSeq;

        /// <summary>
        /// PPID豢ｻ逡ｪ
        /// </summary>
        public int PPIDSeq
        {
            get
            {
                return m_PPIDSeq;
            }
            set
            {
                m_PPIDSeq = value;
            }
        }
    }
 }
