namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 帐户的权限等级，数值越小权限越高。
    /// </summary>
    public enum UserLevel
    {
        /// <summary>设备制造商（初始管理帐户，等级0）</summary>
        Manufacturer = 0,
        /// <summary>工程师</summary>
        Engineer,
        /// <summary>操作员</summary>
        Operator
    }
}
