/*
 * The contract for showing errors, warnings, messages and yes/no questions to the user;
 * MessageService forwards its static calls to the instance held by ServiceManager.
 */
using System;

namespace SystemKernel.Services
{
    /// <summary>
    /// 消息服务：向用户显示提示、警告、错误和询问
    /// </summary>
    public interface IMessageService
    {
        void ShowError(Exception ex);

        void ShowError(string message);

        void ShowWarning(string message);

        void ShowMessage(string message);

        /// <summary>
        /// 询问，用户回答“是”时返回 true
        /// </summary>
        bool AskQuestion(string question);

        /// <summary>
        /// 报告保存失败
        /// </summary>
        void InformSaveError(string fileName, string message, string dialogName, Exception exceptionGot);
    }
}
