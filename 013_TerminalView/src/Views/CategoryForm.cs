using System;
using System.ComponentModel;
using System.Linq;
using Data;
using Data.DataModel;
using SystemKernel.Services;
using WinForms.Forms;

namespace Terminal.Views
{
    /// <summary>
    /// 编辑终端分类：添加、改名、删除，保存后写入数据库
    /// </summary>
    public partial class CategoryForm : ChildForm
    {
        private readonly BindingList<TerminalCategory> categories;

        public CategoryForm()
        {
            InitializeComponent();
            using (var db = DataHelper.Database)
            {
                categories = new BindingList<TerminalCategory>(db.TerminalCategories.OrderBy(p => p.CategoryCode).ToList());
            }
            this.terminalCategoryBindingSource.DataSource = categories;
        }

        private void BtnAddClick(object sender, EventArgs e)
        {
            categories.Add(new TerminalCategory { CategoryCode = Sequence.GetSequence(typeof(TerminalCategory)), CategoryName = "新分类" });
        }

        private void BtnDeleteClick(object sender, EventArgs e)
        {
            var category = this.gridView1.GetFocusedRow() as TerminalCategory;
            if (category == null)
            {
                MessageService.ShowWarning("请选择要删除的分类。");
                return;
            }
            if (MessageService.AskQuestion(string.Format("您确定要删除分类 {0} 吗？", category.CategoryName)))
            {
                categories.Remove(category);
            }
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            using (var db = DataHelper.Database)
            {
                var saved = db.TerminalCategories.ToList();
                foreach (var item in saved.Where(p => categories.All(c => c.CategoryCode != p.CategoryCode)))
                {
                    db.DeleteObject(item);
                }
                foreach (var category in categories)
                {
                    var item = saved.FirstOrDefault(p => p.CategoryCode == category.CategoryCode);
                    if (item == null)
                    {
                        db.AddToTerminalCategories(new TerminalCategory { CategoryCode = category.CategoryCode, CategoryName = category.CategoryName });
                    }
                    else
                    {
                        item.CategoryName = category.CategoryName;
                    }
                }
                db.SaveChanges();
            }
            MessageService.ShowMessage("终端分类已保存。");
        }
    }
}
