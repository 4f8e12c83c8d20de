// Stand-in for the LRP DB library's record of table GLDatHisOrder (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatHisOrder : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatHisOrder";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_KeyData = "KeyData";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_MsgSize = "MsgSize";
        public const string c_Column_Msg = "Msg";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATHISORDER_KEYDATA_MAXLENGTH = 64
        }

        public CLDataGLDatHisOrder() : base() { }
        public CLDataGLDatHisOrder(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "KeyData", "Seq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string KeyData { get { return DataBuffBase.GetStrValue("KeyData"); } set { DataBuffBase.SetFieldValue("KeyData", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public int MsgSize { get { return DataBuffBase.GetIntValue("MsgSize"); } set { DataBuffBase.SetFieldValue("MsgSize", value); } }
        public byte[] Msg { get { return DataBuffBase.GetBytesValue("Msg"); } set { DataBuffBase.SetFieldValue("Msg", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatHisOrder : CLTableBase<CLDataGLDatHisOrder>
    {
        public CLTableGLDatHisOrder() : base() { }
        public CLTableGLDatHisOrder(CLAPFDB apfdb) : base(apfdb) { }
    }
}
