/*
 * Extends the report with cleanup of designer components, a footer showing the signed-in user's
 * full name and today's date, and a helper that posts a local file to a URL and reports success as
 * a boolean.
 */
namespace Symptom.Reports
{
    using System;
    using System.Net;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public partial class Epq2Report : ReportBase
    {
        protected override void Dispose(bool disposing)
        {
            // Designer components may be null, in which case only base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            // Long date format follows the current culture.
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            bool flag;
            // A missing file is shown in a message box and returns false without contacting the
            // server.
            if (!System.IO.File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                WebClient client = new WebClient();
                client.UploadFile(webUrl, "POST", localFileName);
                flag = true;
            }
            catch
            {
                // Any exception from the upload becomes false with no message, so callers cannot
                // tell the cause.
                flag = false;
            }
            return flag;
        }
    }
}
