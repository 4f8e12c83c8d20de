// Stand-in for the LRP DB library's record of table GLTrzLblOutDevice (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzLblOutDevice : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzLblOutDevice";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OutDT = "OutDT";
        public const string c_Column_OutSeq = "OutSeq";
        public const string c_Column_ExecID = "ExecID";
        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_Priority = "Priority";
        public const string c_Column_OutSTS = "OutSTS";
        public const string c_Column_RID = "RID";
        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_ContTyp = "ContTyp";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_LblCnt = "LblCnt";
        public const string c_Column_RefSheet = "RefSheet";
        public const string c_Column_OutDTTM = "OutDTTM";
        public const string c_Column_NinBarCD = "NinBarCD";
        public const string c_Column_NinCom1 = "NinCom1";
        public const string c_Column_NinCom2 = "NinCom2";
        public const string c_Column_NinCom3 = "NinCom3";
        public const string c_Column_NinCom4 = "NinCom4";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZLBLOUTDEVICE_OUTDT_MAXLENGTH = 8,
            CL_GLTRZLBLOUTDEVICE_PRIORITY_MAXLENGTH = 1,
            CL_GLTRZLBLOUTDEVICE_OUTSTS_MAXLENGTH = 1,
            CL_GLTRZLBLOUTDEVICE_CONTCD_MAXLENGTH = 3,
            CL_GLTRZLBLOUTDEVICE_CONTTYP_MAXLENGTH = 1,
            CL_GLTRZLBLOUTDEVICE_REFSHEET_MAXLENGTH = 1,
            CL_GLTRZLBLOUTDEVICE_NINBARCD_MAXLENGTH = 20,
            CL_GLTRZLBLOUTDEVICE_NINCOM1_MAXLENGTH = 32,
            CL_GLTRZLBLOUTDEVICE_NINCOM2_MAXLENGTH = 32,
            CL_GLTRZLBLOUTDEVICE_NINCOM3_MAXLENGTH = 32,
            CL_GLTRZLBLOUTDEVICE_NINCOM4_MAXLENGTH = 32
        }

        public CLDataGLTrzLblOutDevice() : base() { }
        public CLDataGLTrzLblOutDevice(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OutDT", "OutSeq" }; }

        public string OutDT { get { return DataBuffBase.GetStrValue("OutDT"); } set { DataBuffBase.SetFieldValue("OutDT", value); } }
        public int OutSeq { get { return DataBuffBase.GetIntValue("OutSeq"); } set { DataBuffBase.SetFieldValue("OutSeq", value); } }
        public int ExecID { get { return DataBuffBase.GetIntValue("ExecID"); } set { DataBuffBase.SetFieldValue("ExecID", value); } }
        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public string Priority { get { return DataBuffBase.GetStrValue("Priority"); } set { DataBuffBase.SetFieldValue("Priority", value); } }
        public string OutSTS { get { return DataBuffBase.GetStrValue("OutSTS"); } set { DataBuffBase.SetFieldValue("OutSTS", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public string ContTyp { get { return DataBuffBase.GetStrValue("ContTyp"); } set { DataBuffBase.SetFieldValue("ContTyp", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public int LblCnt { get { return DataBuffBase.GetIntValue("LblCnt"); } set { DataBuffBase.SetFieldValue("LblCnt", value); } }
        public string RefSheet { get { return DataBuffBase.GetStrValue("RefSheet"); } set { DataBuffBase.SetFieldValue("RefSheet", value); } }
        public DateTime OutDTTM { get { return DataBuffBase.GetDateTimeValue("OutDTTM"); } set { DataBuffBase.SetFieldValue("OutDTTM", value); } }
        public string NinBarCD { get { return DataBuffBase.GetStrValue("NinBarCD"); } set { DataBuffBase.SetFieldValue("NinBarCD", value); } }
        public string NinCom1 { get { return DataBuffBase.GetStrValue("NinCom1"); } set { DataBuffBase.SetFieldValue("NinCom1", value); } }
        public string NinCom2 { get { return DataBuffBase.GetStrValue("NinCom2"); } set { DataBuffBase.SetFieldValue("NinCom2", value); } }
        public string NinCom3 { get { return DataBuffBase.GetStrValue("NinCom3"); } set { DataBuffBase.SetFieldValue("NinCom3", value); } }
        public string NinCom4 { get { return DataBuffBase.GetStrValue("NinCom4"); } set { DataBuffBase.SetFieldValue("NinCom4", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzLblOutDevice : CLTableBase<CLDataGLTrzLblOutDevice>
    {
        public CLTableGLTrzLblOutDevice() : base() { }
        public CLTableGLTrzLblOutDevice(CLAPFDB apfdb) : base(apfdb) { }
    }
}
