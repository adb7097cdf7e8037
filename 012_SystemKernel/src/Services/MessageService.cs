/*
 * A static front for user messages: each call is passed to ServiceManager.MessageService, which is
 * read anew on every call, so replacing that instance takes effect immediately.
 */
using System;

namespace SystemKernel.Services
{
    /// <summary>
    /// 消息，交给 ServiceManager.MessageService 显示
    /// </summary>
    public static class MessageService
    {
        public static void ShowError(Exception ex)
        {
            ServiceManager.MessageService.ShowError(ex);
        }

        public static void ShowError(string message)
        {
            ServiceManager.MessageService.ShowError(message);
        }

        public static void ShowWarning(string message)
        {
            ServiceManager.MessageService.ShowWarning(message);
        }

        /// <summary>
        /// 按 string.Format 格式化后显示警告
        /// </summary>
        public static void ShowWarningFormatted(string formatstring, params object[] formatitems)
        {
            // Formatting happens before the call; for example, ("{0} of {1}", 3, 5) shows "3 of
            // 5", and a placeholder with no matching item throws FormatException.
            ShowWarning(string.Format(formatstring, formatitems));
        }

        public static void ShowMessage(string message)
        {
            ServiceManager.MessageService.ShowMessage(message);
        }

        public static bool AskQuestion(string question)
        {
            return ServiceManager.MessageService.AskQuestion(question);
        }
    }
}
