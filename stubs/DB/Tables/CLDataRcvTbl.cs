// Stand-in for the LRP DB library's record of table RcvTbl (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataRcvTbl : CLDataBuffBase
    {
        public const string TABLE_NAME = "RcvTbl";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RcvDate = "RcvDate";
        public const string c_Column_OtherSYS = "OtherSYS";
        public const string c_Column_MsgTyp = "MsgTyp";
        public const string c_Column_MsgSeq = "MsgSeq";
        public const string c_Column_InpFlg = "InpFlg";
        public const string c_Column_HisCD = "HisCD";
        public const string c_Column_RcvDTTM = "RcvDTTM";
        public const string c_Column_ExecDTTM = "ExecDTTM";
        public const string c_Column_MsgSize = "MsgSize";
        public const string c_Column_MsgData = "MsgData";

        public enum enStrFieldMaxLength
        {
            CL_RCVTBL_RCVDATE_MAXLENGTH = 8,
            CL_RCVTBL_OTHERSYS_MAXLENGTH = 3,
            CL_RCVTBL_MSGTYP_MAXLENGTH = 20,
            CL_RCVTBL_HISCD_MAXLENGTH = 64
        }

        public CLDataRcvTbl() : base() { }
        public CLDataRcvTbl(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RcvDate", "OtherSYS", "MsgTyp", "MsgSeq" }; }

        public string RcvDate { get { return DataBuffBase.GetStrValue("RcvDate"); } set { DataBuffBase.SetFieldValue("RcvDate", value); } }
        public string OtherSYS { get { return DataBuffBase.GetStrValue("OtherSYS"); } set { DataBuffBase.SetFieldValue("OtherSYS", value); } }
        public string MsgTyp { get { return DataBuffBase.GetStrValue("MsgTyp"); } set { DataBuffBase.SetFieldValue("MsgTyp", value); } }
        public int MsgSeq { get { return DataBuffBase.GetIntValue("MsgSeq"); } set { DataBuffBase.SetFieldValue("MsgSeq", value); } }
        public int InpFlg { get { return DataBuffBase.GetIntValue("InpFlg"); } set { DataBuffBase.SetFieldValue("InpFlg", value); } }
        public string HisCD { get { return DataBuffBase.GetStrValue("HisCD"); } set { DataBuffBase.SetFieldValue("HisCD", value); } }
        public DateTime RcvDTTM { get { return DataBuffBase.GetDateTimeValue("RcvDTTM"); } set { DataBuffBase.SetFieldValue("RcvDTTM", value); } }
        public DateTime ExecDTTM { get { return DataBuffBase.GetDateTimeValue("ExecDTTM"); } set { DataBuffBase.SetFieldValue("ExecDTTM", value); } }
        public int MsgSize { get { return DataBuffBase.GetIntValue("MsgSize"); } set { DataBuffBase.SetFieldValue("MsgSize", value); } }
        public byte[] MsgData { get { return DataBuffBase.GetBytesValue("MsgData"); } set { DataBuffBase.SetFieldValue("MsgData", value); } }
    }

    public partial class CLTableRcvTbl : CLTableBase<CLDataRcvTbl>
    {
        public CLTableRcvTbl() : base() { }
        public CLTableRcvTbl(CLAPFDB apfdb) : base(apfdb) { }
    }
}
