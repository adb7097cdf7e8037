/*
 * The contract for the logger that LoggingService forwards error messages to, with or without an
 * exception.
 */
using System;

namespace SystemKernel.Services
{
    /// <summary>
    /// 日志服务
    /// </summary>
    public interface ILoggingService
    {
        void Error(object message);

        void Error(object message, Exception exception);
    }
}
