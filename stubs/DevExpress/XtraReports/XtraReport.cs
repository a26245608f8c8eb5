// Stand-in for DevExpress.XtraReports.UI.XtraReport: lays bands out top to bottom, previews, prints and exports to PDF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XRControl
    {
        public List<Band> Bands { get; } = new List<Band>();
        public List<XRControlStyle> StyleSheet { get; } = new List<XRControlStyle>();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;

        public void ShowPreview() => PreviewForm().Show();
        public void ShowPreviewDialog() { using (var f = PreviewForm()) f.ShowDialog(); }

        public void Print(string printerName = "")
        {
            var pages = Render();
            using (var pd = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName))
                {
                    if (!PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName)) throw new InvalidPrinterException(pd.PrinterSettings);
                    pd.PrinterSettings.PrinterName = printerName;
                }
                pd.DocumentName = Name ?? GetType().Name;
                pd.DefaultPageSettings.PaperSize = new PaperSize("Custom", PageWidth, PageHeight);
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                int i = 0;
                pd.PrintPage += (s, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    // The stub sends each page to the printer as a 200 dpi bitmap, scaled from
                    // hundredths of an inch to points by 0.72. XtraReports prints vector output
                    // instead.
                    using (var bmp = pages[i].ToBitmap(200)) e.Graphics.DrawImage(bmp, 0, 0, pages[i].Width * 0.72f, pages[i].Height * 0.72f);
                    e.HasMorePages = ++i < pages.Count;
                };
                pd.Print();
            }
        }

        public void ExportToPdf(string path) { using (var fs = File.Create(path)) ExportToPdf(fs); }
        public void ExportToPdf(Stream stream) => PdfExport.Write(Render(), stream);

        private Form PreviewForm()
        {
            var form = new Form { Text = Name ?? GetType().Name, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen, Tag = this };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            foreach (var page in Render())
            {
                panel.Controls.Add(new PictureBox { Image = page.ToBitmap(96), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
            }
            form.Controls.Add(panel);
            // The preview's own print command, to the default printer.
            var tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Tisk", null, (s, e) =>
            {
                try { Print(); }
                catch (Exception ex) { MessageBox.Show(ex.Message, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }) { DisplayStyle = ToolStripItemDisplayStyle.Text });
            form.Controls.Add(tools);
            form.FormClosed += (s, e) => { foreach (Control c in panel.Controls) ((PictureBox)c).Image.Dispose(); };
            return form;
        }

        // Report header (first page only), page header, one detail band per data row with its sub-bands, report footer;
        // a band that does not fit below the last one starts a new page.
        internal List<RenderedPage> Render()
        {
            var rows = Rows();
            object first = rows.FirstOrDefault(), last = rows.LastOrDefault();
            Band Find<T>() => Bands.FirstOrDefault(b => b is T);
            var pages = new List<RenderedPage>();
            RenderedPage page = null;
            float y = 0, bodyTop = 0, bodyBottom = PageHeight - Margins.Bottom;

            void Place(Band b, object row, float at, bool flow)
            {
                if (b == null || !b.Visible) return;
                var items = new List<RenderedItem>();
                float h = LayoutBand(b, row, at, items);
                if (flow && at + h > bodyBottom && at > bodyTop)
                {
                    Place(Find<BottomMarginBand>(), null, bodyBottom, false);
                    NewPage(row);
                    Place(b, row, y, true);
                    return;
                }
                page.Items.AddRange(items);
                if (flow) y = at + h;
                foreach (var sub in b.SubBands) Place(sub, row, flow ? y : at + h, flow);
            }
            void NewPage(object row)
            {
                bool firstPage = page == null;
                page = new RenderedPage { Width = PageWidth, Height = PageHeight };
                pages.Add(page);
                Place(Find<TopMarginBand>(), row, 0, false);
                y = bodyTop = Margins.Top;
                if (firstPage) Place(Find<ReportHeaderBand>(), row, y, true);
                Place(Find<PageHeaderBand>(), row, y, true);
                bodyTop = y;
            }

            NewPage(first);
            // Only margin, report and page header, detail and report footer bands are placed.
            // Unlike XtraReports, group bands, page footers and other band kinds in Bands are
            // skipped. Each DetailBand runs through all rows before the next one starts.
            foreach (var band in Bands.OfType<DetailBand>())
                foreach (var row in rows) Place(band, row, y, true);
            Place(Find<ReportFooterBand>(), last, y, true);
            Place(Find<BottomMarginBand>(), null, bodyBottom, false);
            return pages;
        }

        private List<object> Rows()
        {
            if (DataSource == null) return new List<object> { null };
            (DataSource as DataAccess.Sql.SqlDataSource)?.Fill();
            return (ListBindingHelper.GetList(DataSource, DataMember) as IEnumerable ?? new object[0]).Cast<object>().ToList();
        }

        // Controls keep their places; a label whose text needs more lines grows and pushes down what lies below it.
        private float LayoutBand(Band band, object row, float top, List<RenderedItem> items)
        {
            var grown = new List<(float bottom, float delta)>();
            float height = band.HeightF;
            foreach (var c in band.Controls.Where(c => c.Visible).OrderBy(c => c.LocationFloat.Y))
            {
                float cy = c.LocationFloat.Y, shift = grown.Where(g => g.bottom <= cy).Select(g => g.delta).DefaultIfEmpty(0).Max();
                var item = new RenderedItem { Control = c, Bounds = new RectangleF(Margins.Left + c.LocationFloat.X, top + cy + shift, c.SizeF.Width, c.HeightF), Font = c.Font ?? band.Font ?? Font ?? new Font("Arial", 9.75f) };
                // Every text control here grows to fit its wrapped lines regardless of CanGrow,
                // and nothing ever shrinks; XtraReports grows a control only when CanGrow is set.
                if (!(c is XRLine || c is XRPictureBox || c is XRBarCode bc && !bc.ShowText)) LayoutText(item, TextOf(c, row), c.AlignmentSet ?? band.AlignmentSet ?? TextAlignment.TopLeft);
                float delta = shift + item.Bounds.Height - c.HeightF;
                grown.Add((cy + c.HeightF, delta));
                height = Math.Max(height, band.HeightF + delta);
                items.Add(item);
            }
            return height;
        }

        private static void LayoutText(RenderedItem item, string text, TextAlignment align)
        {
            var r = item.Bounds;
            var lines = RenderedPage.Wrap(text, item.Font, r.Width);
            float lh = item.Font.GetHeight(100f), textH = lines.Count * lh;
            if (textH > r.Height) item.Bounds.Height = textH;
            int col = (int)align % 3, rowAlign = (int)align / 3;
            float ty = r.Y + (item.Bounds.Height - textH) * rowAlign / 2f;
            foreach (var line in lines)
            {
                item.Lines.Add((line, r.X + (r.Width - RenderedPage.TextWidth(line, item.Font)) * col / 2f, ty));
                ty += lh;
            }
        }

        private string TextOf(XRControl c, object row)
        {
            object value = null;
            string format = null;
            bool bound = false;
            foreach (var b in c.DataBindings.Where(b => b.PropertyName == "Text"))
            {
                value = ReportExpression.Field(row, b.DataMember, this);
                format = b.FormatString;
                bound = true;
            }
            foreach (var e in c.ExpressionBindings.Where(e => e.PropertyName == "Text"))
            {
                value = new ReportExpression(e.Expression, row, this).Evaluate();
                bound = true;
            }
            if (!bound) return c.Text ?? "";
            if (value == null || value is DBNull) return "";
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
        }
    }
}
