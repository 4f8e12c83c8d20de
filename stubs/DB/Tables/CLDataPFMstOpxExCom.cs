// Stand-in for the LRP DB library's record of table PFMstOpxExCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstOpxExCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstOpxExCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OpxExCD = "OpxExCD";
        public const string c_Column_Priority = "Priority";
        public const string c_Column_Can = "Can";
        public const string c_Column_Typ = "Typ";
        public const string c_Column_StChar = "StChar";
        public const string c_Column_EnChar = "EnChar";
        public const string c_Column_BlChar = "BlChar";
        public const string c_Column_BccEnable = "BccEnable";
        public const string c_Column_DataLen1 = "DataLen1";
        public const string c_Column_DataLen2 = "DataLen2";
        public const string c_Column_DataLenPos = "DataLenPos";
        public const string c_Column_DataLenPosTyp = "DataLenPosTyp";
        public const string c_Column_DataLenPosLen = "DataLenPosLen";
        public const string c_Column_DataLenCpu = "DataLenCpu";
        public const string c_Column_DataLenDefLen = "DataLenDefLen";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTOPXEXCOM_OPXEXCD_MAXLENGTH = 6,
            CL_PFMSTOPXEXCOM_CAN_MAXLENGTH = 1,
            CL_PFMSTOPXEXCOM_TYP_MAXLENGTH = 1,
            CL_PFMSTOPXEXCOM_BCCENABLE_MAXLENGTH = 1,
            CL_PFMSTOPXEXCOM_DATALENPOSTYP_MAXLENGTH = 1,
            CL_PFMSTOPXEXCOM_DATALENCPU_MAXLENGTH = 1
        }

        public CLDataPFMstOpxExCom() : base() { }
        public CLDataPFMstOpxExCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OpxExCD", "Priority" }; }

        public string OpxExCD { get { return DataBuffBase.GetStrValue("OpxExCD"); } set { DataBuffBase.SetFieldValue("OpxExCD", value); } }
        public int Priority { get { return DataBuffBase.GetIntValue("Priority"); } set { DataBuffBase.SetFieldValue("Priority", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Typ { get { return DataBuffBase.GetStrValue("Typ"); } set { DataBuffBase.SetFieldValue("Typ", value); } }
        public byte[] StChar { get { return DataBuffBase.GetBytesValue("StChar"); } set { DataBuffBase.SetFieldValue("StChar", value); } }
        public byte[] EnChar { get { return DataBuffBase.GetBytesValue("EnChar"); } set { DataBuffBase.SetFieldValue("EnChar", value); } }
        public byte[] BlChar { get { return DataBuffBase.GetBytesValue("BlChar"); } set { DataBuffBase.SetFieldValue("BlChar", value); } }
        public string BccEnable { get { return DataBuffBase.GetStrValue("BccEnable"); } set { DataBuffBase.SetFieldValue("BccEnable", value); } }
        public int DataLen1 { get { return DataBuffBase.GetIntValue("DataLen1"); } set { DataBuffBase.SetFieldValue("DataLen1", value); } }
        public int DataLen2 { get { return DataBuffBase.GetIntValue("DataLen2"); } set { DataBuffBase.SetFieldValue("DataLen2", value); } }
        public int DataLenPos { get { return DataBuffBase.GetIntValue("DataLenPos"); } set { DataBuffBase.SetFieldValue("DataLenPos", value); } }
        public string DataLenPosTyp { get { return DataBuffBase.GetStrValue("DataLenPosTyp"); } set { DataBuffBase.SetFieldValue("DataLenPosTyp", value); } }
        public int DataLenPosLen { get { return DataBuffBase.GetIntValue("DataLenPosLen"); } set { DataBuffBase.SetFieldValue("DataLenPosLen", value); } }
        public string DataLenCpu { get { return DataBuffBase.GetStrValue("DataLenCpu"); } set { DataBuffBase.SetFieldValue("DataLenCpu", value); } }
        public int DataLenDefLen { get { return DataBuffBase.GetIntValue("DataLenDefLen"); } set { DataBuffBase.SetFieldValue("DataLenDefLen", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstOpxExCom : CLTableBase<CLDataPFMstOpxExCom>
    {
        public CLTablePFMstOpxExCom() : base() { }
        public CLTablePFMstOpxExCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
