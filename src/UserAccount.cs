using System;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Marked serializable so an account can pass through BinaryFormatter, as in
    /// UtilityTool.SerializeObj. Password is raw bytes, with no encoding fixed here.
    /// </summary>
    [Serializable()]
    public class UserAccount
    {
        /// <summary>
        /// 取得或設定操作員ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 取得或設定操作員的權限
        /// </summary>
        public UserLevel Level { get; set; }

        /// <summary>
        /// 取得或設定操作員名稱
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 取得或設定操作員工號
        /// </summary>
        public string JobID { get; set; }

        /// <summary>
        /// 取得或設定操作員所在的部門
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 取得或設定操作員密碼
        /// </summary>
        public byte[] Password { get; set; }

    }
}
