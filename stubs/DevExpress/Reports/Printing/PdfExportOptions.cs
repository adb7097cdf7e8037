// Stand-in for DevExpress XtraPrinting (not the vendor's code): how ExportToPdf writes a report.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class PdfExportOptions
    {
        private readonly PdfDocumentOptions documentOptions = new PdfDocumentOptions();

        public PdfExportOptions()
        {
            ImageQuality = PdfJpegImageQuality.Highest;
            PageRange = string.Empty;
        }

        /// <summary>Accepted; the page images are JPEG whatever it says.</summary>
        public bool Compressed { get; set; }

        /// <summary>JPEG quality of the page images.</summary>
        public PdfJpegImageQuality ImageQuality { get; set; }

        /// <summary>Accepted; no font is embedded.</summary>
        public string NeverEmbeddedFonts { get; set; }

        public PdfDocumentOptions DocumentOptions { get { return documentOptions; } }

        /// <summary>Pages to write, 1-based, such as "1, 3-5"; empty means all.</summary>
        public string PageRange { get; set; }

        /// <summary>
        /// The 0-based indexes of the pages PageRange keeps out of pageCount pages, in page order. Numbers past the
        /// last page and parts that are no number are left out; when nothing is left, every page is kept.
        /// </summary>
        internal IList<int> GetPageIndexes(int pageCount)
        {
            SortedSet<int> pages = new SortedSet<int>();
            foreach (string part in (PageRange ?? string.Empty).Split(',', ';'))
            {
                string[] bounds = part.Split('-');
                int first, last;
                if (bounds.Length > 2 || !int.TryParse(bounds[0].Trim(), out first))
                    continue;
                if (bounds.Length == 1)
                    last = first;
                else if (!int.TryParse(bounds[1].Trim(), out last))
                    continue;
                for (int page = first; page <= last && page <= pageCount; page++)
                {
                    if (page >= 1)
                        pages.Add(page - 1);
                }
            }
            if (pages.Count == 0)
            {
                for (int page = 0; page < pageCount; page++)
                    pages.Add(page);
            }
            return new List<int>(pages);
        }
    }
}
