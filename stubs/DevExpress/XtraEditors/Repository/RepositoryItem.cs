// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Repository.RepositoryItem, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>编辑器的属性；改变时通过 Changed 通知所属编辑器。</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance = NewAppearance();
            AppearanceDisabled = NewAppearance();
            AppearanceReadOnly = NewAppearance();
            AppearanceFocused = NewAppearance();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            AutoHeight = true;
            AllowFocused = true;
            NullText = string.Empty;
            BorderStyle = BorderStyles.Default;
        }

        private AppearanceObject NewAppearance()
        {
            var appearance = new AppearanceObject();
            appearance.Changed += (s, e) => OnChanged();
            return appearance;
        }

        /// <summary>属性改变时触发。</summary>
        public event EventHandler Changed;

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceDisabled { get; private set; }

        public AppearanceObject AppearanceReadOnly { get; private set; }

        public AppearanceObject AppearanceFocused { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public FormatInfo EditFormat { get; private set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        /// <summary>
        /// Setting this, AutoHeight, AllowFocused or BorderStyle raises no Changed here, unlike
        /// DevExpress, so owners see it only after a later change.
        /// </summary>
        public string NullText { get; set; }

        public bool AutoHeight { get; set; }

        public bool AllowFocused { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        /// <summary>值在网格或只读显示中的文字。</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? string.Empty;
            return DisplayFormat.GetDisplayText(value);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }
    }
}
