namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 操作结果，各类的方法以此返回执行状态。
    /// </summary>
    public enum ResStatus
    {
        /// <summary>操作成功</summary>
        OK,
        /// <summary>一般错误</summary>
        Error,
        /// <summary>参数错误</summary>
        ParamErr,
        /// <summary>缺少参数</summary>
        NoParam,
        /// <summary>操作失败</summary>
        OpFailed,
        /// <summary>设备无效（未连接或未打开）</summary>
        DeviceInvalid,
        /// <summary>设备错误</summary>
        DeviceError,
        /// <summary>发生异常</summary>
        ExceptionErr,
        /// <summary>设备忙</summary>
        IsBusying,
        /// <summary>超时</summary>
        TimeOut
    }
}
