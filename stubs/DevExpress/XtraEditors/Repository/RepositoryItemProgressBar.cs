// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Repository.RepositoryItemProgressBar, written from the calls this program makes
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
    /// <summary>进度条的属性。</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int maximum = 100;
        private int minimum;
        private bool percentView = true;
        private bool showTitle;

        public RepositoryItemProgressBar()
        {
            Step = 10;
            DisplayFormat.FormatString = string.Empty;
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; OnChanged(); }
        }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; OnChanged(); }
        }

        public int Step { get; set; }

        public bool PercentView
        {
            get { return percentView; }
            set { percentView = value; OnChanged(); }
        }

        public bool ShowTitle
        {
            get { return showTitle; }
            set { showTitle = value; OnChanged(); }
        }
    }
}
