// Stand-in for the LRP DB library's record of table GLWSSeqItemSTS (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLWSSeqItemSTS : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLWSSeqItemSTS";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AssyDT = "AssyDT";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_WSSeq = "WSSeq";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_WSSTS = "WSSTS";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLWSSEQITEMSTS_ASSYDT_MAXLENGTH = 8,
            CL_GLWSSEQITEMSTS_WSCD_MAXLENGTH = 4,
            CL_GLWSSEQITEMSTS_ITEMCD_MAXLENGTH = 6,
            CL_GLWSSEQITEMSTS_CAN_MAXLENGTH = 1,
            CL_GLWSSEQITEMSTS_WSSTS_MAXLENGTH = 1
        }

        public CLDataGLWSSeqItemSTS() : base() { }
        public CLDataGLWSSeqItemSTS(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AssyDT", "WSCD", "WSSeq", "ItemCD" }; }

        public string AssyDT { get { return DataBuffBase.GetStrValue("AssyDT"); } set { DataBuffBase.SetFieldValue("AssyDT", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public int WSSeq { get { return DataBuffBase.GetIntValue("WSSeq"); } set { DataBuffBase.SetFieldValue("WSSeq", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string WSSTS { get { return DataBuffBase.GetStrValue("WSSTS"); } set { DataBuffBase.SetFieldValue("WSSTS", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLWSSeqItemSTS : CLTableBase<CLDataGLWSSeqItemSTS>
    {
        public CLTableGLWSSeqItemSTS() : base() { }
        public CLTableGLWSSeqItemSTS(CLAPFDB apfdb) : base(apfdb) { }
    }
}
