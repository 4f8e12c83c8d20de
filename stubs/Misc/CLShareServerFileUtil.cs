// Stand-in for the LRP library's shared-server file upload (CLShareServerFileUtil): copies into the settings' image folder.
using System;
using System.IO;

namespace Talnovan.LRP.Core
{
	/// <summary>"Uploads" files by writing them under CLAPF.ImagePath (a relative destination) or at the given full path.</summary>
	public sealed class CLShareServerFileUtil
	{
		private static readonly CLShareServerFileUtil s_instance = new CLShareServerFileUtil();

		private CLShareServerFileUtil()
		{
		}

		public static CLShareServerFileUtil Instance { get { return s_instance; } }

		/// <summary>Writes the bytes as the destination file (folders are created; an existing file is replaced).</summary>
		public CLError UploadImageFile(byte[] data, string dstFile)
		{
			try
			{
				File.WriteAllBytes(Prepare(dstFile), data);
				return CLError.CL_OK;
			}
			catch (Exception ex)
			{
				return Failed(dstFile, ex);
			}
		}

		/// <summary>Copies the source file as the destination file (folders are created; an existing file is replaced).</summary>
		public CLError UploadImageFile(string srcFile, string dstFile)
		{
			try
			{
				File.Copy(srcFile, Prepare(dstFile), true);
				return CLError.CL_OK;
			}
			catch (Exception ex)
			{
				return Failed(dstFile, ex);
			}
		}

		private static string Prepare(string dstFile)
		{
			string path = Path.GetFullPath(dstFile, CLAPF.Instance.ImagePath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			return path;
		}

		private static CLError Failed(string dstFile, Exception ex)
		{
			return new CLError(CLError.ERRORCODE.ERR_SYSTEM, CLError.ERRORTYPE.EXECUTION_ERROR,
				"Image upload failed: " + dstFile, typeof(CLShareServerFileUtil).Assembly.FullName, "UploadImageFile", ex);
		}
	}
}
