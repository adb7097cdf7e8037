using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SystemKernel.Forms;

namespace WinForms.Forms
{
    /// <summary>
    /// 多文档窗体管理：记录主窗体及其打开的子窗体
    /// </summary>
    public class MdiManager
    {
        private static readonly MdiManager _Default = new MdiManager();

        private readonly List<Form> _Children = new List<Form>();

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static MdiManager Default
        {
            get { return _Default; }
        }

        /// <summary>
        /// 主窗体；未设置时表示程序不在主界面中运行
        /// </summary>
        public IWinForm MdiFrame { get; set; }

        /// <summary>
        /// 登记子窗体，窗体关闭后自动移除
        /// </summary>
        /// <param name="child"></param>
        public void RegistMdiChild(Form child)
        {
            if (child == null || _Children.Contains(child)) return;
            _Children.Add(child);
            child.FormClosed += (s, e) => _Children.Remove(child);
        }

        /// <summary>
        /// 获取第一个指定类型的已打开子窗体，没有则返回null
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetFistChild<T>() where T : Form
        {
            return _Children.OfType<T>().FirstOrDefault(f => !f.IsDisposed);
        }
    }
}
