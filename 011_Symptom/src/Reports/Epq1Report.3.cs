/*
 * Part of the Epq1Report form: it uploads a local file to a web URL by HTTP POST, fills the report
 * footer with the logged-in user's full name and today's date, and disposes its designer
 * components.
 */
using System;
using System.Windows.Forms;

namespace Symptom.Reports
{
    public partial class Epq1Report : ReportBase
    {
        public bool uploadFileByHttp(String webUrl, String localFileName)
        {
            // If the file is missing, a message box is shown and false is returned before any
            // network call.
            if (!System.IO.File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                System.Net.WebClient thisWebClient = new System.Net.WebClient();

                thisWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                // Any upload exception is swallowed, so the caller sees only false.
                return false;
            }
            return true;
        }
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text =
                string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the form created no designer components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
