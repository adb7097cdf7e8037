using System.Drawing;
using System.Windows.Forms;

namespace WinForms.Forms
{
    /// <summary>
    /// SplashScreen
    /// </summary>
    public class SplashScreen : Form
    {
        /// <summary>
        /// 用户状态文本
        /// </summary>
        protected string stateText;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SplashScreen()
        {
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        /// <param name="text"></param>
        public virtual void OnUpdateState(string text)
        {
            // Double buffering is switched on here, before the repaint, to avoid flicker when the
            // status text changes.
            DoubleBuffered = true;
            stateText = text;
            // Refresh paints at once rather than waiting for the message loop, so the text shows
            // even while startup work blocks it.
            Refresh();
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The status text is drawn in white 50 pixels from the left and 100 pixels above the
            // bottom of the form.
            e.Graphics.DrawString(stateText,
                Font, Brushes.White, 50, Height - 100);
        }
      
    }
}
