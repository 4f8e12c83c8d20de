// Stand-in for the LRP DB library's report record: XML, the text kept gzip-compressed in XMLImage.
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzRep
    {
        /// <summary>Report XML; a row read from the database answers the text of XMLImage ("" when there is none).</summary>
        public string XML
        {
            get
            {
                string s = DataBuffBase.GetStrValue("XML");
                return s.IsNotDBDEF() ? s : CLDBGZipUtil.Instance.GZipImageToText(DataBuffBase.GetBytesValue("XMLImage"));
            }
            set { DataBuffBase.SetFieldValue("XML", value); }
        }
    }
}
