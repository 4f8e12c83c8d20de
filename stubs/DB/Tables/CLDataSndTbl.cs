// Stand-in for the LRP DB library's record of table SndTbl (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataSndTbl : CLDataBuffBase
    {
        public const string TABLE_NAME = "SndTbl";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_SndDate = "SndDate";
        public const string c_Column_OtherSYS = "OtherSYS";
        public const string c_Column_MsgTyp = "MsgTyp";
        public const string c_Column_MsgSeq = "MsgSeq";
        public const string c_Column_OutputFlg = "OutputFlg";
        public const string c_Column_HisCD = "HisCD";
        public const string c_Column_SndCH = "SndCH";
        public const string c_Column_SndDateTime = "SndDateTime";
        public const string c_Column_MakeDateTime = "MakeDateTime";
        public const string c_Column_Com = "Com";
        public const string c_Column_MsgSize = "MsgSize";
        public const string c_Column_MsgData = "MsgData";
        public const string c_Column_RID = "RID";
        public const string c_Column_SYS = "SYS";
        public const string c_Column_Syori = "Syori";
        public const string c_Column_SyoriMsg = "SyoriMsg";

        public enum enStrFieldMaxLength
        {
            CL_SNDTBL_SNDDATE_MAXLENGTH = 8,
            CL_SNDTBL_OTHERSYS_MAXLENGTH = 3,
            CL_SNDTBL_MSGTYP_MAXLENGTH = 20,
            CL_SNDTBL_HISCD_MAXLENGTH = 64,
            CL_SNDTBL_COM_MAXLENGTH = 32,
            CL_SNDTBL_SYORI_MAXLENGTH = 1
        }

        public CLDataSndTbl() : base() { }
        public CLDataSndTbl(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "SndDate", "OtherSYS", "MsgTyp", "MsgSeq" }; }

        public string SndDate { get { return DataBuffBase.GetStrValue("SndDate"); } set { DataBuffBase.SetFieldValue("SndDate", value); } }
        public string OtherSYS { get { return DataBuffBase.GetStrValue("OtherSYS"); } set { DataBuffBase.SetFieldValue("OtherSYS", value); } }
        public string MsgTyp { get { return DataBuffBase.GetStrValue("MsgTyp"); } set { DataBuffBase.SetFieldValue("MsgTyp", value); } }
        public int MsgSeq { get { return DataBuffBase.GetIntValue("MsgSeq"); } set { DataBuffBase.SetFieldValue("MsgSeq", value); } }
        public int OutputFlg { get { return DataBuffBase.GetIntValue("OutputFlg"); } set { DataBuffBase.SetFieldValue("OutputFlg", value); } }
        public string HisCD { get { return DataBuffBase.GetStrValue("HisCD"); } set { DataBuffBase.SetFieldValue("HisCD", value); } }
        public int SndCH { get { return DataBuffBase.GetIntValue("SndCH"); } set { DataBuffBase.SetFieldValue("SndCH", value); } }
        public DateTime SndDateTime { get { return DataBuffBase.GetDateTimeValue("SndDateTime"); } set { DataBuffBase.SetFieldValue("SndDateTime", value); } }
        public DateTime MakeDateTime { get { return DataBuffBase.GetDateTimeValue("MakeDateTime"); } set { DataBuffBase.SetFieldValue("MakeDateTime", value); } }
        public string Com { get { return DataBuffBase.GetStrValue("Com"); } set { DataBuffBase.SetFieldValue("Com", value); } }
        public int MsgSize { get { return DataBuffBase.GetIntValue("MsgSize"); } set { DataBuffBase.SetFieldValue("MsgSize", value); } }
        public byte[] MsgData { get { return DataBuffBase.GetBytesValue("MsgData"); } set { DataBuffBase.SetFieldValue("MsgData", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int SYS { get { return DataBuffBase.GetIntValue("SYS"); } set { DataBuffBase.SetFieldValue("SYS", value); } }
        public string Syori { get { return DataBuffBase.GetStrValue("Syori"); } set { DataBuffBase.SetFieldValue("Syori", value); } }
        public byte[] SyoriMsg { get { return DataBuffBase.GetBytesValue("SyoriMsg"); } set { DataBuffBase.SetFieldValue("SyoriMsg", value); } }
    }

    public partial class CLTableSndTbl : CLTableBase<CLDataSndTbl>
    {
        public CLTableSndTbl() : base() { }
        public CLTableSndTbl(CLAPFDB apfdb) : base(apfdb) { }
    }
}
