/*
 * Defines a five-part hashtable key and a record of who issued a command, from where and when. The
 * key class fixes its values in the constructor and computes the hash once from them, so it can be
 * a Hashtable or dictionary key whose equality needs all five values to match. The command record
 * is filled at construction from the CLAPF.Instance singleton, the process command line and the
 * current local time. Setters can then overwrite most of its values, but one staff property reads
 * the singleton every time it is accessed.
 */
namespace Talnovan.LRP.Trz
{
	using System;
	using Talnovan.LRP.Core;
    using Talnovan.LRP.STB;

    /// <summary>
    /// Hashtable逡逧·?繧ｭ繝ｼ?壹促SSYDT+SYS+WSCD+ WSSEQ(short) +ITEMCD
    /// </summary>
    class HashTableKeyAssyDTSYSWSCDWSSeqItemCD
    {
        /// <summary>
        /// 讓ｪ謨ｰ
        /// </summary>
        private string m_strAssyDT;
        /// <summary>
        /// 險ｭ蛯吝錐遘ｰ
        /// </summary>
        private string m_strSYS;
        /// <summary>
        /// 蟾･遞句錐遘ｰ
        /// </summary>
        private string m_strWSCD;
        /// <summary>
        /// 蟾･遞矩・ｺ冗分蜿ｷ
        /// </summary>
        private short m_sWSSeq;
        /// <summary>
        /// 讖溽ｨｮCD
        /// </summary>
        private string m_strItemCD;
        /// <summary>
        /// 繝上ャ繧ｷ繝･蛟､
        /// </summary>
        private int m_iHash;

        /// <summary>
        /// 繧ｳ繝ｳ繧ｹ繝医Λ繧ｯ繧ｿ
        /// </summary>
        /// <param name="assydt">譁ｹ蜷・/param>
        /// <param name="sys">險ｭ蛯吝錐遘ｰ</param>
        /// <param name="wscd">蟾･遞句錐遘ｰ</param>
        /// <param name="wsseq">蟾･遞矩・ｺ冗分蜿ｷ</param>
        /// <param name="itemcd">讖溽ｨｮCD</param>
        public HashTableKeyAssyDTSYSWSCDWSSeqItemCD(string assydt, string sys, string wscd, short wsseq, string itemcd)
        {
            // The fields are assigned only here and have no setters, so the hash computed below
            // stays valid for as long as the key exists. If they could change, lookups in any
            // table already holding the key would fail.
            this.m_strAssyDT = assydt;
            this.m_strSYS = sys;
            this.m_strWSCD = wscd;
            this.m_sWSSeq = wsseq;
            this.m_strItemCD = itemcd;

            // The hash is an XOR of each field's hash, computed once. Null strings are skipped and
            // add nothing. String hash codes can differ between processes, so this value only has
            // meaning within one run.
            int hash = 0;
            if (this.m_strAssyDT != null)
            {
                hash ^= this.m_strAssyDT.GetHashCode();
            }
            if (this.m_strSYS != null)
            {
                hash ^= this.m_strSYS.GetHashCode();
            }
            if (this.m_strWSCD != null)
            {
                hash ^= this.m_strWSCD.GetHashCode();
            }
            // The short sequence number cannot be null, so it is always folded in.
            hash ^= this.m_sWSSeq.GetHashCode();
            if (this.m_strItemCD != null)
            {
                hash ^= this.m_strItemCD.GetHashCode();
            }

            this.m_iHash = hash;
        }

        /// <summary>
        /// Hashtable逋ｺ陦悟・逅・畑縺ｮ譁ｹ蜷鷹?℃
        /// </summary>
        public string AssyDT
        {
            get
            {
                return this.m_strAssyDT;
            }
        }

        /// <summary>
        /// Hashtable逋ｺ陦悟・逅・畑縺ｮ險ｭ蛯吝錐遘ｰ
        /// </summary>
        public string SYS
        {
            get
            {
                return this.m_strSYS;
            }
        }

        /// <summary>
        /// Hashtable逋ｺ陦悟・逅・畑縺ｮ蟾･遞句錐遘ｰ
        /// </summary>
        public string WSCD
        {
            get
            {
                return this.m_strWSCD;
            }
        }

        /// <summary>
        /// Hashtable逋ｺ陦悟・逅・畑縺ｮ蟾･遞矩・ｺ冗分蜿ｷ
        /// </summary>
        public short WSSeq
        {
            get
            {
                return this.m_sWSSeq;
            }
        }

