namespace webserverxlcl
{
    public partial class updatas
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
