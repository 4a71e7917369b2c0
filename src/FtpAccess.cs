/*
 * Wraps FtpWebRequest to run single FTP commands against one server whose host and credentials the
 * instance holds: make and remove directory, list, delete, size, rename, upload and download. Each
 * public method builds a URI from the stored base address, a directory and a name, and sends one
 * request with fresh credentials. It then maps the outcome to ResStatus: OK, OpFailed when a
 * completed response carries an unexpected status code, or Error when an exception is caught and
 * its message is written to the shared EldanorLog exception log. Directory queries are layered:
 * GetFilesDetailList fetches a detailed listing, and GetSubDirectory picks directory names from
 * it. DirectoryExist, GetFileList and FileExist build on those results. Nothing is cached between
 * calls, so each query goes back to the server.
 */
using System;
using System.IO;
using System.Net;
using VELNELIN.CommonLib;


namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Holds only connection settings and a logger; each operation creates and closes its own
    /// request, so an instance carries no open connection between calls.
    /// </summary>
    public class FtpAccess
    {
        #region Member

        private string mFtpServerIP;
        private string mFtpUserID;
        private string mFtpPassword;
        private string mFtpURI;
        private EldanorLog mLogger;

        #endregion

        #region Property

        public string FtpServerIP
        {
            get { return mFtpServerIP; }
            // Rebuilding the base address here makes the next request go to the new host; only
            // this setter and the constructor write mFtpURI.
            set { mFtpServerIP = value; mFtpURI = "ftp://" + mFtpServerIP + "/"; }
        }
        public string FtpUserID
        {
            get { return mFtpUserID; }
            // User and password are read when each request is built, so a change applies from the
            // next call on.
            set { mFtpUserID = value; }
        }
        public string FtpPassword
        {
            get { return mFtpPassword; }
            set { mFtpPassword = value; }
        }
        #endregion

        public FtpAccess(string FtpServerIP, string FtpUserID, string FtpPassword)
        {
            mFtpServerIP = FtpServerIP;
            mFtpUserID = FtpUserID;
            mFtpPassword = FtpPassword;
            mFtpURI = "ftp://" + mFtpServerIP + "/";
            // The logger is the process-wide EldanorLog singleton, shared with every other user of
            // that class.
            mLogger = EldanorLog.GetInstance();
        }

        public ResStatus CreateDirectory(string CurrentDir, string DirName)
        {
            ResStatus Status = ResStatus.OK;
            // Only the exact spellings "Root" and "root" mean the server's top directory and
            // become an empty path; any other casing is sent as a directory name.
            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";
            
            try
            {
                Uri uri = new Uri(mFtpURI + CurrentDir + "/" + DirName);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(uri);
                ftpWebRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
                ftpWebRequest.UseBinary = true;
                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                
                if (ftpWebResponse.StatusCode != FtpStatusCode.PathnameCreated)
                    Status = ResStatus.OpFailed;
                
                ftpWebResponse.Close();
            }
            catch (Exception exp)
            {
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Sends RMD for the path CurrentDir, taken from the server's top directory; nothing is
        /// appended, so CurrentDir itself names the directory to remove. Success is reply 250
        /// (FileActionOK).
        /// </summary>
        public ResStatus RemoveDirectory(string CurrentDir)
        {
            ResStatus Status = ResStatus.OK;
         
            // The top directory is never removed: "Root" or "root" returns OpFailed without
            // contacting the server.
            if ((CurrentDir == "Root") || (CurrentDir == "root"))
            {
                CurrentDir = "";
                return ResStatus.OpFailed;
            }
            else
            {
                try
                {
                    Uri uri = new Uri(mFtpURI + CurrentDir);
                    FtpWebRequest ftpWebRequest = (FtpWebRequest)FtpWebRequest.Create(uri);
                    ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                    // KeepAlive false closes the control connection once this reply is read
                    // instead of leaving it open for reuse.
                    ftpWebRequest.KeepAlive = false;
                    ftpWebRequest.Method = WebRequestMethods.Ftp.RemoveDirectory;
                    FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();

                    if (ftpWebResponse.StatusCode != FtpStatusCode.FileActionOK)
                        Status = ResStatus.OpFailed;
                    
                    ftpWebResponse.Close();
                }
                catch (Exception exp)
                {
                    mLogger.WriteExceptionLog(exp.Message);
                    Status = ResStatus.Error;
                }
                return Status;
            }
        }

        /// <summary>
        /// Lists CurrentDir through GetFilesDetailList and keeps the names of entries that are
        /// directories. SubDir stays null when the listing fails and becomes an empty array when
        /// the listing holds no directories. Two listing styles are recognised line by line: one
        /// carrying a "&lt;DIR&gt;" marker before the name, and the Unix style whose first
        /// character is "d".
        /// </summary>
        public ResStatus GetSubDirectory(string CurrentDir, out string[] SubDir)
        {
            ResStatus Status = ResStatus.OK;
            string[] DirectoryDetails;
            string SubDirs = string.Empty;
            SubDir = null;

            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";
           
            // A non-OK listing status is passed back unchanged, so callers see the OpFailed or
            // Error of the listing itself.
            Status = GetFilesDetailList(CurrentDir, out  DirectoryDetails);
            if (Status != ResStatus.OK)
                return Status;
           
            if (DirectoryDetails != null)
            {
                foreach (string str in DirectoryDetails)
                {
                    int DirPos = str.IndexOf("<DIR>");
                    // The marker must follow some leading text; a line that begins with "<DIR>"
                    // gives index 0 and is not taken by this branch.
                    if (DirPos > 0)
                    {
                        // Five is the length of "<DIR>", so the rest of the line after the marker
                        // is trimmed into the name; a line ending in "<DIR>    logs" gives "logs".
                        SubDirs += str.Substring(DirPos + 5).Trim() + ",";
                    }
                    else if ((str.Trim().Substring(0, 1)).ToUpper() == "D")
                    {
                        // The name is the ninth field of a Unix listing line, whatever the
                        // column widths.
                        string[] fields = str.Split(new char[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                        // Because the split stops at nine fields, the last one keeps any spaces
                        // inside the name, so "my logs" stays one entry; the "." and ".." entries
                        // some servers list are dropped here.
                        string name = fields[fields.Length - 1].Trim();
                        if ((name != ".") && (name != ".."))
                        {
                            SubDirs += name + ",";
                        }
                    }
                }

                // Names are gathered as a comma-terminated string, the final comma is removed and
                // the rest is split: "a,b," becomes "a,b" and then {"a", "b"}.
                if (SubDirs.Length > 0)
                {
                    SubDirs = SubDirs.Remove(SubDirs.LastIndexOf(","), 1);
                    SubDir = SubDirs.Split(',');
                }
                else
                    SubDir = new string[0];
            }
            return Status;
        }

        /// <summary>
        /// Answers whether DirectoryName is an immediate subdirectory of CurrentDir by scanning
        /// GetSubDirectory's result. Names are compared after trimming both sides and with exact
        /// case. On a non-OK status IsExist stays false and that status is returned.
        /// </summary>
        public ResStatus DirectoryExist(string CurrentDir, string DirectoryName, out bool IsExist)
        {
            ResStatus Status = ResStatus.OK;
            IsExist = false;

            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";

            string[] SubDirs;
            Status = GetSubDirectory(CurrentDir, out SubDirs);

            if (Status != ResStatus.OK)
                return Status;

            if (SubDirs != null)
            {
                foreach (string dir in SubDirs)
                {
                    if (dir.Trim() == DirectoryName.Trim())
                    {
                        IsExist = true;
                        break;
                    }
                }
            }
            return Status;
        }

        /// <summary>
        /// Returns the names in CurrentDir that are not directories. It first gets the subdirectory
        /// names from a detailed listing, then sends a plain name listing (NLST). Each line equal,
        /// after trimming, to one of those names is dropped, so every call costs two listings on
        /// the server.
        /// </summary>
        public ResStatus GetFileList(string CurrentDir, out string[] Files)
        {
            ResStatus Status = ResStatus.OK;
            Files = null;

            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";
          
            string[] SubDirs;
            Status = GetSubDirectory(CurrentDir, out SubDirs);
            if (Status != ResStatus.OK)
                return Status;

            try
            {
                string Str = string.Empty;
                string Line;
                Uri uri = new Uri(mFtpURI + CurrentDir);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(uri);
                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                ftpWebRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                StreamReader FileList = new StreamReader(ftpWebResponse.GetResponseStream(), System.Text.Encoding.Default);

                // For a listing the response arrives when the data transfer starts, so the
                // expected codes are 150 (OpeningData) or 125 (DataAlreadyOpen); with another code
                // the status becomes OpFailed, but the lines are still read and returned.
                if ((ftpWebResponse.StatusCode != FtpStatusCode.OpeningData) && (ftpWebResponse.StatusCode != FtpStatusCode.DataAlreadyOpen))
                    Status = ResStatus.OpFailed;
               
                while (true)
                {
                    bool IsDirectory = false;
                    Line = FileList.ReadLine();
                    
                    if (Line == null) 
                    {
                        break;
                    }
                    
                    if (SubDirs != null)
                    {
                        foreach (string dir in SubDirs)
                        {
                            if (Line.Trim() == dir.Trim())
                            {
                                IsDirectory = true;
                                break;
                            }
                        }
                    }

                    // Lines are kept as sent, without trimming; only the comparison with directory
                    // names trims.
                    if (!IsDirectory) Str += Line + ",";
                }

                FileList.Close();
                ftpWebResponse.Close();

                // Same join-and-split as in GetSubDirectory; a listing with no lines gives an
                // empty array rather than null.
                if (Str.Length > 0)
                {
                    Str = Str.Remove(Str.LastIndexOf(","), 1);
                    Files = Str.Split(',');
                }
                else
                    Files = new string[0];
            }
            catch (Exception exp)
            {
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Sends DELE for FileName inside CurrentDir and expects reply 250 (FileActionOK);
        /// KeepAlive false closes the control connection after the reply.
        /// </summary>
        public ResStatus DeleteFile(string CurrentDir, string FileName)
        {
            ResStatus Status = ResStatus.OK;

            try
            {
                if ((CurrentDir == "Root") || (CurrentDir == "root"))
                    CurrentDir = "";

                Uri uri = new Uri(mFtpURI + CurrentDir + "/" + FileName);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)FtpWebRequest.Create(uri);
                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                ftpWebRequest.KeepAlive = false;
                ftpWebRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();

                if (ftpWebResponse.StatusCode != FtpStatusCode.FileActionOK)
                    Status = ResStatus.OpFailed;
               
                ftpWebResponse.Close();
            }
            catch (Exception exp)
            {
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Checks filename against GetFileList, so an entry that is a directory never counts as a
        /// file. Names are trimmed and compared with exact case, and a listing error is returned
        /// with IsExist false.
        /// </summary>
        public ResStatus FileExist(string CurrentDir, string filename, out bool IsExist)
        {
            ResStatus Status = ResStatus.OK;
            IsExist = false;

            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";

            string[] Files;
            Status = GetFileList(CurrentDir, out Files);
            if (Status != ResStatus.OK)
                return Status;

            foreach (string file in Files)
            {
                if (file.Trim() == filename.Trim())
                {
                    IsExist = true;
                    break;
                }
            }

            return Status;
        }

        /// <summary>
        /// Sends SIZE and reads the byte count from ContentLength; the expected reply is 213
        /// (FileStatus). length is set before the status check, so an OpFailed result still carries
        /// the reported value, while Error leaves it at 0.
        /// </summary>
        public ResStatus GetFileSize(string CurrentDir, string FileName, out long length)
        {
            ResStatus Status = ResStatus.OK;
            length = 0;

            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";

            try
            {
                Uri uri = new Uri(mFtpURI + CurrentDir + "/" + FileName);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)FtpWebRequest.Create(uri);
                ftpWebRequest.Method = WebRequestMethods.Ftp.GetFileSize;
                ftpWebRequest.UseBinary = true;
                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                length = ftpWebResponse.ContentLength;

                if (ftpWebResponse.StatusCode != FtpStatusCode.FileStatus)
                    Status = ResStatus.OpFailed;
              
                ftpWebResponse.Close();
            }
            catch (Exception exp)
            {
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Sends RNFR for currentFilename in CurrentDir, then RNTO with newFilename exactly as
        /// passed; CurrentDir is not prefixed to the new name here. Success is reply 250
        /// (FileActionOK).
        /// </summary>
        public ResStatus ReName(string CurrentDir, string currentFilename, string newFilename)
        {
            ResStatus Status = ResStatus.OK;

            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";

            try
            {
                Uri uri = new Uri(mFtpURI + CurrentDir + "/" + currentFilename);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)FtpWebRequest.Create(uri);
                ftpWebRequest.Method = WebRequestMethods.Ftp.Rename;
                ftpWebRequest.RenameTo = newFilename;
                ftpWebRequest.UseBinary = true;


                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();

                if (ftpWebResponse.StatusCode != FtpStatusCode.FileActionOK)
                    Status = ResStatus.OpFailed;
                 
                ftpWebResponse.Close();
            }
            catch (Exception exp)
            {
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }

            return Status;
        }

        /// <summary>
        /// Copies LocalFile to ServerFile inside CurrentDir in binary mode. The request announces
        /// the local file's length, and the file is streamed to the request stream in 2048-byte
        /// chunks. That stream is closed before GetResponse, so the transfer is complete when the
        /// final reply, 226 (ClosingData), is read.
        /// </summary>
        public ResStatus Upload(string CurrentDir, string LocalFile, string ServerFile)
        {
            ResStatus Status = ResStatus.OK;
            FileInfo fileInfo = new FileInfo(LocalFile);
            FileStream fileStream = null;
            Stream stream = null;

            if ((CurrentDir == "Root") || (CurrentDir == "root"))
                CurrentDir = "";

            try
            {
                Uri uri = new Uri(mFtpURI + CurrentDir + "/" + ServerFile);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)FtpWebRequest.Create(uri);
                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                ftpWebRequest.KeepAlive = false;
                ftpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;
                ftpWebRequest.UseBinary = true;
                ftpWebRequest.ContentLength = fileInfo.Length;
              
                int BufferLength = 2048;
                byte[] buffer = new byte[BufferLength];
                fileStream = fileInfo.OpenRead();

                stream = ftpWebRequest.GetRequestStream();
                int contentLen = fileStream.Read(buffer, 0, BufferLength);
                
                // A read count of 0 means end of file; a zero-length local file skips the loop and
                // sends an empty file.
                while (contentLen > 0)
                {
                    stream.Write(buffer, 0, contentLen);
                    contentLen = fileStream.Read(buffer, 0, BufferLength);
                }
                
                stream.Close();
                fileStream.Close();

                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                if (ftpWebResponse.StatusCode != FtpStatusCode.ClosingData)
                {
                    Status = ResStatus.OpFailed;
                }
                ftpWebResponse.Close();
            }
            catch (Exception exp)
            {
                // On failure, whichever streams were opened are closed here, releasing the local
                // file handle and the data connection.
                if (stream != null)
                    stream.Close();
                if (fileStream != null)
                    fileStream.Close();
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Uses SourceFile both as the local path and as the name appended to CurrentDir on the
        /// server.
        /// </summary>
        public ResStatus Upload(string CurrentDir, string SourceFile)
        {
            return Upload(CurrentDir, SourceFile, SourceFile);
        }

        /// <summary>
        /// Streams ServerFile from CurrentDir into LocalFile in 2048-byte chunks; the expected
        /// start code is 150 or 125. The local file is created, or truncated if it exists, before
        /// the request is sent. After a failure it can remain empty or partly written: the catch
        /// closes it but does not delete it.
        /// </summary>
        public ResStatus Download(string CurrentDir, string ServerFile, string LocalFile)
        {
            ResStatus Status = ResStatus.OK;
            FileStream fileStream = null;
            FtpWebResponse ftpWebResponse = null;

            try
            {
                if ((CurrentDir == "Root") || (CurrentDir == "root"))
                    CurrentDir = "";

                fileStream = new FileStream(LocalFile, FileMode.Create);
                Uri uri = new Uri(mFtpURI + CurrentDir + "/" + ServerFile);
                FtpWebRequest ftpWebRequest = (FtpWebRequest)FtpWebRequest.Create(uri);
                ftpWebRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpWebRequest.UseBinary = true;
                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);

                ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();

                // With another code the status becomes OpFailed, but the body is still copied to
                // the file.
                if ((ftpWebResponse.StatusCode != FtpStatusCode.OpeningData) && (ftpWebResponse.StatusCode != FtpStatusCode.DataAlreadyOpen))
                {
                    Status = ResStatus.OpFailed;
                }

                Stream stream = ftpWebResponse.GetResponseStream();
               
                int BufferLength = 2048;
                byte[] buffer = new byte[BufferLength];
                int ContentLen = stream.Read(buffer, 0, BufferLength);

                while (ContentLen > 0)
                {
                    fileStream.Write(buffer, 0, ContentLen);
                    ContentLen = stream.Read(buffer, 0, BufferLength);
                }

                stream.Close();
                fileStream.Close();
                ftpWebResponse.Close();

            }
            catch (Exception exp)
            {
                if (fileStream != null)
                    fileStream.Close();
                if (ftpWebResponse != null)
                    ftpWebResponse.Close();
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

        /// <summary>
        /// Sends LIST for CurrentDir and returns each raw line of the detailed listing. Lines are
        /// joined with commas and split again, and an empty listing gives an empty array. A start
        /// code other than 150 or 125 gives OpFailed, with the lines still returned.
        /// </summary>
        private ResStatus GetFilesDetailList(string CurrentDir, out string[] FileDetails)
        {
            ResStatus Status = ResStatus.OK;
            FileDetails = null;
            
            try
            {
                string DirDetails = string.Empty;
                string Line;

                if ((CurrentDir == "Root") || (CurrentDir == "root"))
                    CurrentDir = "";

                Uri uri = new Uri(mFtpURI + CurrentDir);
                FtpWebRequest ftpWebRequest = WebRequest.Create(uri) as FtpWebRequest;
                ftpWebRequest.Credentials = new NetworkCredential(mFtpUserID, mFtpPassword);
                ftpWebRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                if ((ftpWebResponse.StatusCode != FtpStatusCode.OpeningData) && (ftpWebResponse.StatusCode != FtpStatusCode.DataAlreadyOpen))
                {
                    Status = ResStatus.OpFailed;
                }

                StreamReader DetailList = new StreamReader(ftpWebResponse.GetResponseStream(), System.Text.Encoding.Default);

                while (true)
                {
                    Line = DetailList.ReadLine();

                    if (Line == null)
                    {
                        break;
                    }

                    DirDetails += Line + ",";
                }

                if (DirDetails.Length > 0)
                {
                    DirDetails = DirDetails.Remove(DirDetails.LastIndexOf(","), 1);
                    FileDetails = DirDetails.Split(',');
                }
                else
                    FileDetails = new string[0];
                DetailList.Close();
                ftpWebResponse.Close();
            }
            catch (Exception exp)
            {
                mLogger.WriteExceptionLog(exp.Message);
                Status = ResStatus.Error;
            }
            return Status;
        }

    }
}
