// Stand-in for the LRP DB library's record of table GLTrzRepImage (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzRepImage : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzRepImage";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_Rev = "Rev";
        public const string c_Column_ImageSeq = "ImageSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_ImageRID = "ImageRID";
        public const string c_Column_ImageItemCD = "ImageItemCD";
        public const string c_Column_ImageItemSeq = "ImageItemSeq";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZREPIMAGE_REPTYP_MAXLENGTH = 1,
            CL_GLTRZREPIMAGE_REPCD_MAXLENGTH = 3,
            CL_GLTRZREPIMAGE_CAN_MAXLENGTH = 1,
            CL_GLTRZREPIMAGE_IMAGERID_MAXLENGTH = 14,
            CL_GLTRZREPIMAGE_IMAGEITEMCD_MAXLENGTH = 6
        }

        public CLDataGLTrzRepImage() : base() { }
        public CLDataGLTrzRepImage(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "RepTyp", "RepCD", "Rev", "ImageSeq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public int Rev { get { return DataBuffBase.GetIntValue("Rev"); } set { DataBuffBase.SetFieldValue("Rev", value); } }
        public int ImageSeq { get { return DataBuffBase.GetIntValue("ImageSeq"); } set { DataBuffBase.SetFieldValue("ImageSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ImageRID { get { return DataBuffBase.GetStrValue("ImageRID"); } set { DataBuffBase.SetFieldValue("ImageRID", value); } }
        public string ImageItemCD { get { return DataBuffBase.GetStrValue("ImageItemCD"); } set { DataBuffBase.SetFieldValue("ImageItemCD", value); } }
        public int ImageItemSeq { get { return DataBuffBase.GetIntValue("ImageItemSeq"); } set { DataBuffBase.SetFieldValue("ImageItemSeq", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzRepImage : CLTableBase<CLDataGLTrzRepImage>
    {
        public CLTableGLTrzRepImage() : base() { }
        public CLTableGLTrzRepImage(CLAPFDB apfdb) : base(apfdb) { }
    }
}
