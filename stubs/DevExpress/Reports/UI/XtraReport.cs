// Stand-in for DevExpress XtraReports (not the vendor's code): a report, its bands laid out on A4 pages and drawn with
// System.Drawing, for preview (a window of page images), printing (PrintDocument) and export (a PDF of page images).
// A plain renderer: no designer, no data binding.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XRControl
    {
        /// <summary>Pixels per inch of the page images in an exported PDF.</summary>
        private const float ExportDpi = 150F;
        /// <summary>Pixels per inch of the page images in the preview window.</summary>
        private const float PreviewDpi = 96F;
        private readonly BandCollection bands;
        private readonly ExportOptions exportOptions = new ExportOptions();

        public XtraReport()
        {
            bands = new BandCollection(this);
            Margins = new Margins(100, 100, 100, 100);
        }

        public BandCollection Bands { get { return bands; } }

        public override XRControlCollection Controls { get { return bands; } }

        /// <summary>Page margins in 1/100 inch.</summary>
        public Margins Margins { get; set; }

        public string Version { get; set; }

        public string DisplayName { get; set; }

        public ExportOptions ExportOptions { get { return exportOptions; } }

        /// <summary>Writes the pages ExportOptions.Pdf.PageRange keeps to a PDF at path, before returning.</summary>
        public void ExportToPdf(string path)
        {
            PdfExportOptions options = ExportOptions.Pdf;
            List<ReportPage> pages = LayoutPages();
            List<ReportPdfPage> output = new List<ReportPdfPage>();
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)options.ImageQuality);
                foreach (int index in options.GetPageIndexes(pages.Count))
                {
                    List<ReportDrawnText> texts;
                    using (Bitmap bitmap = RenderPage(pages, index, ExportDpi, out texts))
                    using (MemoryStream jpegData = new MemoryStream())
                    {
                        bitmap.Save(jpegData, jpeg, parameters);
                        output.Add(new ReportPdfPage { Jpeg = jpegData.ToArray(), Width = bitmap.Width, Height = bitmap.Height, Texts = texts });
                    }
                }
            }
            ReportPdfWriter.Write(path, output, options.DocumentOptions);
        }

        /// <summary>Opens a window showing the pages one below the other (it needs no printer).</summary>
        public void ShowPreview()
        {
            List<ReportPage> pages = LayoutPages();
            List<Bitmap> images = new List<Bitmap>();
            for (int index = 0; index < pages.Count; index++)
            {
                List<ReportDrawnText> texts;
                images.Add(RenderPage(pages, index, PreviewDpi, out texts));
            }
            new ReportPreviewForm(DisplayName ?? Name, images).Show();
        }

        /// <summary>Prints the pages on the default printer.</summary>
        public void Print()
        {
            using (PrintDocument document = CreatePrintDocument())
                document.Print();
        }

        /// <summary>Prints the pages on the named printer.</summary>
        public void Print(string printerName)
        {
            using (PrintDocument document = CreatePrintDocument())
            {
                document.PrinterSettings.PrinterName = printerName;
                document.Print();
            }
        }

        private PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = DisplayName ?? Name;
            document.DefaultPageSettings.PaperSize = new PaperSize("A4", (int)ReportLayout.PageSize.Width, (int)ReportLayout.PageSize.Height);
            document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            document.OriginAtMargins = false;
            List<ReportPage> pages = null;
            int next = 0;
            document.BeginPrint += (sender, e) =>
            {
                next = 0;
                pages = LayoutPages();
            };
            document.PrintPage += (sender, e) =>
            {
                ReportFonts.Prepare(e.Graphics, e.Graphics.DpiX / 100F);
                pages[next].Draw(new ReportDrawContext(e.Graphics, next + 1, pages.Count));
                next++;
                e.HasMorePages = next < pages.Count;
            };
            return document;
        }

        private List<ReportPage> LayoutPages()
        {
            using (Bitmap measure = new Bitmap(1, 1))
            using (Graphics g = ReportFonts.Prepare(Graphics.FromImage(measure), 1F))
                return ReportLayout.Build(this, g);
        }

        /// <summary>Draws one page on a white A4 image of dpi pixels per inch, with the texts drawn on it.</summary>
        private static Bitmap RenderPage(List<ReportPage> pages, int index, float dpi, out List<ReportDrawnText> texts)
        {
            Bitmap bitmap = new Bitmap((int)(ReportLayout.PageSize.Width * dpi / 100F), (int)(ReportLayout.PageSize.Height * dpi / 100F));
            bitmap.SetResolution(dpi, dpi);
            using (Graphics g = ReportFonts.Prepare(Graphics.FromImage(bitmap), dpi / 100F))
            {
                g.Clear(Color.White);
                ReportDrawContext context = new ReportDrawContext(g, index + 1, pages.Count);
                pages[index].Draw(context);
                texts = context.Texts;
            }
            return bitmap;
        }
    }
}
