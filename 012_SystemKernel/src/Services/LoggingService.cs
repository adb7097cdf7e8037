/*
 * A static front for logging: each call is passed unchanged to ServiceManager.LoggingService,
 * which is read anew on every call.
 */
using System;

namespace SystemKernel.Services
{
    /// <summary>
    /// 日志，写入 ServiceManager.LoggingService
    /// </summary>
    public static class LoggingService
    {
        public static void Error(object message)
        {
            ServiceManager.LoggingService.Error(message);
        }

        public static void Error(object message, Exception exception)
        {
            ServiceManager.LoggingService.Error(message, exception);
        }
    }
}
