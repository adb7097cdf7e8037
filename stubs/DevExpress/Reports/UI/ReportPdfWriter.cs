// Stand-in for DevExpress XtraPrinting (not the vendor's code): writes a minimal PDF whose A4 pages are JPEG images,
// each with the page's texts laid over it as invisible text (so that they can be searched and copied).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportPdfWriter
    {
        private const float PageWidth = 595.28F, PageHeight = 841.89F, PointsPerUnit = 0.72F;
        private readonly Stream stream;
        private readonly List<long> offsets = new List<long>();

        private ReportPdfWriter(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>Writes the file; each page is a JPEG of Width x Height pixels and the texts drawn on it.</summary>
        public static void Write(string path, IList<ReportPdfPage> pages, PdfDocumentOptions info)
        {
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
                new ReportPdfWriter(file).WriteDocument(pages, info);
        }

        private void WriteDocument(IList<ReportPdfPage> pages, PdfDocumentOptions info)
        {
            Raw("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            int first = 8;
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
                kids.AppendFormat("{0} 0 R ", first + i * 3);
            Object(1, "<< /Type /Catalog /Pages 2 0 R >>");
            Object(2, string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids, pages.Count));
            Object(3, string.Format("<< /Title {0} /Author {1} /Subject {2} /Keywords {3} /Creator {4} >>",
                TextString(info.Title), TextString(info.Author), TextString(info.Subject), TextString(info.Keywords), TextString(info.Application)));
            Object(4, "<< /Type /Font /Subtype /Type0 /BaseFont /HiddenText /Encoding /Identity-H /DescendantFonts [5 0 R] /ToUnicode 7 0 R >>");
            Object(5, "<< /Type /Font /Subtype /CIDFontType2 /BaseFont /HiddenText /CIDSystemInfo << /Registry (Adobe) /Ordering (Identity) /Supplement 0 >> /FontDescriptor 6 0 R /DW 1000 /CIDToGIDMap /Identity >>");
            Object(6, "<< /Type /FontDescriptor /FontName /HiddenText /Flags 4 /FontBBox [0 -120 1000 880] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 700 /StemV 80 >>");
            Stream(7, string.Empty, Encoding.ASCII.GetBytes(ToUnicodeMap()));
            for (int i = 0; i < pages.Count; i++)
            {
                int number = first + i * 3;
                Object(number, string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /XObject << /Im0 {2} 0 R >> /Font << /F0 4 0 R >> >> /Contents {3} 0 R >>",
                    PageWidth, PageHeight, number + 2, number + 1));
                Stream(number + 1, string.Empty, Encoding.ASCII.GetBytes(PageContent(pages[i])));
                Stream(number + 2, string.Format("/Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode",
                    pages[i].Width, pages[i].Height), pages[i].Jpeg);
            }
            long xref = stream.Position;
            StringBuilder table = new StringBuilder();
            table.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", offsets.Count + 1);
            foreach (long offset in offsets)
                table.AppendFormat("{0:D10} 00000 n \n", offset);
            table.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R /Info 3 0 R >>\nstartxref\n{1}\n%%EOF\n", offsets.Count + 1, xref);
            Raw(table.ToString());
        }

        private static string PageContent(ReportPdfPage page)
        {
            StringBuilder content = new StringBuilder();
            content.AppendFormat(CultureInfo.InvariantCulture, "q {0} 0 0 {1} 0 0 cm /Im0 Do Q\nBT 3 Tr\n", PageWidth, PageHeight);
            foreach (ReportDrawnText text in page.Texts)
            {
                string[] lines = text.Text.Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    float y = PageHeight - text.Y * PointsPerUnit - text.Size * (1.2F * i + 1F);
                    content.AppendFormat(CultureInfo.InvariantCulture, "/F0 {0:0.##} Tf 1 0 0 1 {1:0.##} {2:0.##} Tm <", text.Size, text.X * PointsPerUnit, y);
                    foreach (char c in lines[i])
                        content.Append(((int)c).ToString("X4"));
                    content.Append("> Tj\n");
                }
            }
            content.Append("ET\n");
            return content.ToString();
        }

        /// <summary>Maps each two-byte code to the UTF-16 unit of the same value.</summary>
        private static string ToUnicodeMap()
        {
            StringBuilder map = new StringBuilder();
            map.Append("/CIDInit /ProcSet findresource begin 12 dict begin begincmap\n");
            map.Append("/CIDSystemInfo << /Registry (Adobe) /Ordering (UCS) /Supplement 0 >> def\n/CMapName /Adobe-Identity-UCS def /CMapType 2 def\n");
            map.Append("1 begincodespacerange <0000> <FFFF> endcodespacerange\n");
            for (int block = 0; block < 256; block += 64)
            {
                map.Append("64 beginbfrange\n");
                for (int high = block; high < block + 64; high++)
                    map.AppendFormat("<{0:X2}00> <{0:X2}FF> <{0:X2}00>\n", high);
                map.Append("endbfrange\n");
            }
            map.Append("endcmap CMapName currentdict /CMap defineresource pop end end\n");
            return map.ToString();
        }

        private static string TextString(string value)
        {
            StringBuilder hex = new StringBuilder("<FEFF");
            foreach (char c in value ?? string.Empty)
                hex.Append(((int)c).ToString("X4"));
            return hex.Append(">").ToString();
        }

        private void Object(int number, string body)
        {
            Begin(number);
            Raw(body + "\nendobj\n");
        }

        private void Stream(int number, string dictionary, byte[] data)
        {
            Begin(number);
            Raw(string.Format("<< {0} /Length {1} >>\nstream\n", dictionary, data.Length));
            stream.Write(data, 0, data.Length);
            Raw("\nendstream\nendobj\n");
        }

        private void Begin(int number)
        {
            while (offsets.Count < number)
                offsets.Add(0);
            offsets[number - 1] = stream.Position;
            Raw(number + " 0 obj\n");
        }

        private void Raw(string text)
        {
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
