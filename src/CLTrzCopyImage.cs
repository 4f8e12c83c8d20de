/*
 * Queues pairs of local source and destination image paths, then uploads each pair to the share
 * server and deletes the local source once its upload succeeds. AddImagePath accepts only existing
 * files under the image folder given by CLAPF.Instance.ImagePath; missing files are logged and
 * skipped. Execute walks the queue, passing every file through CopyFile with one retry flag shared
 * by the whole batch, and then empties the queue. CopyFile re-encodes large .bmp/.jpg/.jpeg files
 * as JPEG in memory before uploading them and sends other files as they are. After an IOException
 * it may remount the drive and try again.
 */
namespace Talnovan.LRP.Trz
{
  using System;
  using System.Collections;
  using System.IO;
  using System.Drawing;
  using System.Drawing.Imaging;

  using Talnovan.LRP.Core;

  /// <summary>
  /// 端末に保存してある画像を遠隔地に保存してある画像にコピーします。
  /// </summary>
  internal class CLTrzCopyImage
  {
    /// <summary>
    /// Holds CLTrzCopyFileInfo entries added by AddImagePath; Execute reads them and clears the
    /// list after each run.
    /// </summary>
    private ArrayList m_alPathList = new ArrayList();

    internal CLTrzCopyImage()
    {
    }

    #region 公開処理(プロパティ・メソッド)

    /// <summary>
    /// コピー対象となる画像の情報を追加します。
    /// </summary>
    /// <param name="strSrcFile">コピー元の画像のファイル名</param>
    /// <param name="strDestFile">コピー先の画像のファイル名</param>
    internal void AddImagePath(string strSrcFile, string strDestFile)
    {
      //// ローカルのファイル名かどうか判定
      if(IsLocalFilePath(strSrcFile) == false) return;
 
      //// ファイルの存在チェック
      if(File.Exists(strSrcFile) == false)
      {
        //// ファイルが見つからなかったのでログに書いて次へ
        CLError error = new CLError(
                              CLError.ERRORCODE.CL_ERROR,
                              CLError.ERRORTYPE.FILE_NOT_FOUND_ERROR,
                              "Image File " + strSrcFile + " is not found.");
        CLTrzLogger.LogError( error.Message, error );
        return;
      }
      else this.m_alPathList.Add(new CLTrzCopyFileInfo(strSrcFile, strDestFile));    
    }

    /// <summary>
    /// ローカルに潜在するファイルのパスかどうか判断します。
    /// </summary>
    /// <param name="strFilePath">対象のファイルのパス</param>
    /// <returns>
    /// ローカルに潜在するファイルのパスならTrueを返し、
    /// 外部のファイルのパスならFalseを返す
    /// </returns>
    internal static bool IsLocalFilePath(string strFilePath)
    {
      // Both sides are lowered before an ordinal prefix test, so the match ignores case. The base
      // ends with a separator, so with base "C:\Img\" a path such as "C:\Images\a.jpg" does not
      // match. A null path throws here.
      return strFilePath.ToLower().StartsWith(LocalImageFilePathBase.ToLower(),
                                              StringComparison.Ordinal);
    }

    /// <summary>
    /// コピー操作を実行します。
    /// </summary>
    internal void Execute()
    {
      // One flag serves the whole batch: once a file has used the remount-and-retry path, later
      // files in this run get no retry.
      bool retry = true;

      foreach(CLTrzCopyFileInfo info in this.m_alPathList)
      {
        try 
        {
          CopyFile(info.SrcFile, info.DstFile,ref retry);
        }
        catch(Exception ex)
        {
          // A failure on one file is logged and the loop moves on to the next entry.
          CLTrzLogger.LogError("画像ファイル（" + info.SrcFile + "）のアップロードの際にエラーが発生しました。", ex);
        }
      }

      // The list is cleared even when some copies failed, so those files are not tried again
      // unless AddImagePath queues them again.
      this.m_alPathList.Clear();
    }

    private CLError CopyFile(string SrcFile, string DstFile, ref bool isretry)
    {
      FileInfo FileInf;

      //--- Src ファイルが画像サイズより大きい場合は Jpg で圧縮
      try 
      {
        FileInf = new FileInfo(SrcFile);
      }
      catch(Exception e)
      {
        CLTrzLogger.LogError(" FileInfo Create ERRROR Src="+ SrcFile + "  Dst=" + DstFile, e);
        return new CLError( " FileInfo Create ERRROR Src="+ SrcFile + "  Dst=" + DstFile,  e );
      }

      // The loop normally runs once. Only the continue after a successful remount repeats it, and
      // the break below ends it after an upload succeeds.
      while(true)
      {
        try 
        {
          // IsOverSize returns false for a file that no longer exists, so that case takes the
          // direct-upload branch.
          if( IsOverSize(FileInf) == true ) 
          {
            // The image is loaded fully and disposed right after it is encoded into memory, before
            // the upload begins.
            System.Drawing.Image pImage  = System.Drawing.Image.FromFile(SrcFile);

            ImageCodecInfo myImageCodecInfo = GetEncoderInfo("image/jpeg");
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            EncoderParameter myEncoderParameter = 
                                   new EncoderParameter(Encoder.Quality, 
                                              CLTrzConfig.Instance.JpegImageQualityLevel);
            myEncoderParameters.Param[0] = myEncoderParameter;

            //----- Byte Memory に保存。
            MemoryStream pMemory = new MemoryStream();
            // The bytes are JPEG-encoded at the configured quality but uploaded under DstFile
            // unchanged, so a .bmp source keeps its destination name while holding JPEG data.
            pImage.Save(pMemory, myImageCodecInfo, myEncoderParameters);
            pImage.Dispose();
            pImage = null;

            //----- UpLoad
            CLError cl = CLShareServerFileUtil.Instance.UploadImageFile(pMemory.ToArray(), DstFile);
            
            // An upload that reports an error returns here without retrying, and the local file is
            // kept because deletion happens only after the loop.
            if(cl.IsOK != true)
            {
              CLTrzLogger.LogError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, cl);
              CLError ret = new CLError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, cl);
              return cl;
            }
          }
          //----- Size が小さいので そのまま転送
          else
          {
            CLError cl = CLShareServerFileUtil.Instance.UploadImageFile(SrcFile, DstFile);
            if(cl.IsOK != true)
            {
              CLTrzLogger.LogError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, cl);
              return cl;
            }
          }
        }
        catch(IOException e)
        {
          // On the first IOException of the batch, the flag is cleared and the drive is remounted.
          // If the remount works, the whole upload runs again. A second IOException falls through
          // to the plain error return below.
          if(isretry == true)
          {
            CLTrzLogger.LogError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, e);
            CLError ret = new CLError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, e);

