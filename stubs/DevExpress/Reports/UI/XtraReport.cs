// Stand-in for DevExpress XtraReports (not the vendor's code): a report, its bands laid out on A4 pages and drawn with
// System.Drawing, for preview (PrintPreviewDialog), printing (PrintDocument) and export (a PDF of page images).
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
            List<ReportPdfPage> output = new List<ReportPdfPage>();
            using (Bitmap measure = NewPageBitmap(1, 1))
            using (Graphics measureGraphics = ReportFonts.Prepare(Graphics.FromImage(measure), 1F))
            {
                List<ReportPage> pages = ReportLayout.Build(this, measureGraphics);
                ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                using (EncoderParameters parameters = new EncoderParameters(1))
                {
                    parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)options.ImageQuality);
                    foreach (int index in options.GetPageIndexes(pages.Count))
                    {
                        int width = (int)(ReportLayout.PageSize.Width * ExportDpi / 100F);
                        int height = (int)(ReportLayout.PageSize.Height * ExportDpi / 100F);
                        using (Bitmap bitmap = NewPageBitmap(width, height))
                        using (MemoryStream jpegData = new MemoryStream())
                        {
                            ReportDrawContext context;
                            using (Graphics g = ReportFonts.Prepare(Graphics.FromImage(bitmap), ExportDpi / 100F))
                            {
                                g.Clear(Color.White);
                                context = new ReportDrawContext(g, index + 1, pages.Count);
                                pages[index].Draw(context);
                            }
                            bitmap.Save(jpegData, jpeg, parameters);
                            output.Add(new ReportPdfPage { Jpeg = jpegData.ToArray(), Width = width, Height = height, Texts = context.Texts });
                        }
                    }
                }
            }
            ReportPdfWriter.Write(path, output, options.DocumentOptions);
        }

        /// <summary>Opens a print preview of the pages.</summary>
        public void ShowPreview()
        {
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            dialog.Document = CreatePrintDocument();
            dialog.Text = DisplayName;
            dialog.Show();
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
                using (Bitmap measure = NewPageBitmap(1, 1))
                using (Graphics g = ReportFonts.Prepare(Graphics.FromImage(measure), 1F))
                    pages = ReportLayout.Build(this, g);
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

        private static Bitmap NewPageBitmap(int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            bitmap.SetResolution(ExportDpi, ExportDpi);
            return bitmap;
        }
    }
}
