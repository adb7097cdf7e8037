/*
 * Drives a card reader through two native calls: commands go out as ASCII strings ending in '/',
 * and a status or data buffer is read back into a byte array. The public ReadData first sets the
 * format file, then loops: GoCard waits for the next card, the private ReadData fetches its raw
 * bytes and turns them into a CardInfo, and the caller's action receives it. IsSuccess maps the
 * two-character status to a ReadStatus. Status Complated is raised as ComplateException to leave
 * the loop, and both catch paths send Pause before returning.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using BrilaTor;

namespace ReadCard
{
    /// <summary>
    /// A540读卡器接口服务。
    /// </summary>
    public class A540Usdk
    {
        /// <summary>
        /// SendCommand
        /// Return:
        /// 00:正确
        /// 01:传送命令不正确
        /// 02:未检测到设备
        /// </summary>
        [DllImport("MOmrComu.DLL", EntryPoint = "OmrS")]
        private static extern int SendCommand(byte[] cmd);
        /// <summary>
        /// Return:
        /// 00:正确
        /// 01:数据接收失败
        /// 02:执行的反映软件操作失败
        /// </summary>
        [DllImport("MOmrComu.DLL", EntryPoint = "OmrG")]
        private static extern int GetResult(byte[] cmd);

        /// <summary>
        /// Reads a two-byte status with GetResult, decodes it as ASCII and trims it. "OK" gives Ok
        /// with an empty message, "08" gives Offline and "16" gives Complated. Every other code,
        /// listed or not, gives Error. The default message carries the raw code, so an unknown "99"
        /// yields a message ending in 99.
        /// </summary>
        private static ReadStatus IsSuccess(out string error)
        {
            var bytes = new byte[2];
            GetResult(bytes);
            var code = Encoding.ASCII.GetString(bytes).Trim();
            switch (code)
            {
                case "OK":
                    error = string.Empty;
                    return ReadStatus.Ok;
                case "01":
                    error = "读卡过程中出现格式文件定义与所读卡片数据格式不一致错误。";
                    return ReadStatus.Error;
                case "02":
                    error = "读卡过程中出现内存溢出错误。";
                    return ReadStatus.Error;
                case "03":
                    error = "读卡过程中出现双张错误。";
                    return ReadStatus.Error;
                case "04":
                    error = "读卡过程中出现类型标志错误。";
                    return ReadStatus.Error;
                case "05":
                    error = "读卡过程中出现检测点线错误。";
                    return ReadStatus.Error;
                case "06":
                    error = "读卡过程中出现命令或命令参数错误。";
                    return ReadStatus.Error;
                case "07":
                    error = "读卡过程中出现卡纸或同步信号错误。";
                    return ReadStatus.Error;
                case "08":
                    error = "读卡过程中出现通讯错误。";
                    return ReadStatus.Offline;
                case "10":
                    error = "读卡过程中出现跟纸错误。";
                    return ReadStatus.Error;
                case "16":
                    error = "读卡完成。";
                    return ReadStatus.Complated;
                case "28":
                    error = "读卡过程中出现通信校验错误。";
                    return ReadStatus.Error;
                case "31":
                    error = "读卡过程中出现未填必选项错误。";
                    return ReadStatus.Error;
                case "32":
                    error = "读卡过程中出现数据校验错误。";
                    return ReadStatus.Error;
                case "38":
                    error = "读卡过程中出现内存读写失败错误。";
                    return ReadStatus.Error;
                case "39":
                    error = "读卡过程中出现双张路异常错误。";
                    return ReadStatus.Error;
                case "40":
                    error = "读卡过程中出现电眼特性超出自动调节范围错误。";
                    return ReadStatus.Error;
                case "41":
                    error = "读卡过程中出现EEPROM读写失败错误。";
                    return ReadStatus.Error;
                default:
                    error = "读卡过程中出现未知错误。错误号：" + code;
                    return ReadStatus.Error;
            }
        }

        /// <summary>
        /// 暂停读卡。
        /// </summary>
        private static void Pause()
        {
            // Sends the pause command; no result is read back afterwards.
            byte[] bytes = Encoding.ASCII.GetBytes("-/");
            SendCommand(bytes);
        }
        
        /// <summary>
        /// 设置格式文件。
        /// </summary>
        /// <param name="formFile">格式文件的全路径。</param>
        private static void SetFormatFile(string formFile)
        {
            // The command is "S ", the format file path and a closing "/", for example "S
            // C:\a.fom/".
            var bytes = Encoding.ASCII.GetBytes(string.Format("S {0}/", formFile));
            SendCommand(bytes);
            string error;
            var status = IsSuccess(out error);
            // Offline adds the format file path to the message. Any other status but Ok adds the
            // status name, so the caller's error text tells the two cases apart.
            if (status == ReadStatus.Offline)
                throw new Exception(error + "格式文件：" + formFile);
            if (status != ReadStatus.Ok)
                throw new Exception(error + "错误号：" + status);
        }

        /// <summary>
        /// 等待读卡读取卡片数据。
        /// </summary>
        private static void GoCard()
        {
            // The "/ " command waits for the next card; Ok means a card is ready to read.
            var bytes = Encoding.ASCII.GetBytes("/ ");
            SendCommand(bytes);
            string error;
            var status = IsSuccess(out error);
            if (status != ReadStatus.Ok)
            {
                // Complated means no more cards. It is signalled as ComplateException so the loop
                // in the public ReadData ends as completed, not as an error.
                if (status == ReadStatus.Complated)
                    throw new ComplateException();
                throw new Exception(error);
            }
        }

        /// <summary>
        /// 读取当前卡的数据。
        /// </summary>
        /// <param name="format">卡格式定义对象。</param>
        /// <returns>读取出的卡数据。</returns>
        private static CardInfo ReadData(CardFormatDefine format)
        {
            // The buffer is "001" padded with spaces to 1000 characters plus "/", which is 1001
            // bytes. The same array is then passed to GetResult, so the reply overwrites it in
            // place before CardInfo parses it.
            var bytes = Encoding.ASCII.GetBytes("001".PadRight(1000, ' ') + "/");
            SendCommand(bytes);
            GetResult(bytes);
            return CardInfo.CreateCard(bytes, format);
        }

        /// <summary>
        /// 读卡块操作。
        /// </summary>
        /// <param name="format">卡格式定义对象。</param>
        /// <param name="readAction">每次读出卡操作。</param>
        /// <param name="error">发生错误时返回的错误信息。</param>
        /// <returns>读取状态。</returns>
        public static ReadStatus ReadData(CardFormatDefine format, Action<CardInfo> readAction, out string error)
        {
            // error stays empty unless an exception is caught.
            error = string.Empty;
            try
            {
                // A null action returns NoAction before any command reaches the reader, so no
                // Pause is sent either.
                if (readAction == null)
                    return ReadStatus.NoAction;
                SetFormatFile(format.FormFullPath);
                // The loop has no exit of its own. It ends only through an exception: either
                // ComplateException from GoCard, or any failure from the commands, the parsing or
                // the caller's action.
                while (true)
                {
                    GoCard();
                    var data = ReadData(format);
                    readAction(data);
                }
            }
            catch (ComplateException)
            {
                // The ComplateException catch sits before the general one, so completion returns
                // Complated with an empty error.
                Pause();
                return ReadStatus.Complated;
            }
            catch (Exception ex)
            {
                // The exception message becomes the error text before the reader is paused.
                error = ex.Message;
                Pause();
                return ReadStatus.Error;
            }
        }

        /// <summary>
        /// 读取卡信息状态
        /// </summary>
        public enum ReadStatus
        { 
            /// <summary>
            /// 读取成功。
            /// </summary>
            Ok,
            /// <summary>
            /// 读写器脱机。
            /// </summary>
            Offline,
            /// <summary>
            /// 读取错误。
            /// </summary>
            Error,
            /// <summary>
            /// 无任何动作。
            /// </summary>
            NoAction,
            /// <summary>
            /// 读取任务完成。
            /// </summary>
            Complated
        }
    }
}
