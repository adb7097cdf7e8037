/*
 * Holds one card read from the reader: name, optional sex, number and answer data. These are
 * parsed from the raw ASCII buffer using a CardFormatDefine's field lengths. CreateCard builds and
 * parses in one step, and Validate checks the answer part. CodeToChinese and ChineseToCode convert
 * between GB2312 characters and four-digit codes.
 */
using System.Text;

namespace ReadCard
{
    public class CardInfo
    {
        /// <summary>
        /// 姓名
        /// </summary>
        private string _fullname;
        /// <summary>
        /// 性别
        /// </summary>
        private string _sex;
        /// <summary>
        /// 编号
        /// </summary>
        private string _number;
        /// <summary>
        /// 测试数据
        /// </summary>
        private string _testdata;

        /// <summary>
        /// 创建卡信息对象。
        /// </summary>
        /// <param name="bytes">读取原始数据。</param>
        /// <param name="format">卡格式定义。</param>
        /// <returns>成功读取的卡信息。</returns>
        public static CardInfo CreateCard(byte[] bytes, CardFormatDefine format)
        {
            CardInfo card = new CardInfo();
            card.OnParse(bytes, format);
            return card;
        }

        /// <summary>
        /// 将原始数据解析成卡信息。
        /// </summary>
        /// <param name="bytes">原始数据。</param>
        /// <param name="format">卡格式定义。</param>
        private void OnParse(byte[] bytes, CardFormatDefine format)
        {
            // Parsing starts at index 1, so the first character left after space removal is
            // skipped. The fields then follow one another in order.
            int index = 1;
            // All spaces are removed first, so the field offsets count only non-space characters.
            string convent = Encoding.ASCII.GetString(bytes).Replace(" ", "");

            #region 获取数据
            // Dots in the name field are dropped before decoding, and the remaining length must be
            // a multiple of 4 or CodeToChinese throws. For example, with NameLength 8, HasSex true
            // and NumberLength 6, the name is characters 1 to 8, sex is 9, the number is 10 to 15
            // and the answers start at 16.
            this.FullName = CodeToChinese(convent.Substring(index, format.NameLength).Replace(".", ""));
            index += format.NameLength;
            if (format.HasSex)
            {
                this.Sex = convent.Substring(index, 1);
                index++;
            }
            this.Number = convent.Substring(index, format.NumberLength);
            index += format.NumberLength;
            // The rest of the string is kept, then cut to QuestionCount characters. A shorter
            // remainder makes Substring throw ArgumentOutOfRangeException.
            this.TestData = convent.Substring(index);
            this.TestData = TestData.Substring(0, format.QuestionCount);
            #endregion
        }

        #region 属性
        /// <summary>
        /// 姓名
        /// </summary>
        public string FullName
        {
            get { return _fullname; }
            set { _fullname = value; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }
        /// <summary>
        /// 测试数据
        /// </summary>
        public string TestData
        {
            get { return _testdata; }
            set { _testdata = value; }
        }
        #endregion

        /// <summary>
        /// 检查卡数据有效性。
        /// </summary>
        /// <param name="questionCount">问题数量。</param>
        /// <returns></returns>
        public bool Validate(int questionCount)
        {
            // A card is invalid if it has fewer answers than questionCount, or if any of the first
            // questionCount answers is '.'.
            if (TestData.Length < questionCount)
                return false;
            for (int i = 0; i < questionCount; i++)
            {
                if (TestData[i] == '.')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 将中文文本转换为机读码。
        /// </summary>
        /// <param name="chinese">中文文本字符串。</param>
        /// <returns>机读码字符串。</returns>
        public static string ChineseToCode(string chinese)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < chinese.Length; i++)
            {
                // Each character is encoded to GB2312, and both bytes are lowered by 160 and
                // written as two digits; bytes 176 and 161 give "1601".
                byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(chinese.Substring(i, 1));
                short data1 = bytes[0];
                short data2 = bytes[1];
                sb.AppendFormat("{0:D2}{1:D2}", data1 - 160, data2 - 160);
            }
            return sb.ToString();
        }
        /// <summary>
        /// 将机读码转换为中文文本。
        /// </summary>
        /// <param name="coding">机读码字符串。</param>
        /// <returns>中文文本字符串。</returns>
        public static string CodeToChinese(string coding)
        {
            StringBuilder sb = new StringBuilder();
            if (coding.Length % 4 != 0)
            {
                throw new System.Exception("汉字编码长度错误。");
            }
            // Each group of four digits splits into two numbers, and each is raised by 160 to form
            // a GB2312 byte pair: "1601" gives 16 and 1, then bytes 176 and 161.
            for (int i = 0; i < coding.Length / 4; i++)
            {
                int code = int.Parse(coding.Substring(i * 4, 4));
                int pre = code / 100;
                int rear = code % 100;
                pre = pre + 160;
                rear = rear + 160;
                byte[] bytes = new byte[2]
                {
                    (byte)pre,
                    (byte)rear
                };
                sb.Append(Encoding.GetEncoding("GB2312").GetString(bytes));
            }
            return sb.ToString();
        }
    }
}
