/*
 * Part of a DevExpress report class: it uploads a local file by HTTP POST, fills the footer with
 * the logged-in user's name and today's date, and frees designer components.
 */
namespace Symptom.Reports
{
    using System;
    using System.Drawing.Printing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public partial class ertongganjueReport : Symptom.Reports.ReportBase
    {
        /// <summary>
        /// Shows a message box and returns false when the file is missing; any upload exception is
        /// swallowed and also yields false.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            try
            {
                WebClient wc = new WebClient();
                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }

            return true;
        }
        protected override void OnSetReportFooter()
        {
            labelMan.Text = String.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);

            // Formatted with the current culture's long date pattern.
            printDate.Text = DateTime.Today.ToLongDateString();
        }


        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
