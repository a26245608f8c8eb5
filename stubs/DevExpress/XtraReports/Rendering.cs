// Stand-in for the XtraReports document model: rendered pages (in hundredths of an inch) drawn onto a Graphics.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    internal class RenderedItem
    {
        public RectangleF Bounds;
        public XRControl Control;
        public Font Font;
        public List<(string Text, float X, float Y)> Lines = new List<(string, float, float)>();
    }

    internal class RenderedPage
    {
        public float Width, Height;
        public List<RenderedItem> Items = new List<RenderedItem>();

        private static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));

        // A font sized in world units (hundredths of an inch), so it follows the page transform.
        internal static Font World(Font f) => new Font(f.FontFamily, f.SizeInPoints * 100f / 72f, f.Style, GraphicsUnit.World);

        internal static float TextWidth(string s, Font f)
        {
            if (s.Length == 0) return 0;
            using (var w = World(f)) return Measure.MeasureString(s, w, PointF.Empty, StringFormat.GenericTypographic).Width;
        }

        internal static List<string> Wrap(string text, Font font, float width)
        {
            var lines = new List<string>();
            foreach (var para in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = "";
                foreach (var word in para.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && TextWidth(next, font) > width) { lines.Add(line); line = word; }
                    else line = next;
                }
                lines.Add(line);
            }
            return lines;
        }

        internal Bitmap ToBitmap(float dpi)
        {
            var bmp = new Bitmap((int)Math.Ceiling(Width * dpi / 100), (int)Math.Ceiling(Height * dpi / 100));
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(dpi / 100, dpi / 100);
                Draw(g);
            }
            return bmp;
        }

        private void Draw(Graphics g)
        {
            foreach (var it in Items)
            {
                var r = it.Bounds;
                // Every XRLine is drawn as a horizontal line through the middle of its bounds;
                // XtraReports can also draw vertical and slanted lines.
                if (it.Control is XRLine) g.DrawLine(Pens.Black, r.Left, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
                // Pictures are always scaled to fit and centred (see Fit); XtraReports follows the
                // picture box's Sizing mode instead.
                if (it.Control is XRPictureBox pic && pic.Image != null) g.DrawImage(pic.Image, Fit(pic.Image, r));
                // Text is always drawn in black here, unlike XtraReports, which uses each
                // control's ForeColor.
                using (var font = World(it.Font))
                    foreach (var l in it.Lines) g.DrawString(l.Text, font, Brushes.Black, l.X, l.Y, StringFormat.GenericTypographic);
            }
        }

        internal static RectangleF Fit(Image img, RectangleF r)
        {
            float k = Math.Min(r.Width / img.Width, r.Height / img.Height), w = img.Width * k, h = img.Height * k;
            return new RectangleF(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }
    }
}
