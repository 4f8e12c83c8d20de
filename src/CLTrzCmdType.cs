/*
 * Registers each TM command code as a singleton that bundles three factory delegates: one that
 * executes the command, one that creates its input parameter and one that creates its return
 * parameter. Every instance is built by the private constructor. The constructor derives a key
 * category from the first character of the code and adds the instance to a static code-to-instance
 * dictionary. That lets FindCmtType turn a code string back into the matching type. The wrapper
 * methods invoke the stored delegates and return null when a delegate is absent, as all three are
 * for UP_CMD.
 */
using System.Collections.Generic;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// TM用コマンドタイプクラス
    /// </summary>
    public class CLTrzCmdType
    {
        /// <summary>
        /// Static field initializers run in textual order, so this dictionary must stay declared
        /// above the static readonly instances. Each of their constructors adds itself here, and if
        /// this field were moved below them it would still be null at that point.
        /// </summary>
        private static Dictionary<string, CLTrzCmdType> s_htCLTrzCmdType = new Dictionary<string, CLTrzCmdType>();

        /// <summary>
        /// Three-character code such as "001"; it is also this instance's key in the dictionary.
        /// </summary>
        private string m_cmdType;
        /// <summary>
        /// One-letter category chosen in the constructor from the first character of the code.
        /// </summary>
        private string m_keyCategory;

        /// <summary>
        /// Any of these three factories may be null, and the wrapper methods below then return null
        /// instead of calling it.
        /// </summary>
        private ExecuteCommandDelegate m_CmdExec;
        private CreateInputPrmDelegate m_MakeInputPrm;
        private CreateReturnPrmDelegate m_MakeRetPrm;

        /// <summary>
        /// 任意テーブルマスタアップロードコマンド
        /// </summary>
        /// <remarks>
        /// このタイプはラインのみ利用可能
        /// </remarks>
        public static readonly CLTrzCmdType UP_ANYTBL = new CLTrzCmdType("***",
                                                                            new ExecuteCommandDelegate(CLTrzUpAnyTblCmd.ExecuteCommand),
                                                                            new CreateInputPrmDelegate(CLTrzUpAnyTblInputPrm.CreateInstance),
                                                                            new CreateReturnPrmDelegate(CLTrzUpAnyTblReturnPrm.CreateInstance));

        /// <summary>
        /// オーダーアップロードコマンド
        /// </summary>
        /// <remarks>
        /// このタイプはラインのみ利用可能
        /// </remarks>
        public static readonly CLTrzCmdType UP_ORDER = new CLTrzCmdType("001",
                                                                            new ExecuteCommandDelegate(CLTrzUpOrderCmd.ExecuteCommand),
                                                                            new CreateInputPrmDelegate(CLTrzUpOrderInputPrm.CreateInstance),
                                                                            new CreateReturnPrmDelegate(CLTrzUpOrderReturnPrm.CreateInstance));

        /// <summary>
        /// 入庫連絡コマンド
        /// </summary>
        /// <remarks>
        /// このタイプはラインのみ利用可能
        /// </remarks>
        public static readonly CLTrzCmdType SET_ARRIVE = new CLTrzCmdType("002",
                                                                            new ExecuteCommandDelegate(CLTrzSetArriveCmd.ExecuteCommand),
                                                                            new CreateInputPrmDelegate(CLTrzSetArriveInputPrm.CreateInstance),
                                                                            new CreateReturnPrmDelegate(CLTrzSetArriveReturnPrm.CreateInstance));

        /// <summary>
        /// 作業支援データ取得コマンド
        /// </summary>
        /// <remarks>
        /// このタイプはラインのみ利用可能
        /// </remarks>
        public static readonly CLTrzCmdType UP_GETWS = new CLTrzCmdType("052",
                                                                            new ExecuteCommandDelegate(CLTrzGetWSCmd.ExecuteCommand),
                                                                            new CreateInputPrmDelegate(CLTrzGetWSInputPrm.CreateInstance),
                                                                            new CreateReturnPrmDelegate(CLTrzGetWSReturnPrm.CreateInstance));

        /// <summary>
        /// マスタアップロードコマンド
        /// </summary>
        /// <remarks>
        /// このタイプはラインのみ利用可能
        /// </remarks>
        public static readonly CLTrzCmdType UP_MST = new CLTrzCmdType("801",
                                                                            new ExecuteCommandDelegate(CLTrzUpMstCmd.ExecuteCommand),
                                                                            new CreateInputPrmDelegate(CLTrzUpMstInputPrm.CreateInstance),
                                                                            new CreateReturnPrmDelegate(CLTrzUpMstReturnPrm.CreateInstance));

        /// <summary>
        /// パラメータマスタアップロードコマンド
        /// </summary>
        /// <remarks>
        /// このタイプはラインのみ利用可能
        /// </remarks>
        public static readonly CLTrzCmdType UP_PAT = new CLTrzCmdType("901",
                                                                            new ExecuteCommandDelegate(CLTrzUpPatCmd.ExecuteCommand),
                                                                            new CreateInputPrmDelegate(CLTrzUpPatInputPrm.CreateInstance),
                                                                            new CreateReturnPrmDelegate(CLTrzUpPatReturnPrm.CreateInstance));

        /// <summary>
        /// コマンドコマンド
        /// </summary>
        /// <remarks>
        /// このタイプはラインのみ利用可能
        /// </remarks>
        public static readonly CLTrzCmdType UP_CMD = new CLTrzCmdType("999", null, null, null);


        /// <summary>
        /// 文字列のコマンドコードから コマンドタイプオブジェクトを検索する
        /// </summary>
        /// <param name="cmdtype"></param>
        /// <returns>見つからない場合はNull</returns>
        static internal CLTrzCmdType FindCmtType(string cmdtype)
        {
            // Lookup is an exact, case-sensitive string match against the codes registered by the
            // constructor: "002" returns SET_ARRIVE, while "2" or "02" returns null. A null
            // argument throws ArgumentNullException from the dictionary.
            if (s_htCLTrzCmdType.ContainsKey(cmdtype))
            {
                return s_htCLTrzCmdType[cmdtype];
            }
            return null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cmdType"></param>
        /// <param name="delCmdExec"></param>
        /// <param name="delInputPrm"></param>
        /// <param name="delReturnPrm"></param>
        private CLTrzCmdType(string cmdType, ExecuteCommandDelegate delCmdExec, CreateInputPrmDelegate delInputPrm, CreateReturnPrmDelegate delReturnPrm)
        {

            m_cmdType = cmdType;

            m_CmdExec = delCmdExec;
            m_MakeInputPrm = delInputPrm;
            m_MakeRetPrm = delReturnPrm;

            // The category depends only on the first character: "001" and "052" give "R", "801"
            // gives "M", "901" and "999" give "P", and "***" gives "*". An empty code throws from
            // Substring.
            switch (m_cmdType.Substring(0, 1))
            {
                case "0":
                    m_keyCategory = "R";
                    break;
                case "1":
                    m_keyCategory = "W";
                    break;
                case "2":
                    m_keyCategory = "Q";
                    break;
                case "8":
                    m_keyCategory = "M";
                    break;
                case "9":
                    m_keyCategory = "P";
                    break;
                case "*":
                    m_keyCategory = "*";
                    break;
                // Any other leading character, for example "3", leaves the category as an empty
                // string rather than null.
                default:
                    m_keyCategory = "";
                    break;
            }

            // Registration is a side effect of construction. Dictionary.Add throws
            // ArgumentException if two instances share a code, which would fail the type's static
            // initialization.
            s_htCLTrzCmdType.Add(m_cmdType, this);
        }

        /// <summary>
        /// コマンドタイプ
        /// </summary>
        public string CmdType
        {
            get { return m_cmdType; }
        }

        /// <summary>
        /// キー種別
        /// </summary>
        public string KeyCategory
        {
            get { return m_keyCategory; }
        }

        /// <summary>
        /// 入力パラメータクラスを作成する
        /// </summary>
        /// <returns>入力パラメータクラス</returns>
        internal CLTrzInputPrm CreateInputPrm()
        {
            // UP_CMD was built with null delegates, so for it this returns null and callers must
            // handle that.
            if (m_MakeInputPrm != null)
            {
                return m_MakeInputPrm();
            }
            return null;
        }

        /// <summary>
        /// Creates the return parameter the same way, yielding null when no factory was given.
        /// </summary>
        internal CLTrzReturnPrm CreateReturnPrm()
        {
            if (m_MakeRetPrm != null)
            {
                return m_MakeRetPrm();
            }
            return null;
        }

        /// <summary>
        /// Runs the command by handing prm straight to the stored delegate and returning its
        /// result. With no delegate nothing runs and null comes back, so a null result does not by
        /// itself show that a real command failed.
        /// </summary>
        internal CLTrzReturnPrm ExecuteCommand(CLTrzInputPrm prm)
        {
            if (m_CmdExec != null)
            {
                return m_CmdExec(prm);
            }
            return null;
        }
    }
}
