/*
 * Exercises FtpAccess against two local FTP servers whose ports, user and password come from
 * environment variables. Each test builds a client through Connect, runs directory, file, rename,
 * download, size and delete calls, and checks the ResStatus each one returns. Tests remove every
 * folder and file they create on the server, so later tests on the same server start from the
 * state they expect. Local temporary files are deleted in finally blocks, even when an assertion
 * fails.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    /// <summary>
    /// Runs against the FTP servers that tests/run.sh starts on 127.0.0.1.
    /// </summary>
    public class FtpTests
    {
        /// <summary>
        /// Throws with the variable's name when it is unset, so a run outside the script fails with
        /// a clear message rather than connecting to a wrong port.
        /// </summary>
        private static string Setting(string name) =>
            Environment.GetEnvironmentVariable(name) ?? throw new InvalidOperationException(name + " is not set; run tests/run.sh");

        /// <summary>
        /// The port setting is joined to the loopback address as one "host:port" string. A null
        /// password falls back to the configured one; only AWrongPasswordIsAnError passes its own.
        /// </summary>
        private static FtpAccess Connect(string portSetting, string password = null) =>
            new FtpAccess("127.0.0.1:" + Setting(portSetting), Setting("VELNELIN_FTP_USER"), password ?? Setting("VELNELIN_FTP_PASSWORD"));

        private static string LocalFile(string content)
        {
            // A random name in the temp folder keeps parallel or repeated runs from sharing a
            // file; the caller deletes it.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(file, content);
            return file;
        }

        [Fact]
        public void FolderAndFileLifecycleOnTheServer()
        {
            FtpAccess ftp = Connect("VELNELIN_FTP_PORT");
            string upload = LocalFile("inspection result 42");
            // Only a path: the file is created later by WriteAllText and by Download.
            string download = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // The folder "images" and the file "images.txt" both sit in Root, so the listing
                // checks below show that folders and files are told apart even when a file name
                // starts with a folder name.
                Assert.Equal(ResStatus.OK, ftp.CreateDirectory("Root", "images"));
                Assert.Equal(ResStatus.OK, ftp.CreateDirectory("Root", "archive"));
                Assert.Equal(ResStatus.OK, ftp.Upload("Root", upload, "a.txt"));
                Assert.Equal(ResStatus.OK, ftp.Upload("Root", upload, "images.txt"));
                // Files in a subfolder are reached by passing the folder's own name, here
                // "images", as the first argument.
                Assert.Equal(ResStatus.OK, ftp.Upload("images", upload, "b.txt"));

                Assert.Equal(ResStatus.OK, ftp.GetSubDirectory("Root", out string[] dirs));
                // Sorting first means the test assumes no order in the server's listing.
                Assert.Equal(new[] { "archive", "images" }, dirs.OrderBy(d => d));
                Assert.Equal(ResStatus.OK, ftp.DirectoryExist("Root", "images", out bool dirExists));
                Assert.True(dirExists);
                // A missing folder is still OK with false in the out value, not an error status.
                Assert.Equal(ResStatus.OK, ftp.DirectoryExist("Root", "videos", out dirExists));
                Assert.False(dirExists);

                Assert.Equal(ResStatus.OK, ftp.GetFileList("Root", out string[] files));
                Assert.Equal(new[] { "a.txt", "images.txt" }, files.OrderBy(f => f));
                Assert.Equal(ResStatus.OK, ftp.FileExist("images", "b.txt", out bool fileExists));
                Assert.True(fileExists);

                // An empty folder lists as empty.
                Assert.Equal(ResStatus.OK, ftp.GetSubDirectory("archive", out dirs));
                Assert.Empty(dirs);
                Assert.Equal(ResStatus.OK, ftp.GetFileList("archive", out files));
                Assert.Empty(files);
                // Existence checks inside an empty folder also return OK with false.
                Assert.Equal(ResStatus.OK, ftp.DirectoryExist("archive", "images", out dirExists));
                Assert.False(dirExists);
                Assert.Equal(ResStatus.OK, ftp.FileExist("archive", "a.txt", out fileExists));
                Assert.False(fileExists);

                // After the rename only c.txt remains; downloading it below shows the content
                // moved with the name.
                Assert.Equal(ResStatus.OK, ftp.ReName("Root", "a.txt", "c.txt"));
                Assert.Equal(ResStatus.OK, ftp.FileExist("Root", "a.txt", out fileExists));
                Assert.False(fileExists);
                // A failed download leaves the local file free.
                Assert.Equal(ResStatus.Error, ftp.Download("Root", "missing.txt", download));
                File.WriteAllText(download, "");
                // The download overwrites the file just emptied, and its text must match what was
                // uploaded.
                Assert.Equal(ResStatus.OK, ftp.Download("Root", "c.txt", download));
                Assert.Equal("inspection result 42", File.ReadAllText(download));

                // Order matters: each folder is emptied before RemoveDirectory, so b.txt goes
                // before "images". Folders are removed by name alone.
                Assert.Equal(ResStatus.OK, ftp.DeleteFile("Root", "c.txt"));
                Assert.Equal(ResStatus.OK, ftp.DeleteFile("Root", "images.txt"));
                Assert.Equal(ResStatus.OK, ftp.RemoveDirectory("archive"));
                Assert.Equal(ResStatus.OK, ftp.DeleteFile("images", "b.txt"));
                Assert.Equal(ResStatus.OK, ftp.RemoveDirectory("images"));
                // Removing Root is expected to give OpFailed, while a rejected login gives Error,
                // so the two statuses stay distinct.
                Assert.Equal(ResStatus.OpFailed, ftp.RemoveDirectory("Root"));
            }
            finally
            {
                // File.Delete does nothing when the file is absent, so cleanup succeeds whichever
                // step failed.
                File.Delete(upload);
                File.Delete(download);
            }
        }

        [Fact]
        public void GetFileSizeGivesTheUploadedSize()
        {
            FtpAccess ftp = Connect("VELNELIN_FTP_SIZE_PORT");
            // WriteAllText writes UTF-8 without a byte order mark, so 3000 'x' characters make
            // exactly 3000 bytes on the server.
            string upload = LocalFile(new string('x', 3000));
            try
            {
                Assert.Equal(ResStatus.OK, ftp.Upload("Root", upload, "sized.bin"));
                Assert.Equal(ResStatus.OK, ftp.GetFileSize("Root", "sized.bin", out long length));
                Assert.Equal(3000, length);
                Assert.Equal(ResStatus.OK, ftp.DeleteFile("Root", "sized.bin"));
            }
            finally
            {
                File.Delete(upload);
            }
        }

        [Fact]
        public void FolderNamesAreReadWhateverTheListingColumns()
        {
            // pure-ftpd's listing columns are wider than pyftpdlib's.
            FtpAccess ftp = Connect("VELNELIN_FTP_SIZE_PORT");
            // The exact match on the next line also needs Root on this server to hold no other
            // folder, which the other tests keep by deleting what they create.
            Assert.Equal(ResStatus.OK, ftp.CreateDirectory("Root", "wide"));
            Assert.Equal(ResStatus.OK, ftp.GetSubDirectory("Root", out string[] dirs));
            Assert.Equal(new[] { "wide" }, dirs);
            Assert.Equal(ResStatus.OK, ftp.RemoveDirectory("wide"));
        }

        [Fact]
        public void SettingTheServerPointsTheNextRequestsAtIt()
        {
            FtpAccess ftp = Connect("VELNELIN_FTP_SIZE_PORT");
            // Changing FtpServerIP after construction redirects the next request to the first
            // server, though the client was built for the second.
            ftp.FtpServerIP = "127.0.0.1:" + Setting("VELNELIN_FTP_PORT");
            Assert.Equal(ResStatus.OK, ftp.CreateDirectory("Root", "moved"));

            // A fresh client on the first server confirms the folder landed there, then removes
            // it.
            FtpAccess other = Connect("VELNELIN_FTP_PORT");
            Assert.Equal(ResStatus.OK, other.DirectoryExist("Root", "moved", out bool exists));
            Assert.True(exists);
            Assert.Equal(ResStatus.OK, other.RemoveDirectory("moved"));
        }

        [Fact]
        public void AWrongPasswordIsAnError()
        {
            FtpAccess ftp = Connect("VELNELIN_FTP_PORT", "wrong-password");

            // A refused login gives Error, and a failed listing leaves its out array null.
            Assert.Equal(ResStatus.Error, ftp.CreateDirectory("Root", "refused"));
            Assert.Equal(ResStatus.Error, ftp.GetFileList("Root", out string[] files));
            Assert.Null(files);
        }
    }
}
