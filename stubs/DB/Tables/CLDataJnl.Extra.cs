// Stand-in for the LRP DB library's journal record: InData/OutData, the text kept gzip-compressed in InDataImage/OutDataImage.
namespace Talnovan.LRP.DB
{
    public partial class CLDataJnl
    {
        /// <summary>Input XML; a row read from the database answers the text of InDataImage.</summary>
        public string InData
        {
            get
            {
                string s = DataBuffBase.GetStrValue("InData");
                return s != null ? s : CLDBGZipUtil.Instance.GZipImageToText(DataBuffBase.GetBytesValue("InDataImage"));
            }
            set { DataBuffBase.SetFieldValue("InData", value); }
        }

        /// <summary>Output XML; a row read from the database answers the text of OutDataImage.</summary>
        public string OutData
        {
            get
            {
                string s = DataBuffBase.GetStrValue("OutData");
                return s != null ? s : CLDBGZipUtil.Instance.GZipImageToText(DataBuffBase.GetBytesValue("OutDataImage"));
            }
            set { DataBuffBase.SetFieldValue("OutData", value); }
        }
    }
}