        /// <summary>
        /// Hashtable逋ｺ陦悟・逅・畑縺ｮ讖溽ｨｮCD
        /// </summary>
        public string ItemCD
        {
            get
            {
                return this.m_strItemCD;
            }
        }

        /// <summary>
        /// 繝上ャ繧ｷ繝･蛟､蜿門ｾ・
        /// </summary>
        /// <returns>繝上ャ繧ｷ繝･蛟､</returns>
		public override int GetHashCode()
		{
			// Returns the value cached by the constructor instead of computing it again.
			return this.m_iHash;
		}

        /// <summary>
        /// 蜷後§蜀・ｮｹ縺九←縺?°遒ｺ隱?
        /// </summary>
        /// <param name="obj">豈碑ｼ・ｯｾ雎｡</param>
        /// <returns>蜷後§蜀・ｮｹ縺ｪ繧益rue隱・correct縺ｧ縺ｪ縺代ｌ縺ｰfalse隱・/returns>
		public override bool Equals(object obj)
		{
			//蜷後§蜀・ｮｹ縺ｮ蝣ｴ蜷侃rue隱阪ａ繧・
			HashTableKeyAssyDTSYSWSCDWSSeqItemCD other = obj as HashTableKeyAssyDTSYSWSCDWSSeqItemCD;
			// Any object that is not this key type, null included, is unequal.
			if (other == null)
			{
				return false;
			}

            // All five values must match. Strings compare by content with ==, and two nulls count
            // as equal. This agrees with the hash, because null fields add nothing to it.
            return (other.AssyDT == this.AssyDT)
                && (other.SYS == this.SYS)
                && (other.WSCD == this.WSCD)
                && (other.WSSeq == this.WSSeq)
                && (other.ItemCD == this.ItemCD);
		}
	}


    /// <summary>
    /// 繧ｳ繝槭Φ繝画ュ蝣ｱ
    /// </summary>
    /// <remarks>ClassName: CLTrzCmdInf <br />Base: </remarks>
    public class CLTrzCmdInf
    {
        /// <summary>
        /// 蜷・?繧ｳ繝槭Φ繝峨・謖ｯ繧玖ｾｼ縺ｿ蜃ｦ逅・↓雋ｬ莉ｻ繧呈戟縺､繧､繝ｳ繧ｹ繧ｿ繝ｳ繧ｹ蛟､
        /// </summary>  
        private CLTrzCmdType m_cmdTyp;

        /// <summary>
	    /// 繧｢繝励Μ蜷咲ｧｰ
	    /// </summary> 
        private string m_strAppID;

        /// <summary>
	    /// 繧｢繝励Μ陦ｨ遉ｺ蜷咲ｧｰ
	    /// </summary>
        private string m_strAppNM;

        /// <summary>
	    /// 螳溯｡後し繝ｼ繝舌・縺ｸ謖・､ｺ縺叟ｽ・､ｺ譁・ｭ怜・
	    /// </summary>
        private string m_strCommandLine;

        /// <summary>
        /// 謖・､ｺ蜈・ｯｾ雎｡險ｭ蛯俄ｼ・Get/Set縺ｧ菴ｿ逕ｨ縺吶ｋ繝・・繧ｿ蝙具ｼ・
        /// </summary>
        private int m_iFROM_ID;

        /// <summary>
        /// 謖・､ｺ蜈・遏･隴倥・譚｡莉ｶ傺・
        /// </summary>
        private int m_iFROM_STAFF;

        /// <summary>
        /// 謖・､ｺ蜈・律譎ゑｼ・Get/Set縺ｧ菴ｿ逕ｨ縺吶ｋ繝・・繧ｿ蝙具ｼ・
        /// </summary>
        private string m_strFROM_TIME;

        /// <summary>
        /// 繧ｫ繝・ざ繝ｪ
        /// </summary>
        private string m_keyCategory;

        /// <summary>
	    /// 繧ｳ繝槭Φ繝臥黄由蝙倶ｿｮ豁｣・ｼ樊ｭ｣蠑丞ｮ溯｣・凾・俄ｼ・
	    /// </summary>
        private string m_strVersion;

        /// <summary>
	    /// 讓呎ｺ匁ｧ区・縺ｮ蛻晄悄蛹冶｡・逅・
	    /// </summary>
        internal CLTrzCmdInf() : this(CLTrzCmdType.UP_CMD)
        {
        }

