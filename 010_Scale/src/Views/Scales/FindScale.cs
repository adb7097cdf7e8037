/*
 * A dialog that lists every entry of QuestionCategoryKeys as a checkable item. OK closes it only
 * when at least one item is checked. The caller then reads SelectedTestCode, which maps each
 * checked key to a test code through the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrilaTor.Dictionary;
using Common.Dictionary;
using Data;
using SystemKernel.Services;

namespace Scale.Views.Scales
{
    /// <summary>
    /// 选择量表：从已注册的量表中勾选一个或多个，供患者测试
    /// </summary>
    public partial class FindScale : DevExpress.XtraEditors.XtraForm
    {
        public FindScale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否使用大字体的选择窗口（没有多文档主窗体时）
        /// </summary>
        public bool IsLarger { get; set; }

        /// <summary>
        /// 勾选的量表代码，按勾选列表中的顺序
        /// </summary>
        public IEnumerable<string> SelectedTestCode
        {
            get
            {
                // KeyAsString of each checked item is compared with QuestionCategories.Id below.
                var ids = lstScales.CheckedItems.Cast<KeyValueItem>().Select(p => p.KeyAsString).ToList();
                using (var db = DataHelper.Database)
                {
                    // Runs one query per checked id. First throws if no category has that id.
                    // ToList runs the queries before the context is disposed, which a deferred
                    // sequence would not.
                    return ids.Select(id => db.QuestionCategories.Where(p => p.Id == id).Select(p => p.TestCode).First()).ToList();
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (IsLarger)
            {
                // The larger font and size are applied before the items are added.
                lstScales.Font = new Font(this.Font.FontFamily, 16);
                this.ClientSize = new Size(640, 600);
            }
            lstScales.Items.AddRange(QuestionCategoryKeys.Instance.Properties.Cast<object>().ToArray());
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            if (lstScales.CheckedItems.Count == 0)
            {
                MessageService.ShowWarning("请选择要测试的量表。");
                return;
            }
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
