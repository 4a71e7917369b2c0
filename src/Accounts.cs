/*
 * Keeps login accounts for the program and saves them to disk or loads them back. AccessAccount
 * turns a whole UserLoginManager into bytes with ZaltatecSerialize and writes them to a file, and
 * it turns a file's bytes back into a UserLoginManager. UserLoginManager holds the account list
 * and the current account. Accounts are matched by ID alone. The methods report the outcome
 * through ResStatus, and some failures also show a message box.
 */
using System;
using System.Collections.Generic;


namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 存储用户帐户信息的类。
    /// </summary>
    public class AccessAccount
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public AccessAccount()
        {

        }
        /// <summary>
        /// 将账户信息从文件中读入内存。
        /// </summary>
        /// <param name="FileName">文件名。</param>
        /// <param name="UserLogin">返回的账户信息。</param>
        /// <returns>返回ResStatus.OK则操作成功。</returns>
        public ResStatus  ReadAccount(string FileName,out UserLoginManager UserLogin)
        {
            // The reader and stream are declared before the try so the catch can close whichever
            // of them was opened before an exception.
            System.IO.FileStream FileRead=null;
            System.IO.BinaryReader Reader=null;
            UserLogin = null;
            try
            {

                ZaltatecSerialize aSerial=new ZaltatecSerialize();
                // A missing file gives ParamErr with no message box, so callers can tell it apart
                // from a read or deserialize failure, which gives OpFailed.
                if (!System.IO.File.Exists(FileName))
                    return ResStatus.ParamErr;

                //Get file size.
                System.IO.FileInfo FileSize = new System.IO.FileInfo(FileName);
                // The whole file is read into one buffer sized from its length, cast to int.
                int ByteInFile = (int)(FileSize.Length);
                byte[] Byte = new byte[ByteInFile];
                FileRead = new System.IO.FileStream(FileName, System.IO.FileMode.Open);
                Reader = new System.IO.BinaryReader(FileRead);
                Reader.Read(Byte, 0, ByteInFile);
                // UserLogin keeps the null set at the top unless deserialization assigns it, so
                // callers should check the status before using it.
                aSerial.DeserializeObj<UserLoginManager>(Byte, out UserLogin);
                Reader.Close();
                FileRead.Close();
                return ResStatus.OK;
            }
            catch (Exception eg)
            {
                // Any exception, including one from deserialization, closes what was opened, shows
                // the exception text, and falls through to OpFailed.
                if (Reader != null)
                    Reader.Close();
                if (FileRead != null)
                    FileRead.Close();
                System.Windows.Forms.MessageBox.Show(eg.Message);
            }
            return ResStatus.OpFailed;
        }
        /// <summary>
        /// 将账户信息保存到文件。
        /// </summary>
        /// <param name="FileName">保存到的文件名。</param>
        /// <param name="UserLogin">账户信息。</param>
        /// <returns>返回ResStatus.OK则操作成功。</returns>
        public ResStatus SaveAccount(string FileName,UserLoginManager UserLogin)
        {
            System.IO.FileStream WriteFile=null;
            System.IO.BinaryWriter Writer=null;
            try
            {
                ZaltatecSerialize aSerial = new ZaltatecSerialize();
                // FileMode.Create replaces an existing file, so the saved file holds only this one
                // serialized manager.
                WriteFile=new System.IO.FileStream(FileName,System.IO.FileMode.Create);
                Writer=new System.IO.BinaryWriter(WriteFile);
                byte[] WriteByte;
                // The object is serialized fully into memory before any byte is written.
                aSerial.SerializeObj<UserLoginManager>(UserLogin, out WriteByte);
                Writer.Write(WriteByte, 0, WriteByte.Length);
                Writer.Close();
                WriteFile.Close();
                return ResStatus.OK;
            }
            catch (Exception eg)
            {
                if (Writer != null)
                    Writer.Close();
                if (WriteFile != null)
                    WriteFile.Close();
                System.Windows.Forms.MessageBox.Show(eg.Message);
            }
            return ResStatus.OpFailed;
        }
    }

    /// <summary>
    /// 登录系统的帐户管理类。
    /// </summary>
    [Serializable]
    public class UserLoginManager
    {
        /// <summary>
        /// Accounts are told apart only by ID, and CreateAccount is the one method here that
        /// refuses a duplicate ID.
        /// </summary>
        private List<UserAccount> mUserList;    //账户集合。
        private UserAccount mCurrentUser;       //当前登录的账户。
        /// <summary>
        /// 取得账户集合。
        /// </summary>
        public List<UserAccount> UserList
        {
            get
            {
                return mUserList;
            }
        }
        /// <summary>
        /// 当前登录的账户。
        /// </summary>
        public UserAccount CurrentUser
        {
            get { return mCurrentUser; }
            // The setter takes any value, including null or an account that is not in the list.
            set { mCurrentUser = value; }
        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public UserLoginManager()
        {
            // A new manager is never empty: it starts with one Manufacturer-level account with ID
            // 0, which is also the current user.
            mUserList = new List<UserAccount>();
            //用户level为0，ID为0，用户名为"Manufacturer"，作为初始的管理帐户
            UserAccount aAccount = new UserAccount();
            aAccount.ID = 0;
            aAccount.UserName = "Manufacturer";
            aAccount.Department = "NA";
            aAccount.JobID = "NA";
            aAccount.Level = UserLevel.Manufacturer;
            aAccount.Password = new byte[12];
            // Six passes fill the 12 bytes two at a time: even slots come from the loop index's
            // digit character and odd slots from a fixed letter.
            for (int ii = 0; ii < 6; ++ii)
            {
                aAccount.Password[ii * 2] = Convert.ToByte(Convert.ToChar(ii.ToString()));
                aAccount.Password[ii * 2 + 1] = Convert.ToByte('A');
            }
            mUserList.Add(aAccount);
            //添加初始用户后，将此用户作为当前登录的账户
            mCurrentUser = aAccount;
        }
        /// <summary>
        /// 向容器中创建一个新账户。
        /// </summary>
        /// <param name="Account">用户信息。</param>
        /// <returns>把信息添加到mUserList容器之中，操作成功则返回OK。</returns>
        public ResStatus CreateAccount(UserAccount Account)
        {
            ResStatus rs = ResStatus.OK;
            // Adding another account with ID 0 fails, because the built-in account already uses
            // it.
            foreach (UserAccount account in mUserList)
            {
                if (account.ID == Account.ID)
                {
                    System.Windows.Forms.MessageBox.Show("ID was used");    //显示“ID已经用过了”
                    return ResStatus.ParamErr;
                }
            }
            mUserList.Add(Account);
            return rs;
        }
        /// <summary>
        /// 从容器中删除一个账户。
        /// </summary>
        /// <param name="Account">用户信息。</param>
        /// <returns>删除操作成功返回OK。</returns>
        public ResStatus DeleteAccount(UserAccount Account)
        {
            ResStatus rs = ResStatus.OK;
            bool findit = false;
            UserAccount found = null;
            // The loop does not stop at a match, so if IDs were ever duplicated, the last match
            // would be the one removed.
            foreach (UserAccount account in mUserList)
            {
                if (account.ID== Account.ID)
                {
                    findit = true;
                    found = account;
                    rs = ResStatus.OK;
                }
            }
            if (!findit)
                return ResStatus.OpFailed;
            mUserList.Remove(found);
            return rs;
        }
        /// <summary>
        /// 检查用户输入的登录密码是否正确。
        /// </summary>
        /// <param name="Account">用户信息。</param>
        /// <param name="Password">输入的登录密码。</param>
        /// <returns>正确返回OK，错误返回ParamErr。</returns>
        public ResStatus CheckPassword(UserAccount Account, byte[] Password)
        {
            // The input must be the same length as the stored password. For a 12-byte stored
            // password, an 11-byte input returns ParamErr before any byte is compared.
            if ((Password == null) || (Password.Length != Account.Password.Length))
                return ResStatus.ParamErr;
            // Inputs shorter than 6 bytes are also rejected, even when they match a short stored
            // password.
            if ((Password == null) || (Password.Length < 6))//密码小于6字符长
            {
                return ResStatus.ParamErr;
            }
            // Every byte is compared in order, and the first difference returns ParamErr.
            for (int ii = 0; ii < Account.Password.Length; ++ii)
            {
                if (Account.Password[ii] != Password[ii])
                {
                    return ResStatus.ParamErr;
                }
            }
            return ResStatus.OK;
        }
        /// <summary>
        /// 登录系统。
        /// </summary>
        /// <param name="Account">登录的帐户。</param>
        /// <returns>登录成功返回OK。</returns>
        public ResStatus Login(UserAccount Account)
        {
            ResStatus rs = ResStatus.OpFailed;
            // Login matches on ID only and checks no password. The list's own object, not the
            // argument, becomes the current user, and with duplicate IDs the last match wins.
            foreach (UserAccount account in mUserList)
            {
                if (account.ID == Account.ID)//找到此账户
                {
                    mCurrentUser = account;//当前登录的账户
                    rs = ResStatus.OK;
                }
            }
            return rs;
        }
    }
}
