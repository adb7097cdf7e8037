/*
 * Describes an answer-card layout (template file, whether a sex mark is circled, name and number
 * field lengths, question count) and converts it to and from a one-element XML string.
 * SaveToString writes each property as an attribute of a single "form" element, and CreateFormat
 * reads those same attribute names back. The two methods must therefore change together, since the
 * attribute names, including "numberLenght", are their only link.
 */
using System;
using System.Drawing.Imaging;
using System.Text;
using System.Xml;
using System.IO;
using SystemKernel.Services;

namespace ReadCard
{
    public class CardFormatDefine
    {
        string formFile;
        /// <summary>
        /// 使用的模板文件相对路径
        /// </summary>
        public string FormFile
        {
            get { return formFile; }
            set { formFile = value; }
        }
        /// <summary>
        /// 模板文件的全路径
        /// </summary>
        public string FormFullPath
        {
            get
            {
                // A blank or whitespace FormFile gives an empty string rather than the root
                // folder, and Path.Combine returns a rooted FormFile unchanged.
                return string.IsNullOrWhiteSpace(FormFile) ? string.Empty : Path.Combine(FileUtility.ApplicationRootPath, FormFile);
            }
        }
        
        bool hasSex;
        /// <summary>
        /// 是否是在“性别”下标画圈
        /// </summary>
        public bool HasSex
        {
            get { return hasSex; }
            set { hasSex = value; }
        }
        /// <summary>
        /// 构造
        /// </summary>
        public CardFormatDefine()
        {
            // QuestionCount is not set here and stays 0 until it is assigned.
            this.HasSex = false;
            this.NameLength = 12;
            this.NumberLength = 10;
        }


        int nameLength;
        /// <summary>
        /// “姓名位数”的长度
        /// </summary>
        public int NameLength
        {
            get { return nameLength; }
            set { nameLength = value; }
        }

        int numberLength;
        /// <summary>
        /// “考试序号“的长度
        /// </summary>
        public int NumberLength
        {
            get { return numberLength; }
            set { numberLength = value; }
        }

        int questionCount;
        /// <summary>
        /// 试题答案区的试题数（注意：这里与答题卡上的题数一致，单选、多选变答题卡上的题数）
        /// </summary>
        public int QuestionCount
        {
            get { return questionCount; }
            set { questionCount = value; }
        }


        /// <summary>
        /// 保存为字符串
        /// </summary>
        /// <returns></returns>
        public string SaveToString()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The writer is disposed before the buffer is read, which flushes its output;
                // CloseOutput defaults to false, so ms stays open for the read below.
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings() { Encoding = Encoding.UTF8 }))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("form");
                    writer.WriteAttributeString("file", this.FormFile);
                    // bool.ToString writes "True" or "False", and CreateFormat compares
                    // case-insensitively with "true", so "True" reads back as true.
                    writer.WriteAttributeString("sex", this.HasSex.ToString());
                    writer.WriteAttributeString("nameLength", this.NameLength.ToString());
                    writer.WriteAttributeString("numberLenght", this.NumberLength.ToString());
                    writer.WriteAttributeString("questionCount", this.QuestionCount.ToString());
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                // ms.Length is the full written size, so buffer holds the whole document, which is
                // then decoded with the same UTF-8 encoding it was written in.
                byte[] buffer = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(buffer, 0, buffer.Length);
                return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// 从字符串创建
        /// </summary>
        /// <param name="formatText"></param>
        /// <returns></returns>
        public static CardFormatDefine CreateFormat(string formatText)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(formatText)))
            {
                using (XmlReader reader = XmlReader.Create(ms))
                {
                    // Scans forward to the first element named "form" in any letter case and
                    // builds the result from that element's attributes alone, skipping every other
                    // node.
                    while (reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.Element)
                            continue;

                        if (reader.LocalName.Equals("form", StringComparison.OrdinalIgnoreCase))
                        {
                            // A missing "sex" attribute makes Equals throw on null, and a missing
                            // or non-numeric length or count makes int.Parse throw, so incomplete
                            // text fails instead of falling back to the constructor defaults.
                            CardFormatDefine result = new CardFormatDefine()
                            {
                                FormFile = reader.GetAttribute("file"),
                                HasSex = reader.GetAttribute("sex").Equals("true", StringComparison.OrdinalIgnoreCase),
                                NameLength = int.Parse(reader.GetAttribute("nameLength")),
                                NumberLength = int.Parse(reader.GetAttribute("numberLenght")),
                                QuestionCount = int.Parse(reader.GetAttribute("questionCount"))
                            };
                            return result;
                        }
                    }
                }
            }
            // Reached only when the text holds no "form" element.
            return null;

        }
    }
}
