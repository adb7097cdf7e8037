/*
 * Lists the displayable child scales in a grid and opens the card-format dialog for the focused
 * one. On load, RefreshScales first installs the registered tests, then reads the scales untracked
 * into the scales field, which is also the grid's data source. BtnFormatClick maps the focused
 * grid row back to an index in that same list, so the list and the grid must stay in step. After
 * the dialog returns OK, the grid only re-reads the in-memory list and runs no new query.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using Common;
using Data.DataModel;
using DevExpress.XtraEditors;
using SystemKernel.Services;

namespace ReadCard
{
    /// <summary>
    /// 批量量表：量表是否用答题卡批量测量及其卡格式，由 FormatSetting 设置
    /// </summary>
    public partial class BatchScale : XtraForm
    {
        /// <summary>
        /// Shared by the grid and the format button: row indexes from the grid are looked up in
        /// this list.
        /// </summary>
        private List<QuestionCategory> scales = new List<QuestionCategory>();

        public BatchScale()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.RefreshScales();
        }

        private void RefreshScales()
        {
            // 已注册而还没有写入数据库的量表先写入，同量表目录（QuestionCategoryKeys）
            TestHelper.InstallTests();
            using (var db = Data.DataHelper.Database)
            {
                // FormatSetting 把量表附加到它自己的上下文中保存，所以这里不跟踪
                db.QuestionCategories.MergeOption = MergeOption.NoTracking;
                // No IsBatch filter here, so batch and non-batch scales both appear; the read-card
                // form lists only the batch ones.
                scales = db.QuestionCategories.Where(p => p.IsChild && p.IsDisplay).OrderBy(p => p.CategoryName).ToList();
            }
            this.gridControl1.DataSource = scales;
        }

        private void BtnFormatClick(object sender, EventArgs e)
        {
            // The view handle is converted to a list index so that sorting or filtering the grid
            // still picks the right scale; the range check rejects any index outside the list,
            // such as one from no focused row.
            int index = this.gridView1.GetDataSourceRowIndex(this.gridView1.FocusedRowHandle);
            if (index < 0 || index >= scales.Count)
            {
                MessageService.ShowWarning("请选择量表。");
                return;
            }
            using (var form = new FormatSetting { QuestionCagegory = scales[index] })
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    this.gridView1.RefreshData();
            }
        }
    }
}
