using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SystemKernel.Services;

namespace WinForms.Forms.FileModel
{
    /// <summary>
    /// 最近文档列表，保存在程序目录的documents.xml中
    /// </summary>
    public class DocumentManager
    {
        private static DocumentManager _Default;

        private readonly List<Document> _Documents = new List<Document>();

        private static string DocumentFile
        {
            get { return FileUtility.Combine(FileUtility.ApplicationRootPath, "documents.xml"); }
        }

        /// <summary>
        /// 唯一实例，首次使用时读取文档列表
        /// </summary>
        public static DocumentManager Default
        {
            get
            {
                if (_Default == null)
                {
                    _Default = new DocumentManager();
                    _Default.Load();
                }
                return _Default;
            }
        }

        /// <summary>
        /// 文档列表
        /// </summary>
        public IEnumerable<Document> Documents
        {
            get { return _Documents; }
        }

        private void Load()
        {
            if (!File.Exists(DocumentFile)) return;
            try
            {
                using (var stream = File.OpenRead(DocumentFile))
                {
                    _Documents.AddRange((List<Document>)new XmlSerializer(typeof(List<Document>)).Deserialize(stream));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 保存文档列表
        /// </summary>
        public void Save()
        {
            using (var stream = File.Create(DocumentFile))
            {
                new XmlSerializer(typeof(List<Document>)).Serialize(stream, _Documents);
            }
        }
    }
}
