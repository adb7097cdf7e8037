/*
 * Exception with a fixed message reporting that card reading is finished; it carries no other
 * data.
 */
using System;

namespace BrilaTor
{
    /// <summary>
    /// 读卡完成：读卡器已没有卡片，结束读卡循环。
    /// </summary>
    public class ComplateException : Exception
    {
        public ComplateException()
            : base("读卡完成。")
        {
        }
    }
}
