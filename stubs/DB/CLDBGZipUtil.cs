// Stand-in for the LRP DB library's GZip helper (CLDBGZipUtil): text <-> gzip image stored in BLOB columns.
using System.IO;
using System.IO.Compression;
using System.Text;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    /// <summary>Compresses text (UTF-8) into a gzip image for *Image columns, and back.</summary>
    public class CLDBGZipUtil
    {
        private static readonly CLDBGZipUtil s_Instance = new CLDBGZipUtil();

        public static CLDBGZipUtil Instance { get { return s_Instance; } }

        private CLDBGZipUtil() { }

        /// <summary>The gzip image of the text (null for null).</summary>
        public byte[] TextToGZipImage(string text)
        {
            if (text == null)
                return null;
            using (var ms = new MemoryStream())
            {
                using (var gz = new GZipStream(ms, CompressionLevel.Optimal, true))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    gz.Write(bytes, 0, bytes.Length);
                }
                return ms.ToArray();
            }
        }

        /// <summary>The text of a gzip image (DBDEF.ST_DEF "" for null or empty).</summary>
        public string GZipImageToText(byte[] image)
        {
            if (image == null || image.Length == 0)
                return DBDEF.ST_DEF;
            using (var gz = new GZipStream(new MemoryStream(image), CompressionMode.Decompress))
            using (var reader = new StreamReader(gz, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