            isretry = false;
            CLError cl = CLAPF.Instance.MountDrive();
            if (cl.IsOK == true)
            {
              CLTrzLogger.LogInfo("画像アップロードのリトライを行ないます。");
              continue;
            }
            else
            {
              CLTrzLogger.LogError( cl.Message, cl );
            }

            return ret;
          }

          CLTrzLogger.LogError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, e);
          return new CLError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, e);
        }
        catch(Exception e)
        {
          CLTrzLogger.LogError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, e);
          return new CLError("IMG COPY ERRROR Src="+ SrcFile + "  Dst=" + DstFile, e);
        }
        break;
      }

      try
      {
        // The local source is deleted only after a successful upload. If the delete fails, an
        // error is returned even though the upload already went through.
        FileInf.Delete();
        FileInf = null;
      }
      catch(Exception e)
      {
        CLTrzLogger.LogError("IMG File Delte ERRROR Src="+ SrcFile, e);
        return new CLError("IMG File Delte ERRROR Src="+ SrcFile,  e );
      }
      return CLError.CL_OK;
    }

    /// <summary>
    /// Jpg 圧縮するのに使うコーデックを取得
    /// </summary>
    private static ImageCodecInfo GetEncoderInfo(string mimeType)
    {
      int j;
      ImageCodecInfo[] encoders;
      // Searches the installed encoders for an exact MIME string match and returns null when none
      // matches.
      encoders = ImageCodecInfo.GetImageEncoders();
      for(j = 0; j < encoders.Length; ++j)
      {
        if(encoders[j].MimeType == mimeType) return encoders[j];
      }
      return null;
    }

    /// <summary>
    /// Any exception while building the FileInfo, such as an invalid path, is treated as not
    /// oversize.
    /// </summary>
    internal static bool IsOverSize(string FileNM)
    {
      try 
      {
        FileInfo FileInf = new FileInfo(FileNM);
        return IsOverSize(FileInf);
      }
      catch (Exception)
      {
        return false;
      }
    }

    private static bool IsOverSize(FileInfo FileInf)
    {
      if (FileInf == null) return false;
      if (FileInf.Exists == false) return false;
  
      // Extension includes the dot and is lowered, so ".JPG" and ".jpg" match the same case.
      switch(FileInf.Extension.ToLower())
      {
        case ".bmp":
        case ".jpg":
        case ".jpeg":
          // Only .bmp, .jpg and .jpeg files can count as oversize; other extensions are always
          // uploaded as they are. A file exactly the configured size (TRZ_IMAGE_COMPRESS_OVERSIZE)
          // counts as oversize.
          if( FileInf.Length < CLTrzConfig.Instance.ImageCompressOverSize ) return false;
          return true;
      }
      return false;
    }
    #endregion 公開処理(プロパティ・メソッド)

    #region プライベート処理(プロパティ)
    /// <summary>
    /// ローカルに潜在する画像ファイルのコピー元のフォルダ名を取得します。
    /// </summary>
    private static string LocalImageFilePathBase
    {
      get
      {
        // Built anew on each read from the current ImagePath, with a trailing separator appended
        // for the prefix test in IsLocalFilePath.
        return CLAPF.Instance.ImagePath + Path.DirectorySeparatorChar;
      }
    }
    #endregion プライベート処理(プロパティ)
  }


  /// <summary>
  /// 画像をコピーする際に使用する情報を保持します
  /// </summary>
  internal class CLTrzCopyFileInfo
  {
    private string m_strSrcFile;
    private string m_strDstFile;

    /// <summary>
    /// Stores the pair unchanged, and the read-only properties below expose it to CopyFile through
    /// Execute.
    /// </summary>
    internal CLTrzCopyFileInfo(string strSrcFile, string strDstFile)
    {
      this.m_strSrcFile = strSrcFile;
      this.m_strDstFile = strDstFile;
    }

    #region 公開処理(プロパティ)

    internal string SrcFile
    {
      get{ return this.m_strSrcFile; }
    }

    internal string DstFile
    {
      get{ return this.m_strDstFile; }
    }

    #endregion 公開処理(プロパティ)
  }
}
