/*
 * Saves each uploaded file whose name ends in .pdf, in any letter case, into the site's webdata
 * folder when the page loads, and skips all other uploads.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace webserverxlcl
{
    public partial class updatas : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string[] files = Request.Files.AllKeys;   //此处是重点，因为我们要的是集合
            for (int i = 0; i < files.Length; i++)
            {
                string name = files[i];
                HttpPostedFile file = Request.Files[name];    //逐个取值检查
                if (!Path.GetExtension(file.FileName).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                    continue;    //只收报告的PDF文件
                // Only the name part of the client's file name is kept, so a name like
                // C:\docs\a.pdf is saved as webdata\a.pdf.
                file.SaveAs(Server.MapPath("~/webdata/") + Path.GetFileName(file.FileName));
            }

        }
    }
}
