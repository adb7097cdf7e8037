/*
 * Extends the report picture box so that each assigned image is rescaled to a physical size, using
 * the pixel length and magnification read from RuleService at the moment of assignment. Setting
 * ImageUrl loads the image through DevExpress's image resolver, with a source directory and a URL
 * resolver, and then sends it through the same rescaling setter. Once the control belongs to a
 * report, the URL resolver comes from the root report's printing system services.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.Utils.Design;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Design.Commands;
using System.Security.Permissions;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;
using DevExpress.Utils.Frames;
using Reports.Service;

namespace Reports.Controls
{
    [DXDisplayName(typeof(ResFinder), "PropertyNamesRes", "Controls.PictureBox", "PictureBox")]
    public class PictureBox : XRPictureBox
    {
        [Bindable(true)]
        [Editor("DevExpress.XtraReports.Design.ImageEditor", typeof(UITypeEditor))]
        [Description("Bindable. Gets or sets the image to display in the XRPictureBox control.")]
        [DisplayName("图片")]
        [System.ComponentModel.TypeConverter(typeof(DevExpress.Utils.Design.ImageTypeConverter))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [SRCategory(ReportStringId.CatAppearance)]
        public new System.Drawing.Image Image
        {
            get
            {
                return base.Image;
            }

            set
            {
                // Assigning null is ignored, so the previous image stays; to clear the picture,
                // code has to set base.Image directly, as ImageUrl does.
                if (value == null)
                    return;
                double umPerPix= RuleService.UmPerPix;
                int scaleRate=RuleService.ScaleRate;
                // A pixel length of exactly 0 passes this test, but RealImage then returns the
                // bitmap unchanged.
                if (umPerPix >= 0 && scaleRate > 0 && value is Bitmap)
                {                    
                    base.Image = new PhysicsImageInfo(umPerPix, scaleRate, value as Bitmap).RealImage;
                }
                else
                {
                    // A magnification of 0 or less, a negative pixel length or an image that is not
                    // a bitmap is kept as given.
                    base.Image = value;
                }                
            }
        }

        [DisplayName("图片URL")]
        [RefreshProperties(RefreshProperties.Repaint), Editor("DevExpress.XtraReports.Design.Design.ImageFileNameEditor", typeof(UITypeEditor))]
        [DefaultValue("")]
        [SRCategory(ReportStringId.CatAppearance)]
        [Bindable(true)]
        [Description("Bindable. Gets or sets the path to the image to display in the XRPictureBox control.")]
        
        public string ImageUrl
        {
            get
            {
                return imageUrl;
            }
            set
            {
                // Null is turned into an empty string, so neither the comparison below nor the
                // stored value ever holds null.
                if (value == null)
                {
                    value = string.Empty;
                }
                if (value != imageUrl)
                {
                    imageUrl = value;
                    // The image is cleared first because the Image setter ignores null; without
                    // this, a new URL that yields no image would leave the old picture showing.
                    base.Image = null;
                    this.Image = GetImage(imageUrl);
                }
            }
        }

        private Image GetImage(string url)
        {            
            return ImageResolver.GetImage(url, this.SourceDirectory, this.UrlResolver);           
        }
        internal UrlResolver UrlResolver
        {
            get
            {
                if (urlResolver == null)
                {
                    // Outside a report the shared instance is returned without being cached, so a
                    // call made after the control joins a report still queries that report's
                    // services.
                    if (this.RootReport == null)
                    {
                        return UrlResolver.Instance;
                    }
                    urlResolver = (UrlResolver)((IServiceProvider)this.RootReport.PrintingSystem).GetService(typeof(UrlResolver));
                }
                return urlResolver;
            }
        }
        internal string SourceDirectory
        {
            get
            {
                // An unset or empty directory makes relative image paths resolve against the
                // current directory.
                if (string.IsNullOrEmpty(sourceDirectory))
                {
                    return @".\";
                }
                return sourceDirectory;
            }
            set
            {
                sourceDirectory = value;
            }
        }
        private string sourceDirectory = string.Empty;

        string imageUrl = string.Empty;
        UrlResolver urlResolver;
    }
}
