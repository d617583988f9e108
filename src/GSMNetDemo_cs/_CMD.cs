namespace GSMNetDemo
{
    /// <summary>
    /// AT命令: 命令、期望的回应和超时(毫秒)
    /// </summary>
    public struct _CMD
    {
        public string Command;
        public string Response;
        public int TimeOut;
    }

    /// <summary>
    /// AT命令的结果
    /// </summary>
    public enum _Res
    {
        OK,
        ERROR,
        TIMEOUT,
        UNKNOW
    }
}
