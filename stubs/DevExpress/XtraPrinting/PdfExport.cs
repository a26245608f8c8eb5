// Stand-in for DevExpress.XtraPrinting's PDF export: a minimal PDF, one page per rendered page, standard Type1 Helvetica.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    internal static class PdfExport
    {
        // Glyphs outside Latin-1 get codes 128.. through the font encoding's /Differences.
        private const string Extra = "ČčĎďĚěŇňŘřŠšŤťŮůŽžĹĺĽľŔŕ€–—„“‚‘…•";
        private const string ExtraNames = "/Ccaron/ccaron/Dcaron/dcaron/Ecaron/ecaron/Ncaron/ncaron/Rcaron/rcaron/Scaron/scaron/Tcaron/tcaron/Uring/uring/Zcaron/zcaron/Lacute/lacute/Lcaron/lcaron/Racute/racute/Euro/endash/emdash/quotedblbase/quotedblleft/quotesinglbase/quoteleft/ellipsis/bullet";
        private static readonly string[] Fonts = { "Helvetica", "Helvetica-Bold" };

        internal static void Write(List<RenderedPage> pages, Stream output)
        {
            var objects = new List<byte[]>();
            int Add(byte[] body) { objects.Add(body); return objects.Count; }
            byte[] A(string text) => Encoding.ASCII.GetBytes(text);
            int Reserve() => Add(null);

            int catalog = Reserve(), pagesObj = Reserve();
            objects[catalog - 1] = A($"<< /Type /Catalog /Pages {pagesObj} 0 R >>");
            int enc = Add(A("<< /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [128 " + ExtraNames + "] >>"));
            var fontRefs = new StringBuilder();
            for (int f = 0; f < Fonts.Length; f++)
                fontRefs.Append($"/F{f} {Add(A($"<< /Type /Font /Subtype /Type1 /BaseFont /{Fonts[f]} /Encoding {enc} 0 R >>"))} 0 R ");
            var images = new Dictionary<Image, int>();
            var kids = new StringBuilder();
            foreach (var page in pages)
            {
                float H = page.Height * 0.72f;
                var c = new StringBuilder();
                var xobjects = new StringBuilder();
                string N(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);
                foreach (var it in page.Items)
                {
                    var r = it.Bounds;
                    if (it.Control is XRLine) c.Append($"0.72 w 0 0 0 RG {N(r.Left * 0.72f)} {N(H - (r.Top + r.Height / 2) * 0.72f)} m {N(r.Right * 0.72f)} {N(H - (r.Top + r.Height / 2) * 0.72f)} l S\n");
                    if (it.Control is XRPictureBox pic && pic.Image != null)
                    {
                        if (!images.TryGetValue(pic.Image, out int img)) images[pic.Image] = img = Add(Jpeg(pic.Image));
                        var fit = RenderedPage.Fit(pic.Image, r);
                        c.Append($"q {N(fit.Width * 0.72f)} 0 0 {N(fit.Height * 0.72f)} {N(fit.X * 0.72f)} {N(H - fit.Bottom * 0.72f)} cm /Im{img} Do Q\n");
                        if (!xobjects.ToString().Contains($"/Im{img} ")) xobjects.Append($"/Im{img} {img} 0 R ");
                    }
                    if (it.Lines.Count == 0) continue;
                    var ff = it.Font.FontFamily;
                    // Every text is set in standard Helvetica, bold or regular. The item's font
                    // family, italic and underline are dropped, and widths come from Helvetica's
                    // metrics rather than from the font the lines were measured with. The
                    // DevExpress export renders the control's own font.
                    int font = it.Font.Bold ? 1 : 0;
                    float size = it.Font.SizeInPoints, ascent = size * ff.GetCellAscent(it.Font.Style) / ff.GetEmHeight(it.Font.Style);
                    foreach (var l in it.Lines)
                        c.Append($"BT /F{font} {N(size)} Tf {N(l.X * 0.72f)} {N(H - l.Y * 0.72f - ascent)} Td <{Hex(l.Text)}> Tj ET\n");
                }
                var content = A(c.ToString());
                int stream = Add(Concat(A($"<< /Length {content.Length} >>\nstream\n"), content, A("\nendstream")));
                int pageObj = Add(A($"<< /Type /Page /Parent {pagesObj} 0 R /MediaBox [0 0 {N(page.Width * 0.72f)} {N(H)}] /Contents {stream} 0 R /Resources << /Font << {fontRefs}>> /XObject << {xobjects}>> >> >>"));
                kids.Append($"{pageObj} 0 R ");
            }
            objects[pagesObj - 1] = A($"<< /Type /Pages /Kids [{kids}] /Count {pages.Count} >>");

            var ms = new MemoryStream();
            void W(byte[] b) => ms.Write(b, 0, b.Length);
            W(A("%PDF-1.4\n"));
            var offsets = new List<long>();
            for (int n = 0; n < objects.Count; n++)
            {
                offsets.Add(ms.Position);
                W(A($"{n + 1} 0 obj\n")); W(objects[n]); W(A("\nendobj\n"));
            }
            long xref = ms.Position;
            var x = new StringBuilder($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (var o in offsets) x.Append(o.ToString("D10")).Append(" 00000 n \n");
            x.Append($"trailer\n<< /Size {objects.Count + 1} /Root {catalog} 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            W(A(x.ToString()));
            ms.WriteTo(output);
        }

        private static string Hex(string text)
        {
            var sb = new StringBuilder();
            foreach (char ch in text)
            {
                int k = Extra.IndexOf(ch);
                // Characters that are neither printable Latin-1 nor in Extra are written as '?'.
                // For example, Cyrillic or CJK text comes out as question marks, while DevExpress
                // exports Unicode text as it is.
                int code = k >= 0 ? 128 + k : ch == '\u00A0' ? ' ' : ch >= 32 && ch < 127 || ch > 160 && ch <= 255 ? ch : '?';
                sb.Append(code.ToString("X2"));
            }
            return sb.ToString();
        }

        private static byte[] Jpeg(Image image)
        {
            var ms = new MemoryStream();
            using (var bmp = new Bitmap(image.Width, image.Height))
            {
                using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.DrawImage(image, 0, 0, image.Width, image.Height); }
                bmp.Save(ms, ImageFormat.Jpeg);
            }
            var data = ms.ToArray();
            return Concat(Encoding.ASCII.GetBytes($"<< /Type /XObject /Subtype /Image /Width {image.Width} /Height {image.Height} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {data.Length} >>\nstream\n"), data, Encoding.ASCII.GetBytes("\nendstream"));
        }

        private static byte[] Concat(params byte[][] parts)
        {
            var ms = new MemoryStream();
            foreach (var p in parts) ms.Write(p, 0, p.Length);
            return ms.ToArray();
        }
    }
}
