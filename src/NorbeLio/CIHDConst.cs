namespace NorbeLio {

    /// <summary>
    /// Shared return codes; SUCCEED (0) matches the "0-成功" return documented on the service
    /// methods.
    /// </summary>
    public class CIHDConst {
        /// <summary>
        /// 函数执行成功
        /// </summary>
        public const int SUCCEED = 0;

        /// <summary>
        /// 数据不存在
        /// </summary>
        public const int DATA_NOT_EXIST = 1;

        /// <summary>
        /// 在WebServer出现异常，记录错误类型
        /// </summary>
        public const int EXCEPTION_EVENT_LOG = 1;

        /// <summary>
        /// 命名空间
        /// </summary>
        public const string NAMESPACE = @"";
    }
}
