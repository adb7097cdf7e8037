/*
 * Provides a modal font picker on a DevExpress form. The user chooses an installed family, one of
 * four styles, a size from a fixed list, strikeout and underline effects and a color, and a label
 * previews the result. The constructor fills the family list from the installed fonts and then
 * selects defaults. Each later selection change updates the matching text box and repaints the
 * style list and the preview. The size list shows labels while SIZES holds the point values at the
 * same positions, so sizes are read and written by index, and callers exchange the result through
 * SelectFont and Color.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using SystemKernel.Services;

namespace WinForms.Controls
{
    public class FontDialogEx : XtraForm
    {
        #region 成员变量
        /// <summary>
        /// Point sizes, read by position: GetFontSize returns SIZES[sizeList.SelectedIndex]. Values
        /// repeat (36, 24, 18 and others), so LastIndexOf picks the later entry; for 9 that is
        /// index 27.
        /// </summary>
        private readonly List<float> SIZES = new List<float>
                                                {
                                                    8.25F,
                                                    9,
                                                    9.75F,
                                                    11.25F,
                                                    12,
                                                    14.25F,
                                                    15.75F,
                                                    18,
                                                    20.25F,
                                                    21.75F,
                                                    24,
                                                    26.25F,
                                                    27.75F,
                                                    36,
                                                    48,
                                                    72,
                                                    42,
                                                    36,
                                                    26.25F,
                                                    24,
                                                    21.75F,
                                                    18,
                                                    15.75F,
                                                    15,
                                                    14.25F,
                                                    12,
                                                    10.5F,
                                                    9,
                                                    7.5F,
                                                    6.75F,
                                                    5.25F
                                                };

        private GroupControl groupControl2;
        private LabelControl sampleLabel;
        private LabelControl labelControl5;
        private GroupControl groupControl1;
        private ColorEdit fontColor;
        private CheckEdit underlineLine;
        private CheckEdit deleteLine;
        private SimpleButton cancelButton;
        private SimpleButton okButton;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Its 31 display labels sit at the same indices as the 31 SIZES values; reordering one
        /// list without the other shifts every selected size.
        /// </summary>
        private ListBoxControl sizeList;
        private ListBoxControl styleList;
        private TextEdit selectedSize;
        private TextEdit selectedStyle;
        private TextEdit selectedFont;
        /// <summary>
        /// Holds family names as plain strings, so SelectedValue is the name from which FontFamily
        /// and Font objects are built.
        /// </summary>
        private ListBoxControl fontList;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化
        /// </summary>
        public FontDialogEx()
        {
            InitializeComponent();

            // The family list must be filled before SelectedValue is assigned, since selection
            // matches an existing item; the form's own font name is the initial choice.
            this.GetSystemFont();
            this.fontList.SelectedValue = this.Font.Name;
            this.styleList.SelectedIndex = 0; //这个约定选择的是默认的Style选项
            // Setting the index raises sizeList_SelectedIndexChanged, which fills selectedSize and
            // repaints the preview.
            this.sizeList.SelectedIndex = SIZES.LastIndexOf(9);
            this.fontColor.Color = Color.Black;
        }
        #endregion

        #region 其他事件

        #region Control.Paint事件 实现字体预览
        /// <summary>
        /// Draws the preview by hand. It returns without drawing when no size is selected or the
        /// family lacks the chosen style, since constructing such a Font would throw.
        /// </summary>
        private void simpleLabel_Paint(object sender, PaintEventArgs e)
        {
            if (this.sizeList.SelectedIndex < 0)
                return;
            try
            {
                FontStyle fs = GetFontStyle();
                using (var fm = new FontFamily((fontList.SelectedValue).ToString()))
                {
                    //? 判断是否能从该Style的Font中创建一个Font，如果不行退出
                    if (!fm.IsStyleAvailable(fs))
                    {
                        return;
                    }
                    using (Font f = new Font(fm, GetFontSize(), fs))
                    {
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                            // The first path is built at the origin only to measure the text's
                            // bounds; it is then reset and rebuilt at an offset that centers it,
                            // e.g. a 169x83 label and 120x30 text give (24, 26). AddString takes
                            // the em size in drawing units, so the SIZES value is used directly as
                            // that height.
                            path.AddString("字体示例AaBbYyZz", f.FontFamily, (int)fs, GetFontSize(),
                                              Point.Empty,
                                              StringFormat.GenericDefault);
                            RectangleF rect = path.GetBounds();
                            path.Reset();
                            path.AddString("字体示例AaBbYyZz", f.FontFamily, (int)fs, GetFontSize(),
                                              new Point((int)(sampleLabel.Width - rect.Width) / 2,
                                                        (int)(sampleLabel.Height - rect.Height) / 2),
                                              StringFormat.GenericDefault);
                            e.Graphics.FillPath(new SolidBrush(this.fontColor.Color), path);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged through LoggingService and then passed on to the caller of
                // the Paint event.
                LoggingService.Error(ex.Message, ex);
                throw ex;
            }
        }
        #endregion

        #region Control.Selectedvalue选定item发生的改变事件
        /// <summary>
        /// Shared by fontList, styleList, selectedFont and fontColor, so any of these changes
        /// copies the family name to selectedFont and repaints both the style list, whose items are
        /// drawn in the chosen family, and the preview.
        /// </summary>
        private void fontList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedFont.Text = (fontList.SelectedValue).ToString();
            this.styleList.Refresh();
            this.sampleLabel.Refresh();
        }
        #endregion

        #region sizeList_SelectedIndexChanged
        /// <summary>
        /// Also handles edits of selectedSize and selectedStyle; it returns early on a cleared size
        /// selection (index -1), which has no SIZES entry.
        /// </summary>
        private void sizeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.sizeList.SelectedIndex < 0)
                return;
            this.selectedSize.Text = (this.sizeList.SelectedValue).ToString();
            this.sampleLabel.Refresh();
        }
        #endregion

        #region deleteLine_CheckedChanged
        /// <summary>
        /// Wired to both the strikeout and underline boxes; GetFontStyle reads their state during
        /// the repaint, so a refresh is all that is needed.
        /// </summary>
        private void deleteLine_CheckedChanged(object sender, EventArgs e)
        {
            sampleLabel.Refresh();
        }
        #endregion

        #endregion

        #region 方法
        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 获取字体列表
        // 获取字体列表
        private void GetSystemFont()
        {
            // Each installed family name is added as a string in the collection's order; the
            // collection is disposed once the names are copied.
            using (InstalledFontCollection col = new InstalledFontCollection())
            {
                FontFamily[] family = col.Families;
                int c = family.Length;
                for (int i = 0; i < c; i++)
                {
                    string strFontName = family[i].Name;
                    fontList.Items.Add(strFontName);
                }
            }
        }
        #endregion

        #region StyleList重绘事件
        // StyleList重绘事件
        private void styleList_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(e.Appearance.ForeColor))
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);

                FontStyle fsStyle;
                using (var fmFamilys = new FontFamily((fontList.SelectedValue).ToString()))
                {
                    // Index 0 to 2 give Regular, Bold and Italic; index 3 and any other use
                    // Regular|Bold|Italic, which equals Bold|Italic because Regular is zero.
                    switch (e.Index)
                    {
                        case 0:
                            fsStyle = FontStyle.Regular;
                            break;
                        case 1:
                            fsStyle = FontStyle.Bold;
                            break;
                        case 2:
                            fsStyle = FontStyle.Italic;
                            break;
                        default:
                            fsStyle = FontStyle.Regular | FontStyle.Bold | FontStyle.Italic;
                            break;
                    }
                    // When the family lacks the style, the item is drawn in SelectFont, the font
                    // of the current selection, instead of constructing a Font in the unsupported
                    // style.
                    if (fmFamilys.IsStyleAvailable(fsStyle))
                    {
                        using (Font fs = new Font(fmFamilys, e.Appearance.Font.Size, fsStyle))
                        {
                            e.Appearance.DrawString(e.Cache, e.Item.ToString(), e.Bounds, fs,
                                                    e.Appearance.GetForeBrush(e.Cache), StringFormat.GenericDefault);
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Appearance.DrawString(e.Cache, e.Item.ToString(), e.Bounds, SelectFont,
                                                        e.Appearance.GetForeBrush(e.Cache), StringFormat.GenericDefault);
                        e.Handled = true;
                    }
                }
            }
            // Runs after every item draw, so the style text box and the preview follow the style
            // list whenever it repaints.
            this.selectedStyle.Text = (styleList.SelectedValue).ToString();
            this.sampleLabel.Refresh();
        }
        #endregion

        #region FontList重绘事件
        // FontList重绘事件
        private void fontList_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(e.Appearance.ForeColor))
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                using (var fm = new FontFamily(e.Item.ToString()))
                {
                    // Each name is drawn in its own family, using the style
                    // FontServiceBase.GetFirstAvailableFontStyle returns for that family.
                    using (Font fs = new Font(fm, e.Appearance.Font.Size, FontServiceBase.GetFirstAvailableFontStyle(fm)))
                    {
                        DrawFontName(e.Graphics, e.Item.ToString(), fs, e.Appearance.Font, brush, e.Bounds, true);
                        e.Handled = true;
                    }
                }
            }
        }

        private static void DrawFontName(Graphics gr, string name, Font font, Font normalFont, Brush brush,
                                            Rectangle bounds, bool showPreview)
        {
            using (var sfFormat = new StringFormat())
            {
                sfFormat.FormatFlags |= StringFormatFlags.NoWrap;
                // Integer division: centering applies when the font is shorter than the row or at
                // least three times its height, e.g. 60/18 = 3 centers while 40/18 = 2 does not.
                if (font.Height < bounds.Height || font.Height / bounds.Height > 2)
                    sfFormat.LineAlignment = StringAlignment.Center;
                // Fonts that ControlUtils.IsSymbolFont does not flag show their name in the font
                // itself, and the row's normal font is used if that drawing throws.
                if (!ControlUtils.IsSymbolFont(font))
                {
                    try
                    {
                        gr.DrawString(name, font, brush, bounds, sfFormat);
                    }
                    catch
                    {
                        gr.DrawString(name, normalFont, brush, bounds, sfFormat);
                    }
                    return;
                }
                // Symbol fonts get the readable name in the normal font first; with showPreview
                // the name is drawn again in the symbol font, shifted right by the width of the
                // name plus "w" so a gap separates the two.
                gr.DrawString(name, normalFont, brush, bounds);
                if (!showPreview) return;
                SizeF size = gr.MeasureString(name + "w", normalFont);
                RectangleF rect = bounds;
                rect.Offset(size.Width, 0);
                gr.DrawString(name, font, brush, rect, sfFormat);
            }
        }
        #endregion

        #region
        private float GetFontSize()
        {
            // Reads the point value by position, so an index must be selected; -1 is out of range
            // for the list.
            return SIZES[sizeList.SelectedIndex];
        }

        /// <summary>
        /// Shows or hides only the color editor, not its caption label.
        /// </summary>
        public bool ShowColor
        {
            get { return this.fontColor.Visible; }

            set { this.fontColor.Visible = value; }
        }

        private FontStyle GetFontStyle()
        {
            FontStyle fs;
            // Cases follow the order of the four styleList items; no selection (-1) falls to the
            // default and yields Bold|Italic. The two effect flags are then added on top.
            switch (this.styleList.SelectedIndex)
            {
                case 0:
                    fs = FontStyle.Regular;
                    break;
                case 1:
                    fs = FontStyle.Bold;
                    break;
                case 2:
                    fs = FontStyle.Italic;
                    break;
                default:
                    fs = FontStyle.Bold | FontStyle.Italic;
                    break;
            }
            if (this.deleteLine.Checked)
                fs |= FontStyle.Strikeout;
            if (this.underlineLine.Checked)
                fs |= FontStyle.Underline;
            return fs;
        }

        /// <summary>
        /// 提供选定的字体
        /// </summary>
        public Font SelectFont
        {
            get
            {
                // Each read builds a new Font from the family name, the indexed size in points and
                // the combined style, and hands it to the caller.
                return new Font(fontList.SelectedValue.ToString(), GetFontSize(),
                                GetFontStyle(), GraphicsUnit.Point);
            }

            set
            {
                // Name and size must match exactly: a size absent from SIZES gives -1 and clears
                // the size selection, and a size listed twice picks its later entry, e.g. 12
                // selects index 25. Style flags are tested from Bold|Italic down, and the effect
                // checkboxes are only set here, never cleared.
                this.fontList.SelectedValue = value.Name;
                this.sizeList.SelectedIndex = SIZES.LastIndexOf(value.Size);
                if ((value.Style & (FontStyle.Bold | FontStyle.Italic)) == (FontStyle.Bold | FontStyle.Italic))
                    this.styleList.SelectedIndex = 3;
                else if ((value.Style & FontStyle.Bold) == FontStyle.Bold)
                    this.styleList.SelectedIndex = 1;
                else if ((value.Style & FontStyle.Italic) == FontStyle.Italic)
                    this.styleList.SelectedIndex = 2;
                else if ((value.Style & FontStyle.Regular) == FontStyle.Regular)
                    this.styleList.SelectedIndex = 0;
                if ((value.Style & FontStyle.Strikeout) == FontStyle.Strikeout)
                    this.deleteLine.Checked = true;
                if ((value.Style & FontStyle.Underline) == FontStyle.Underline)
                    this.underlineLine.Checked = true;
            }
        }

        /// <summary>
        /// Kept apart from SelectFont because a Font carries no color; the same value fills the
        /// preview path.
        /// </summary>
        public Color Color
        {
            get { return this.fontColor.Color; }
            set { this.fontColor.Color = value; }
        }
        #endregion

        #endregion
        #region 界面元素初始化
        /// <summary>
        /// Handlers are shared here: text box edits and the color editor reuse the list handlers,
        /// and the size item labels must stay index-aligned with SIZES.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.sampleLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.fontColor = new DevExpress.XtraEditors.ColorEdit();
            this.underlineLine = new DevExpress.XtraEditors.CheckEdit();
            this.deleteLine = new DevExpress.XtraEditors.CheckEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sizeList = new DevExpress.XtraEditors.ListBoxControl();
            this.styleList = new DevExpress.XtraEditors.ListBoxControl();
            this.selectedSize = new DevExpress.XtraEditors.TextEdit();
            this.selectedStyle = new DevExpress.XtraEditors.TextEdit();
            this.selectedFont = new DevExpress.XtraEditors.TextEdit();
            this.fontList = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.underlineLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.sampleLabel);
            this.groupControl2.Location = new System.Drawing.Point(155, 172);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(179, 114);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "示例";
            // 
            // sampleLabel
            // 
            this.sampleLabel.Appearance.Font = new System.Drawing.Font("Agency FB", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sampleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sampleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sampleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.sampleLabel.Location = new System.Drawing.Point(5, 26);
            this.sampleLabel.Name = "sampleLabel";
            this.sampleLabel.Size = new System.Drawing.Size(169, 83);
            this.sampleLabel.TabIndex = 0;
            this.sampleLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.simpleLabel_Paint);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "颜色(&C)";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.fontColor);
            this.groupControl1.Controls.Add(this.underlineLine);
            this.groupControl1.Controls.Add(this.deleteLine);
            this.groupControl1.Location = new System.Drawing.Point(11, 172);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(138, 114);
            this.groupControl1.TabIndex = 18;
            this.groupControl1.Text = "效果";
            // 
            // fontColor
            // 
            this.fontColor.EditValue = System.Drawing.Color.Empty;
            this.fontColor.Location = new System.Drawing.Point(7, 86);
            this.fontColor.Name = "fontColor";
            this.fontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontColor.Size = new System.Drawing.Size(125, 20);
            this.fontColor.TabIndex = 2;
            this.fontColor.EditValueChanged += new System.EventHandler(this.fontList_SelectedIndexChanged);
            // 
            // underlineLine
            // 
            this.underlineLine.Location = new System.Drawing.Point(6, 48);
            this.underlineLine.Name = "underlineLine";
            this.underlineLine.Properties.Caption = "下划线(&U)";
            this.underlineLine.Size = new System.Drawing.Size(75, 19);
            this.underlineLine.TabIndex = 0;
            this.underlineLine.CheckedChanged += new System.EventHandler(this.deleteLine_CheckedChanged);
            // 
            // deleteLine
            // 
            this.deleteLine.Location = new System.Drawing.Point(6, 27);
            this.deleteLine.Name = "deleteLine";
            this.deleteLine.Properties.Caption = "删除线(&K)";
            this.deleteLine.Size = new System.Drawing.Size(75, 19);
            this.deleteLine.TabIndex = 0;
            this.deleteLine.CheckedChanged += new System.EventHandler(this.deleteLine_CheckedChanged);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(342, 56);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(69, 23);
            this.cancelButton.TabIndex = 17;
            this.cancelButton.Text = "取消";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(342, 26);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(69, 23);
            this.okButton.TabIndex = 16;
            this.okButton.Text = "确定";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(268, 10);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 14);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "大小(&S)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(154, 10);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 14);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "字形(&Y)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 10);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "字体(&F)";
            // 
            // sizeList
            // 
            this.sizeList.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72",
            "初号",
            "小初",
            "一号",
            "小一",
            "二号",
            "小二",
            "三号",
            "小三",
            "四号",
            "小四",
            "五号",
            "小五",
            "六号",
            "七号",
            "八号"});
            this.sizeList.Location = new System.Drawing.Point(268, 56);
            this.sizeList.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.sizeList.Name = "sizeList";
            this.sizeList.Size = new System.Drawing.Size(66, 99);
            this.sizeList.TabIndex = 21;
            this.sizeList.SelectedIndexChanged += new System.EventHandler(this.sizeList_SelectedIndexChanged);
            // 
            // styleList
            // 
            this.styleList.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.styleList.Appearance.Options.UseFont = true;
            this.styleList.Items.AddRange(new object[] {
            "常规",
            "粗体",
            "斜体",
            "粗体 斜体"});
            this.styleList.Location = new System.Drawing.Point(154, 56);
            this.styleList.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.styleList.Name = "styleList";
            this.styleList.Size = new System.Drawing.Size(109, 99);
            this.styleList.TabIndex = 20;
            this.styleList.SelectedIndexChanged += new System.EventHandler(this.fontList_SelectedIndexChanged);
            this.styleList.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.styleList_DrawItem);
            // 
            // selectedSize
            // 
            this.selectedSize.Location = new System.Drawing.Point(268, 28);
            this.selectedSize.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.selectedSize.Name = "selectedSize";
            this.selectedSize.Size = new System.Drawing.Size(66, 20);
            this.selectedSize.TabIndex = 15;
            this.selectedSize.EditValueChanged += new System.EventHandler(this.sizeList_SelectedIndexChanged);
            // 
            // selectedStyle
            // 
            this.selectedStyle.Location = new System.Drawing.Point(154, 28);
            this.selectedStyle.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.selectedStyle.Name = "selectedStyle";
            this.selectedStyle.Size = new System.Drawing.Size(109, 20);
            this.selectedStyle.TabIndex = 13;
            this.selectedStyle.EditValueChanged += new System.EventHandler(this.sizeList_SelectedIndexChanged);
            // 
            // selectedFont
            // 
            this.selectedFont.Location = new System.Drawing.Point(11, 28);
            this.selectedFont.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.selectedFont.Name = "selectedFont";
            this.selectedFont.Size = new System.Drawing.Size(138, 20);
            this.selectedFont.TabIndex = 10;
            this.selectedFont.EditValueChanged += new System.EventHandler(this.fontList_SelectedIndexChanged);
            // 
            // fontList
            // 
            this.fontList.Location = new System.Drawing.Point(11, 56);
            this.fontList.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.fontList.Name = "fontList";
            this.fontList.Size = new System.Drawing.Size(138, 99);
            this.fontList.TabIndex = 19;
            this.fontList.SelectedIndexChanged += new System.EventHandler(this.fontList_SelectedIndexChanged);
            this.fontList.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.fontList_DrawItem);
            // 
            // FontDialogEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 297);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sizeList);
            this.Controls.Add(this.styleList);
            this.Controls.Add(this.selectedSize);
            this.Controls.Add(this.selectedStyle);
            this.Controls.Add(this.selectedFont);
            this.Controls.Add(this.fontList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FontDialogEx";
            this.Text = "字体";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.underlineLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
