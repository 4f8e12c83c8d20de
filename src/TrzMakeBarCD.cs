/*
 * Builds barcode strings from a format template that is read once from configuration. The
 * singleton constructor reads BAR_FMT and BAR_LEN, records whether the template contains 'H' or
 * 'O', and reads BAR_CNTID when 'H' is present. Every make method passes its arguments to
 * __MakeBarCDNo. That method fits the template to the bar length and finds where each field letter
 * sits. It then copies the right-hand characters of each input into those places, copies the
 * literal digits of the template, trims trailing NUL characters and appends any check digit. Each
 * field setter skips its field when the letter is absent, when the field reaches index 20, or when
 * it is longer than its input allows.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;
using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.DB;
using System.ComponentModel;

namespace Talnovan.LRP.Trz
{
    #region CLTrzMakeBarCDNo
    public class CLTrzMakeBarCDNo
    {
        #region Member Variable
        // バーコード形式
        private static readonly char[] BAR_CHARS = new char[]{
			'Y', 
			'M', 
			'D', 
			'N', 
			'S', 
			' '  ,
			' '  ,
			' '  ,
			' '  ,
			'I' ,				//INYOKISEQ
			'H' ,				//CNTNO
			'O' };				//HISCD
        // 登録形式
        private enum _BAR_FORM_STYLE
        {
            /// <summary>
            /// Each value indexes BAR_CHARS and the parsed field array: YEAR is 'Y', MONTH 'M',
            /// DATE 'D', RNO 'N' and YOKI 'S'. Values 5 to 8 map to blanks, so no field is parsed
            /// for them. INYOKISEQ, CNTNO and HISCD are pinned to 9, 10 and 11 to match 'I', 'H'
            /// and 'O'.
            /// </summary>
            YEAR,
            MONTH,
            DATE,
            RNO,
            YOKI,
            FIX,
            [Obsolete("廃止になりました。", true),EditorBrowsable(EditorBrowsableState.Never)]
            BCC1,	//廃止
            [Obsolete("機能してません。", true), EditorBrowsable(EditorBrowsableState.Never)]
            FUKA,
            [Obsolete("機能してません。", true), EditorBrowsable(EditorBrowsableState.Never)]
            YUSEN,
            INYOKISEQ = 9,
            CNTNO = 10,
            HISCD = 11	//依頼書区分
        }

        // バーコード構成保存
        private int m_BarLEN;
        // 容器付きCNTNOバーコード対応
        private bool m_isUseBarCntNo = false;
        /// <summary>
        /// Read only when the template contains 'H'; otherwise it stays null.
        /// </summary>
        private string m_strBarCntID;

        // 依頼書区分付きバーコード対応(2008-08-20add)
        private bool m_isUseBarHisCD = false;

        /// <summary>
        /// バーコード形式
        /// </summary>
        private string m_strBarFMT = "";

        #endregion

        #region Constructor
        /// <summary>
        /// <see cref="CLTrzMakeBarCDNo"/> クラスを初期化します。（シングルトン化）
        /// </summary>
        private CLTrzMakeBarCDNo()
        {
            #region 環境変数取得
            // 採血バーコード設定を設定情報から取得(BAR_FMT)
            m_strBarFMT = "";
            // The result of this read is not checked; a null template is tolerated below, and an
            // empty one later falls back to the default template.
            CLAPF.Instance.GetConfigNodeString("*", "BAR_FMT", 0, out m_strBarFMT);

            // 採血バーコード長を設定情報から取得(BAR_LEN)
            string strVal = "";
            // The length is taken only when the read succeeds; otherwise it stays 0, which
            // __MakeBarCDNo turns into 11.
            if (CLAPF.Instance.GetConfigNodeString("*", "BAR_LEN", 0, out strVal) == CLError.CL_OK)
            {
                this.m_BarLEN = CLStbCnv.StrToInt(strVal);
            }
            if (m_strBarFMT is not null)
            {
                for (int iCnt = 0; iCnt < m_strBarFMT.Length; iCnt++)
                {
                    // This test is case-sensitive, while field parsing upper-cases the template,
                    // so only an uppercase 'H' or 'O' sets these flags.
                    if (m_strBarFMT[iCnt] == BAR_CHARS[(int)_BAR_FORM_STYLE.CNTNO])
                    {
                        m_isUseBarCntNo = true;
                        break;
                    }
                }
                for (int iCnt = 0; iCnt < m_strBarFMT.Length; iCnt++)
                {
                    if (m_strBarFMT[iCnt] == BAR_CHARS[(int)_BAR_FORM_STYLE.HISCD])
                    {
                        m_isUseBarHisCD = true;
                        break;
                    }
                }
            }

            if (m_isUseBarCntNo == true)
            {
                // コンテナIDの可変部分設定
                CLAPF.Instance.GetConfigNodeString("*", "BAR_CNTID", 0, out this.m_strBarCntID);
            }
            #endregion
        }
        #endregion

        #region Property
        /// <summary>
        /// These three properties report values that were fixed when the single instance was built.
        /// </summary>
        internal bool IsUseBarCntNo
        {
            get
            {
                return (this.m_isUseBarCntNo);
            }
        }
        internal string BarCntID
        {
            get
            {
                return (this.m_strBarCntID);
            }
        }

        internal bool IsUseBarHisCD
        {
            get
            {
                return (this.m_isUseBarHisCD);
            }
        }
        #endregion

        #region Singleton
        /// <summary>
        /// volatile together with the double-checked lock lets only one instance be built across
        /// threads, so configuration is read once and later configuration changes are not seen.
        /// </summary>
        private static volatile CLTrzMakeBarCDNo s_Instance = null;
        private static object s_objLock = new Object();
        /// <summary>
        /// このインスタンスを取得します。
        /// </summary>
        /// <value>唯一このクラスで所持するインスタンスを返します。</value>
        /// <remarks>
        /// 構成ファイルの取得処理をしているため、PMで最初に処理しておき、
        /// このインスタンスを持ち続けてそれを使っていく。（パフォーマンスを考慮して）
        /// </remarks>
        public static CLTrzMakeBarCDNo Instance
        {
            get
            {
                if (s_Instance is null)
                {
                    lock (s_objLock)
                    {
                        if (s_Instance is null)
                        {
                            s_Instance = new CLTrzMakeBarCDNo();
                        }
                    }
                }
                return s_Instance;
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// BarCDの作成
        /// </summary>
        /// <param name="RDate">依頼日(yyyyMMdd)</param>
        /// <param name="RNo">補助依頼番号</param>
        public CLError MakeBarCDNo(string RDate, string RNo, string YokiCD, string InYokiSeq, out string BarCD)
        {
            // Passes null for both the container number and HisCD, so any 'H' or 'O' places keep
            // NUL characters.
            BarCD = null;
            string HisCD = null;

            return (this.__MakeBarCDNo(
                this.m_strBarFMT, this.m_BarLEN, RDate,RNo, YokiCD, InYokiSeq, null, HisCD, out BarCD));
        }

        /// <summary>
        /// Like MakeBarCDNo, but it fills 'O' places from HisCD; 'H' places stay NUL.
        /// </summary>
        internal CLError _MakeBarCDNo(
            long rid , string RDate,string RNo, string YokiCD, string InYokiSeq, string HisCD, out string BarCD)
		{
			BarCD = null;

            return (this.__MakeBarCDNo(
                this.m_strBarFMT, this.m_BarLEN, RDate, RNo, YokiCD, InYokiSeq, null, HisCD, out BarCD));
		}

        /// <summary>
        /// The only entry point that fills 'H' places, taking them from strCntNO.
        /// </summary>
        internal CLError _MakeBarCDNoWithCntNO(
            long rid, string RDate, string RNo, string YokiCD, string InYokiSeq, string strCntNO, 
            string HisCD, out string BarCD)
        {
            return (this.__MakeBarCDNo(
                this.m_strBarFMT, this.m_BarLEN, RDate, RNo, YokiCD, InYokiSeq, strCntNO, HisCD, out BarCD));
        }

        /// <summary>
        /// Returns a new empty record and success without using its arguments.
        /// </summary>
        internal CLError MakeNewBarDatExmRNO(
            string strRID, string strSYS, string strSubSYS, out CLDataGLDatRNO drno)
        {
            drno = new CLDataGLDatRNO();
            return (CLError.CL_OK);
        }

        /// <summary>
        /// BarCDの生成
        /// </summary>
        private CLError __MakeBarCDNo(
                string strBarFMT, int BarLen,
                string RDate, string RNo, string YokiCD, string InYokiSeq, string CntNo, string HisCD, out string BarCD)
        {
            // A working copy, so padding or truncating never alters the configured template.
            System.Text.StringBuilder sBarFMT = new System.Text.StringBuilder();
            sBarFMT.Append(strBarFMT);
            System.Text.StringBuilder sCD = new System.Text.StringBuilder(20);
            BarCD = "";

            // 0 means BAR_LEN was not read; 11 is the length of the default template below.
            if (BarLen == 0)
            {
                BarLen = 11;
            }

            // 環境変数にバーコード設定がなかったらデフォルトに置き換える。
            if (sBarFMT.ToString().Trim() == "")
                sBarFMT.Append("MMDDSSSNNNN");	// 形式=月日初号回(11桁)

            // One entry per BAR_CHARS slot, indexed by _BAR_FORM_STYLE.
            _BAR_FORM_INF[] aInfVal = new _BAR_FORM_INF[BAR_CHARS.Length];

            // バーコード長設定
            sBarFMT.Length = BarLen;

            // The template has just been cut to BarLen or padded with NUL characters, so letters
            // past BarLen are ignored; for example, template "YYMMDDNNNN" with BarLen 12 gains two
            // NULs.
            for (int iCnt = 0; iCnt < aInfVal.Length; iCnt++)
            {
                aInfVal[iCnt] = new _BAR_FORM_INF();
                _BAR_FORM_INF theInf = aInfVal[iCnt];
                // Blank slots are not searched and keep position -1.
                if (BAR_CHARS[iCnt] != ' ')
                {
                    theInf.cMoji = BAR_CHARS[iCnt];
                    this._CheckBarInf(theInf, sBarFMT);
                }
            }

            // Starts as BarLen NUL characters; each setter overwrites only its own places, and any
            // place left unwritten stays NUL.
            sCD.Length = BarLen;

            // シリアルID部
            this._SetBarYear(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.YEAR], RDate);
            // The setters run in this order, so when the ranges of two fields overlap, the later
            // field wins.
            this._SetBarMonth(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.MONTH], RDate);
            this._SetBarDate(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.DATE], RDate);
            // Takes the last lLen of the first six characters of RNo, so RNo needs at least six
            // characters; for example, NNNN copies RNo[2] to RNo[5].
            this._SetBarRNo(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.RNO], RNo);

            // 容器CD
            this._SetBarYoki(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.YOKI], YokiCD);
            this._SetBarInYokiSeq(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.INYOKISEQ], InYokiSeq);
            // CNTNO
            this._SetBarCntNo(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.CNTNO], CntNo);

            // 依頼書区分
            this._SetBarHisCD(ref sCD, aInfVal[(int)_BAR_FORM_STYLE.HISCD], HisCD);

            // 固定
            this._SetBarFix(ref sCD, sBarFMT);

            // 残り部分はNUL文字が入っているので、削除して、依頼票CDにする
            BarCD = sCD.ToString().TrimEnd(new char[] { '\0' });

            // チェックデジットがある場合は最後に付加する
            string rstrBarCD;
            // The return value of this call is ignored, and a null suffix adds nothing; NUL
            // characters inside the code are kept, because only trailing ones were trimmed.
            Talnovan.LRP.CheckDigit.CLCheckDigit.Instance.GetCheckDigitStringBarCD(BarCD, out rstrBarCD);
            if (rstrBarCD is not null)
            {
                BarCD = BarCD + rstrBarCD;
            }
            // Always reports success; problems show only as missing or NUL characters in BarCD.
            return CLError.CL_OK;
        }

        /// <summary>
        /// Finds the first place of pInf.cMoji in the upper-cased template and counts every
        /// occurrence, even ones that are not adjacent. Example: "NNMMNN" gives N at 0 with length
        /// 4 and M at 2 with length 2. Month writes places 2 and 3, then RNo overwrites places 0 to
        /// 3, and places 4 and 5 stay NUL.
        /// </summary>
        private void _CheckBarInf(_BAR_FORM_INF pInf, System.Text.StringBuilder sBarFMT)
        {
            char cMoji;

            for (int iCnt = 0; iCnt < sBarFMT.Length; iCnt++)
            {
                cMoji = System.Char.ToUpper(sBarFMT[iCnt]);

                if (pInf.cMoji == cMoji)
                {
                    if (pInf.lPos == -1)
                    {
                        pInf.lPos = iCnt;
                    }
                    pInf.lLen++;
                }
            }
        }

        /// <summary>
        /// Copies the last lLen of the first four characters of RDate: 'YY' takes RDate[2] and
        /// RDate[3].
        /// </summary>
        private void _SetBarYear(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string sRDate)
        {
            if (pInf.lPos < 0)
            {
                return;
            }

            // A field whose end, lPos + lLen, reaches 20 is skipped, even when BarLen is larger.
            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            // More than four year places cannot be filled from a four-digit year, so the field is
            // left NUL.
            if (pInf.lLen > 4)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = sRDate[4 - pInf.lLen + iCnt];
            }
        }

        /// <summary>
        /// Uses RDate[6 - lLen + i]: 'MM' takes characters 4 and 5, and a single 'M' takes only
        /// character 5.
        /// </summary>
        private void _SetBarMonth(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string sRDate)
        {
            if (pInf.lPos < 0)
            {
                return;
            }

            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            if (pInf.lLen > 2)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = sRDate[6 - pInf.lLen + iCnt];
            }
        }

        /// <summary>
        /// Uses RDate[8 - lLen + i], the day digits of a yyyyMMdd value, so RDate needs at least
        /// eight characters.
        /// </summary>
        private void _SetBarDate(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string sRDate)
        {
            if (pInf.lPos < 0)
            {
                return;
            }

            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            if (pInf.lLen > 2)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = sRDate[8 - pInf.lLen + iCnt];
            }
        }

        private void _SetBarRNo(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string sRNo)
        {
            if (pInf.lPos < 0)
            {
                return;
            }

            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            // At most five places, so at most RNo[1] to RNo[5] are read.
            if (pInf.lLen > 5)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = sRNo[6 - pInf.lLen + iCnt];
            }
        }

        /// <summary>
        /// Copies the right-hand lLen of the first three characters of YokiCD; the default 'SSS'
        /// takes all three.
        /// </summary>
        private void _SetBarYoki(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string sYokiCD)
        {
            if (pInf.lPos < 0)
            {
                return;
            }

            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            if (pInf.lLen > 3)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = sYokiCD[3 - pInf.lLen + iCnt];
            }
        }

        /// <summary>
        /// Copies template digits 0 to 9 into the same places and leaves letter places untouched.
        /// </summary>
        private void _SetBarFix(ref System.Text.StringBuilder sBarCD, System.Text.StringBuilder sBarFMT)
        {
            char cMoji;

            for (int iCnt = 0; iCnt < sBarFMT.Length; iCnt++)
            {
                cMoji = sBarFMT[iCnt];
                // Stops at the first space, NUL or control character, so any digits after it are
                // not copied; for example, "MMDD1NNNN" puts '1' at place 4.
                if (cMoji <= (char)0x20)
                {
                    return;
                }
                if (cMoji >= (char)0x30 && cMoji <= (char)0x39)
                {
                    sBarCD[iCnt] = cMoji;
                }
            }
        }

        /// <summary>
        /// The Obsolete attribute with error set to true makes any call to this method fail to
        /// compile.
        /// </summary>
        [Obsolete("廃止になりました。", true), EditorBrowsable(EditorBrowsableState.Never)]
        private void _SetBarBcc1(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf)
        {
            if (pInf.lPos < 0)
            {
                return;
            }

            long lCheckDigit = 0;
            long lTemp = 0;
            for (int iCnt = 0; iCnt < 20; iCnt++)
            {
                if (iCnt < pInf.lPos)
                {
                    if (iCnt % 2 == 0)
                    {
                        lTemp = Convert.ToInt64(sBarCD[iCnt]) * 2;
                        if (lTemp >= 10)
                        {
                            lTemp = lTemp / 10 + lTemp % 10;
                        }
                        lCheckDigit = lCheckDigit + lTemp;
                    }
                    else
                    {
                        lCheckDigit = lCheckDigit + Convert.ToInt64(sBarCD[iCnt]);
                    }
                }
            }

            // Takes the ten's complement of the last digit: a sum of 37 gives 3, and a sum of 40
            // gives 0.
            lCheckDigit = lCheckDigit % 10;
            if (lCheckDigit != 0)
            {
                lCheckDigit = 10 - lCheckDigit;
            }
            sBarCD[pInf.lPos] = lCheckDigit.ToString()[0];
        }

        /// <summary>
        /// Uses InYokiSeq[2 - lLen + i], so it fills at most two places from a two-character value.
        /// </summary>
        private void _SetBarInYokiSeq(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string sInYokiSeq)
        {
            if (pInf.lPos < 0)
            {
                return;
            }

            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            if (pInf.lLen > 2)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = sInYokiSeq[2 - pInf.lLen + iCnt];
            }
        }
        /// <summary>
        /// The container number needs six characters; up to six places are filled from its right
        /// end.
        /// </summary>
        private void _SetBarCntNo(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string sCntNo)
        {
            if (sCntNo is null)
            {
                return;
            }

            if (pInf.lPos < 0)
            {
                return;
            }

            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            if (pInf.lLen > 6)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = sCntNo[6 - pInf.lLen + iCnt];
            }
        }

        /// <summary>
        /// Unlike the other setters, this one copies HisCD from its left end and skips the field
        /// when HisCD is shorter than it; for example, HisCD "AB" with one 'O' place writes 'A'.
        /// </summary>
        private void _SetBarHisCD(ref System.Text.StringBuilder sBarCD, _BAR_FORM_INF pInf, string HisCD)
        {
            if (HisCD is null)
            {
                return;
            }

            if (pInf.lPos < 0)
            {
                return;
            }

            if (pInf.lPos + pInf.lLen >= 20)
            {
                return;
            }

            if (pInf.lLen > HisCD.Length)
            {
                return;
            }

            for (int iCnt = 0; iCnt < pInf.lLen; iCnt++)
            {
                sBarCD[iCnt + pInf.lPos] = HisCD[iCnt];
            }
        }

        #endregion
    }
    #endregion
    #region _BAR_FORM_INF
    /// <summary>
    /// A class, so _CheckBarInf fills the instance in place; lPos -1 with lLen 0 means the letter
    /// was not found.
    /// </summary>
    internal class _BAR_FORM_INF
    {
        #region メンバ変数
        public char cMoji;
        public int lPos;
        public int lLen;
        public string sStr;
        #endregion

        #region コンストラクタ
        public _BAR_FORM_INF()
        {
            this.cMoji = ' ';
            this.lPos = -1;
            this.lLen = 0;
            this.sStr = "";
        }
        #endregion

    }
    #endregion
}