        /// <summary>
        /// Records the issuing context at creation time, and the parameterless constructor calls
        /// this one with UP_CMD. FROM_STAFF and Version are not set here, so they stay 0 and null
        /// until assigned.
        /// </summary>
        internal CLTrzCmdInf(CLTrzCmdType cmdTyp)
        {
            m_cmdTyp = cmdTyp;
            // The application identity and the device ID come from the CLAPF.Instance singleton,
            // so the singleton must be set up before any command record is built.
            m_strAppID = CLAPF.Instance.AppID;
            m_strAppNM = CLAPF.Instance.AppNM;
            // Environment.CommandLine is the full command line of the current process, executable
            // path included.
            m_strCommandLine = Environment.CommandLine;


            // Local time to the millisecond as 17 digits. For example, a time of 14:05:09.042 ends
            // the string with 140509042.
            m_strFROM_TIME = DateTime.Now.StbCnvToString("yyyyMMddHHmmssfff");
            m_iFROM_ID = CLAPF.Instance.SysDefDeviceDeviceIDInt;
            // The category is copied from the command type only once. KeyCategory has a setter, so
            // it can later differ from CmdType.KeyCategory.
            m_keyCategory = cmdTyp.KeyCategory;
        }

        /// <summary>
        /// 繧｢繝励Μ蜷咲ｧｰ
        /// </summary>  
        public string AppID
        {
            get
            {
                return m_strAppID;
            }
            set
            {
                m_strAppID = value;
            }
        }

        /// <summary>
        /// 繧｢繝励Μ陦ｨ遉ｺ蜷咲ｧｰ
        /// </summary>  
        public string AppNM
        {
            get
            {
                return m_strAppNM;
            }
            set
            {
                m_strAppNM = value;
            }
        }

        /// <summary>
        /// 螳溯｡後し繝ｼ繝舌・縺ｸ謖・､ｺ縺叟ｽ・､ｺ譁・ｭ怜・
        /// </summary>  
        public string CommandLine
        {
            get
            {
                return m_strCommandLine;
            }
            set
            {
                m_strCommandLine = value;
            }
        }


        /// <summary>
        /// 蜷・?繧ｳ繝槭Φ繝峨・謖ｯ繧玖ｾｼ縺ｿ蜃ｦ逅・↓雋ｬ莉ｻ繧呈戟縺､繧､繝ｳ繧ｹ繧ｿ繝ｳ繧ｹ蛟､
        /// </summary> 
        public CLTrzCmdType CmdType
        {
            get
            {
                // CmdType has no setter, so the type chosen at construction stays fixed for the
                // record.
                return m_cmdTyp;
            }
        }

        /// <summary>
	    /// 繧ｳ繝槭Φ繝臥黄由蝙倶ｿｮ豁｣
	    /// </summary>
        public string Version
        {
            get
            {
                return m_strVersion;
            }
            set
            {
                m_strVersion = value;
            }
        }

        /// <summary>
        /// 謖・､ｺ蜈・ｯｾ雎｡險ｭ蛯・
        /// </summary> 
        public int FROM_ID
        {
            get
            {
                return m_iFROM_ID;
            }
            set
            {
                // Assigning here replaces the device ID that the constructor took from the
                // singleton.
                m_iFROM_ID = value;
            }
        }

        /// <summary>
        /// 謖・､ｺ蜈・遏･隴倥・譚｡莉ｶ傺・
        /// </summary> 
        public int FROM_STAFF
        {
            get
            {
                return m_iFROM_STAFF;
            }
            set
            {
                m_iFROM_STAFF = value;
            }
        }

        /// <summary>
        /// 蜀咲┯迴ｾ逕ｨFROM逋ｺ陦瑚・?
        /// </summary>
        internal int CURRENT_FROM_STAFF
        {
            get
            {
                // Computed from the singleton on every read, not from this record's AppID field,
                // so assigning AppID does not change it. With no application ID it returns the
                // system staff constant; otherwise it returns the logged-in staff ID.
                if (CLAPF.Instance.AppID == null)
                {
                    return CLAPFConst.SYSTEM_STAFFID;
                }
                else
                {
                    return CLAPF.Instance.LoginStaffIDInt;
                }
            }
        }

        /// <summary>
        /// 謖・､ｺ蜈・律譎・
        /// </summary>
        public string FROM_TIME
        {
            get
            {
                return m_strFROM_TIME;
            }
            set
            {
                // Any string is accepted and replaces the constructor's yyyyMMddHHmmssfff
                // timestamp without a format check.
                m_strFROM_TIME = value;
            }
        }

        /// <summary>
        /// 繧ｫ繝・ざ繝ｪ
        /// </summary> 
        internal string KeyCategory
        {
            get
            {
                return m_keyCategory;
            }
            set
            {
                m_keyCategory = value;
            }
        }
    }
}
