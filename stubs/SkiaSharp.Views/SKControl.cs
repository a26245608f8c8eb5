// Stand-in for SkiaSharp.Views.Desktop's SKControl: a WinForms control painted through SkiaSharp.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SkiaSharp.Views.Desktop
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) { Surface = surface; Info = info; }
        public SKSurface Surface { get; }
        public SKImageInfo Info { get; }
    }

    public class SKControl : Control
    {
        private Bitmap bitmap;

        public SKControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int w = Math.Max(1, Width), h = Math.Max(1, Height);
            var info = new SKImageInfo(w, h, SKColorType.Bgra8888, SKAlphaType.Premul);
            using (var skBitmap = new SKBitmap(info))
            using (var surface = SKSurface.Create(info, skBitmap.GetPixels(), info.RowBytes))
            {
                // The stub clears the canvas to white before raising PaintSurface. SkiaSharp's
                // SKControl does not clear it, so handlers there clear it themselves.
                surface.Canvas.Clear(SKColors.White);
                OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
                surface.Canvas.Flush();
                if (bitmap == null || bitmap.Width != w || bitmap.Height != h)
                {
                    bitmap?.Dispose();
                    bitmap = new Bitmap(w, h, PixelFormat.Format32bppPArgb);
                }
                var data = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);
                var row = new byte[w * 4];
                for (int y = 0; y < h; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(skBitmap.GetPixels() + y * info.RowBytes, row, 0, row.Length);
                    System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                }
                bitmap.UnlockBits(data);
            }
            e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        protected override void Dispose(bool disposing)
        {
            if (disposing) bitmap?.Dispose();
            base.Dispose(disposing);
        }
    }
}
