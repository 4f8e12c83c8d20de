/*
 * Carries the result of a command and converts its error part to and from XML. The result holds an
 * error, a database error, sequence-error info and a journal update sequence. The default
 * constructor records success. The error constructor also searches the exception and its inner
 * exceptions for a CLDBError. WriteFieldValueToXml always writes ErrCode and adds a CLERROR_INF
 * block only on failure. ParseXml rebuilds the error from that block, and a top-level OK code sets
 * CL_OK. CLTrzUpMstReturnPrm keeps all of this and changes only the command kind.
 */
using System;


using Talnovan.LRP.STB;
using Talnovan.LRP.Log;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 戻り値データ
    /// </summary>
    public class CLTrzReturnPrm : CLTrzPrmBase
    {
        #region コマンド実行判定取得メソッド

        /// <summary>
        /// 戻り値データのコマンド実行形式を返します。
        /// </summary>
        /// <returns>コマンド実行形式</returns>
        internal override CLTrzCmdType GetCmdType()
        {
            // Ties this result class to the UP_CMD command kind. The subclass below overrides it
            // with UP_MST.
            return CLTrzCmdType.UP_CMD;
        }

        /// <summary>
        /// UpSeqError is set only through this method. Neither method here writes it to XML or
        /// parses it back.
        /// </summary>
        internal void SetUpSeqErrorInfo(CLTrzUpSeqErrorInfo upseqError) {
            this.m_UpSeqError = upseqError;
        }

        public CLTrzUpSeqErrorInfo UpSeqError {
            get
            {
                return this.m_UpSeqError;
            }
        }

        /// <summary>
        /// JOURNAL更新シーケンス番号
        /// </summary>
        public Int64 JnlUpSeq {
            // Starts at DBDEF.LONG_DEF and, like UpSeqError, is not written to or read from XML
            // here.
            get
            {
                return m_JnlUpSeq;
            }

            internal set {
                m_JnlUpSeq = value;
            }
        }
        #endregion

        #region 内部クラスで使用するメソッド

        /// <summary>
        /// 送信データをXMLへ出力
        /// </summary>
        /// <param name="xdoc">送信データに設定されているXMLドキュメント</param>
        /// <remarks>各コマンド実行で必要なXMLを設定していく</remarks>
        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            // エラー情報書き込み
            xdoc.RootElement.AddChildNode(new CLStbXmlElement("ErrCode", this.Error.ErrCode.ToString()));
            // The detail block is written only on failure. A successful result carries just the
            // top-level ErrCode.
            if (Error.IsOK == false)
            {
                CLStbXmlElement errorElement = new CLStbXmlElement("CLERROR_INF");
                xdoc.RootElement.AddChildNode(errorElement);
                errorElement.AddChildNode(new CLStbXmlElement("ErrCode", this.Error.ErrCode.ToString()));
                errorElement.AddChildNode(new CLStbXmlElement("ErrType", this.Error.ErrType.ToString()));
                errorElement.AddChildNode(new CLStbXmlElement("ErrorMessage", this.Error.ErrorMessage));
                errorElement.AddChildNode(new CLStbXmlElement("AssemblyName", this.Error.AssemblyName));
                errorElement.AddChildNode(new CLStbXmlElement("MethodName", this.Error.MethodName));
                // ErrorDescription is omitted when zero. ParseXml defaults it to 0, so zero still
                // survives a round trip.
                if (Error.ErrorDescription != 0)
                {
                    errorElement.AddChildNode(new CLStbXmlElement("ErrorDescription", this.Error.ErrorDescription.StbCnvToString()));
                }
                if (Error.IsOK == false)
                {
                    // MoreInfo holds the error's ToString text. ParseXml does not read it back.
                    errorElement.AddChildNode(new CLStbXmlElement("MoreInfo", this.Error.ToString()));
                }
            }
        }


        /// <summary>
        /// 受信データをXMLから解析
        /// </summary>
        /// <param name="xdoc">受信データに設定されているXMLドキュメント</param>
        /// <remarks>受信したXMLから各コマンド実行で必要な情報だけを取得</remarks>
        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            base.ParseXml(xdoc);

            // エラー情報読込
            if (xdoc.RootElement.IsExistsNode("ErrCode"))
            {
                // The converter parses the enum name that ErrCode.ToString wrote. Only an OK code
                // changes m_error, to CL_OK. Other codes leave m_error for the CLERROR_INF block,
                // and a conversion failure is logged and ignored.
                try
                {
                    CLError.ERRORCODE errorCode = (CLError.ERRORCODE)System.ComponentModel.TypeDescriptor.GetConverter(typeof(CLError.ERRORCODE)).ConvertFromString(xdoc.RootElement.GetSingleChildNodeByName("ErrCode").Value);
                    if (errorCode == CLError.ERRORCODE.OK) {
                        this.m_error = CLError.CL_OK;
                    }
                }
                catch (Exception ex)
                {
                    CLTrzLogger.LogError(ex.Message, ex);
                }
            }
            // This block is read after the top-level ErrCode, so when present its error replaces
            // whatever that step set.
            if (xdoc.RootElement.IsExistsNode("CLERROR_INF"))
            {
                CLStbXmlElement CLERROR_INF = xdoc.RootElement.GetSingleChildNodeByName("CLERROR_INF");
                // Each missing or unreadable field keeps the OK default or an empty value, except
                // an ErrCode that cannot be converted, which reads as ERRCD_NOTDEFINE. So a broken
                // CLERROR_INF still yields a CLError instead of throwing.
                CLError.ERRORCODE ErrCode = CLError.ERRORCODE.OK;
                CLError.ERRORTYPE ErrType = CLError.ERRORTYPE.OK;
                string ErrorMessage = "";
                string AssemblyName = "";
                string MethodName = "";
                int ErrorDescription = 0;
                if (CLERROR_INF.IsExistsNode("ErrCode"))
                {
                    try
                    {
                        ErrCode = (CLError.ERRORCODE)System.ComponentModel.TypeDescriptor.GetConverter(typeof(CLError.ERRORCODE)).ConvertFromString(CLERROR_INF.GetSingleChildNodeByName("ErrCode").Value);
                    }
                    catch
                    {
                        ErrCode = CLError.ERRORCODE.ERRCD_NOTDEFINE;
                    }
                }
                if (CLERROR_INF.IsExistsNode("ErrType"))
                {
                    try
                    {
                        ErrType = (CLError.ERRORTYPE)System.ComponentModel.TypeDescriptor.GetConverter(typeof(CLError.ERRORTYPE)).ConvertFromString(CLERROR_INF.GetSingleChildNodeByName("ErrType").Value);
                    }
                    catch
                    {
                    }
                }
                if (CLERROR_INF.IsExistsNode("ErrorMessage"))
                {
                    ErrorMessage = CLERROR_INF.GetSingleChildNodeByName("ErrorMessage").Value;
                }
                if (CLERROR_INF.IsExistsNode("AssemblyName"))
                {
                    AssemblyName = CLERROR_INF.GetSingleChildNodeByName("AssemblyName").Value;
                }
                if (CLERROR_INF.IsExistsNode("MethodName"))
                {
                    MethodName = CLERROR_INF.GetSingleChildNodeByName("MethodName").Value;
                }
                if (CLERROR_INF.IsExistsNode("ErrorDescription"))
                {
                    // A missing ErrorDescription leaves 0, matching the writer's rule of omitting
                    // zero.
                    ErrorDescription = CLStbCnv.StrToInt(CLERROR_INF.GetSingleChildNodeByName("ErrorDescription").Value);
                }
                // Replaces m_error even when every field fell back to its default. m_dberror is
                // left unchanged by parsing.
                m_error = new CLError(ErrCode, ErrType, ErrorMessage, AssemblyName, MethodName, ErrorDescription);
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// エラー情報を返却するメソッド
        /// </summary>
        /// <param name="ex">エラー情報</param>
        /// <returns>エラー情報を返却情報に載せ変える</returns>
        private CLDBError GetDBError(Exception ex)
        {
            // Walks the InnerException chain and returns the first CLDBError, starting with ex
            // itself. If a CLError wraps an exception whose inner is a CLDBError, that inner one
            // is returned. The chain's end gives null.
            if (ex == null)
            {
                return null;
            }

            if (ex is CLDBError)
            {
                return ex as CLDBError;
            }

            return GetDBError(ex.InnerException);
        }
        #endregion

        #region 外部公開用メソッド

        /// <summary>
        /// 内部エラー情報を返却するプロパティ
        /// </summary>
        public CLError Error
        {
            get
            {
                // Never returns null. A null m_error, for example from the error constructor given
                // null, reads as CL_OK.
                return (m_error != null ? m_error : CLError.CL_OK);
            }
        }

        /// <summary>
        /// データベースエラー情報を返却するプロパティ
        /// </summary>
        public CLDBError DBError
        {
            // Set only by the error constructor. It is null after the default constructor and is
            // not touched by ParseXml.
            get { return m_dberror; }
        }

        #endregion


        #region プライベートフィールド
        /// <summary>
        /// 内部エラー型データ
        /// </summary>
        private CLError m_error;

        /// <summary>
        /// データベースエラー型データ
        /// </summary>
        private CLDBError m_dberror;

        private CLTrzUpSeqErrorInfo m_UpSeqError;

        /// <summary>
        /// The journal sequence starts at the DBDEF.LONG_DEF sentinel until an internal caller sets
        /// it.
        /// </summary>
        private Int64 m_JnlUpSeq = DBDEF.LONG_DEF;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// CLTrzReturnPrmのインスタンスを初期化。
        /// 処理が正常終了したとして初期化を行います。
        /// </summary>
        internal CLTrzReturnPrm()
        {
            // 成功時は、戻り値は空で返す
            this.m_error = CLError.CL_OK;
            // m_dberror is null on success, so DBError is null for a default result.
            this.m_dberror = null;
        }

        /// <summary>
        /// CLTrzReturnPrmのインスタンスを初期化。
        /// </summary>
        /// <param name="error">エラー情報</param>
        internal CLTrzReturnPrm(CLError error)
        {
            this.m_error = error;
            // GetDBError takes the CLError as an Exception, checks it first and then its inner
            // chain. A null error yields a null DBError.
            m_dberror = this.GetDBError(error);
        }
        #endregion
    }

    /// <summary>
    /// 中央情報データベースへの戻り値データ
    /// </summary>
    public class CLTrzUpMstReturnPrm : CLTrzReturnPrm
    {
        /// <summary>
        /// 中央情報データベースへの戻り値データのコマンド実行形式を返します。
        /// </summary>
        /// <returns>コマンド実行形式</returns>
        internal override CLTrzCmdType GetCmdType()
        {
            // Marks this result as belonging to the UP_MST command kind. All XML handling is
            // inherited unchanged.
            return CLTrzCmdType.UP_MST;
        }

        /// <summary>
        /// 中央情報データベースへの戻り値データのインスタンスを作成します。
        /// </summary>
        /// <returns>中央情報データベースへの戻り値データのインスタンス</returns>
        internal static CLTrzReturnPrm CreateInstance()
        {
            // Returns a success result typed as the base class.
            return new CLTrzUpMstReturnPrm();
        }

        #region コンストラクタ

        internal CLTrzUpMstReturnPrm()
            : base()
        {
        }

        /// <summary>
        /// Forwards to the base error constructor, so the CLDBError search also applies here.
        /// </summary>
        internal CLTrzUpMstReturnPrm(CLError error)
            : base(error)
        {
        }

        #endregion
    }
}
