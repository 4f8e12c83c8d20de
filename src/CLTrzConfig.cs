/*
 * Gives access to TRZ settings through one lazily created shared instance. Most properties read a
 * named node through CLAPF.Instance.GetConfigNodeString on every access, so a changed setting is
 * seen on the next read. Flags are true only when the read succeeds and the value is exactly "1".
 * Numeric settings fall back to a default or a sentinel when the read fails or the text is not
 * numeric. Only UseBulkInsertRecordsMin keeps its result in the instance after the first read,
 * while the DB encoding and DB_PIDLEN are fixed values.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;
using System.Text;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// TRZ設定管理クラス
    /// </summary>
    sealed class CLTrzConfig
    {
        /// <summary>
        /// シングルトンパターン
        /// </summary>
        internal static CLTrzConfig Instance
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the instance exists,
                // and the inner test stops a second thread that waited on the lock from building
                // another instance.
                if (null == s_Instance)
                {
                    lock (s_objLock)
                    {
                        if (null == s_Instance)
                        {
                            s_Instance = new CLTrzConfig();
                        }
                    }
                }
                return s_Instance;
            }
        }
        private static CLTrzConfig s_Instance = null;
        private static object s_objLock = new object();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CLTrzConfig()
        {
        }

        /// <summary>
        /// DB用エンコード情報取得
        /// </summary>
        internal Encoding DBEncoding
        {
            get
            {
                // The same Encoding object, built once from code page 932 when the instance is
                // created, is returned on every call.
                return this.m_encoding;
            }
        }
        /// <summary>
        /// DB用エンコード情報(Shift-JIS)
        /// </summary>
        private Encoding m_encoding = Encoding.GetEncoding(932);


        /// <summary>
        /// 伝票データ作成モード取得
        /// </summary>
        internal bool EnableUpOrderMakeRNOCommitMode
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_UPORDER_MAKERNO_COMMIT_MODE", 0, out strValue);
                // The literal comparison does not throw on a null value; any other text, such as
                // "true", "01" or " 1", gives false, as does a failed read.
                return objError.IsOK && "1" == strValue;
            }
        }

        /// <summary>
        /// UpORDERMAKEオプション設定取得(基準日時の指定)
        /// </summary>
        internal bool DisableMakeDatValid
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "DISABLE_USE_DATVALID", 0, out strValue);
                return objError.IsOK && "1" == strValue;
            }
        }

        /// <summary>
        /// 出荷取消のトレーサー送信抑止
        /// </summary>
        internal bool DisableOrderCancelTrzSnd
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_DISABLE_ORDERCANCEL_TRZSND", 0, out strValue);
                return objError.IsOK && "1" == strValue;
            }
        }

        /// <summary>
        /// トレーサーコンテナー情報送信中止イベント通知処理機能の利用
        /// </summary>
        internal bool EnableCancelTrzContEvent
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_USE_TRZCONT_CAN_EVENT", 0, out strValue);
                return objError.IsOK && "1" == strValue;
            }
        }

        /// <summary>
        /// トレーサー荷物ラベル出力送信を制御タイプに関係なく送信するか
        /// </summary>
        internal bool EnableTrzLblOutAlwaysSnd
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_TRZLBLOUT_ALWAYS_SND", 0, out strValue);
                return objError.IsOK && "1" == strValue;
            }
        }


        /// <summary>
        /// JPEG保存品質レベルを取得する
        /// </summary>
        internal long JpegImageQualityLevel
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_JPG_IMAGE_QUALITY_LEVEL", 0, out strValue);
                if (objError.IsOK)
                {
                    // Any converted value outside 1 to 100, for example 0 or 150, falls through to
                    // the default of 50.
                    long lValue = CLStbCnv.StrToLong(strValue);
                    if (1 <= lValue && lValue <= 100)
                    {
                        return lValue;
                    }
                }

                return 50L;
            }
        }


        /// <summary>
        /// 画像圧縮する容量サイズを取得する
        /// </summary>
        internal long ImageCompressOverSize
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_IMAGE_COMPRESS_OVERSIZE", 0, out strValue);
                if (objError.IsOK && strValue.StbChkIsNumeric())
                {
                    long sValue = strValue.StbCnvToLong();
                    // The configured value is in kilobytes, so 400 becomes 409600 bytes, the same
                    // as the default returned when the node is missing or not numeric.
                    long bValue = sValue * 1024;//設定単位はKB
                    return bValue;
                }

                return 409600L;
            }
        }



        /// <summary>
        /// バルクインサートを利用する最小件数
        /// </summary>
        internal int UseBulkInsertRecordsMin
        {
            get
            {

                //未設定時のみ検索を行う
                if (m_UseBulkInsertRecordsMin.IsDBDEF())
                {
                    string strValue;
                    // This lookup runs only while the field still holds the DBDEF.INT_DEF
                    // sentinel, so after the first successful read a later change to the setting
                    // is not picked up by this instance.
                    CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_USE_BULKINSERT_RECORD_MIN", 0, out strValue);
                    if (objError.IsOK && CLStbChk.IsNumeric(strValue))
                    {
                        // If the configured number equals the DBDEF.INT_DEF sentinel itself, the
                        // next check still treats the field as unset and replaces it with 20.
                        m_UseBulkInsertRecordsMin = CLStbCnv.StrToInt(strValue);
                    }

                    //正しい値が取れなかった場合はデフォルト値(20件)を設定
                    if (m_UseBulkInsertRecordsMin.IsDBDEF())
                    {
                        m_UseBulkInsertRecordsMin = 20;
                    }
                }

                return m_UseBulkInsertRecordsMin;
            }
        }
        private int m_UseBulkInsertRecordsMin = DBDEF.INT_DEF;





        /// <summary>
        /// DB製品成績ID桁数を取得する
        /// </summary>
        internal int DB_PIDLEN
        {
            get
            {
                // Fixed at 14 and never read from configuration.
                return 14;
            }
        }
        /// <summary>
        /// 出荷済カウンターの採番範囲指定(開始値)
        /// </summary>
        internal int CounterRIDStart
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_COUNTER_RID_START", 0, out strValue);
                if (objError.IsOK && strValue.StbChkIsNumeric())
                {
                    // The start and end of the range are read independently on each access, and
                    // nothing here checks that the start is not greater than the end.
                    return strValue.StbCnvToInt();
                }
                // Instead of a default number, the INT_DEF sentinel is returned, so an unset range
                // can be told apart from a configured one with IsDBDEF.
                return DBDEF.INT_DEF;
            }
        }

        /// <summary>
        /// 出荷済カウンターの採番範囲指定(終端値)
        /// </summary>
        internal int CounterRIDEnd
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "TRZ_COUNTER_RID_END", 0, out strValue);
                if (objError.IsOK && strValue.StbChkIsNumeric())
                {
                    return strValue.StbCnvToInt();
                }
                return DBDEF.INT_DEF;
            }
        }

        /// <summary>
        /// 品質判定製品区分
        /// </summary>
        internal string QC_CNT_ID
        {
            get
            {
                string strValue;
                CLError objError = CLAPF.Instance.GetConfigNodeString("*", "QC_CNT_ID", 0, out strValue);
                // A value that IsNotDBDEF rejects is treated like a failed read, and DBDEF.ST_DEF
                // is returned in its place.
                if (objError.IsOK && strValue.IsNotDBDEF())
                {
                    return strValue;
                }
                return DBDEF.ST_DEF;
            }
        }


    }
}
