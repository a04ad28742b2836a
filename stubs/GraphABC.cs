// Stand-in for the GraphABC module: draws with System.Drawing into a picture shown in a window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC
{
    public class GraphABC
    {
        public static Color clRed = Color.Red, clBlue = Color.Blue, clLime = Color.Lime;
        public static Bitmap Picture;
        static Pen pen = new Pen(Color.Black);
        static Form window;

        public static void __InitModule__()
        {
            Picture = new Bitmap(640, 480);
            Draw(g => g.Clear(Color.White));
            var shown = new ManualResetEvent(false);
            new Thread(() =>
            {
                window = new Form { ClientSize = Picture.Size };
                window.Paint += (s, e) => { lock (Picture) e.Graphics.DrawImageUnscaled(Picture, 0, 0); };
                window.Load += (s, e) => shown.Set();
                Application.Run(window);
            }).Start();
            shown.WaitOne();
        }

        public static void SetPenWidth(int w)
        {
            pen.Width = w;
        }

        public static void Line(int x1, int y1, int x2, int y2)
        {
            Draw(g => g.DrawLine(pen, x1, y1, x2, y2));
        }

        /// <summary>
        /// The inside is always filled with white here, whereas GraphABC fills the circle with its
        /// current brush colour, which is white by default.
        /// </summary>
        public static void Circle(int x, int y, int r)
        {
            var box = new Rectangle(x - r, y - r, 2 * r, 2 * r);
            Draw(g =>
            {
                g.FillEllipse(Brushes.White, box);
                g.DrawEllipse(pen, box);
            });
        }

        public static void FloodFill(int x, int y, Color c)
        {
            Draw(g =>
            {
                int old = Picture.GetPixel(x, y).ToArgb();
                if (old == c.ToArgb())
                    return;
                var bounds = new Rectangle(Point.Empty, Picture.Size);
                var points = new Stack<Point>();
                points.Push(new Point(x, y));
                while (points.Count > 0)
                {
                    var p = points.Pop();
                    if (!bounds.Contains(p) || Picture.GetPixel(p.X, p.Y).ToArgb() != old)
                        continue;
                    Picture.SetPixel(p.X, p.Y, c);
                    foreach (int d in new[] { 1, -1 })
                    {
                        points.Push(new Point(p.X + d, p.Y));
                        points.Push(new Point(p.X, p.Y + d));
                    }
                }
            });
        }

        static void Draw(Action<Graphics> action)
        {
            lock (Picture)
                using (var g = Graphics.FromImage(Picture))
                    action(g);
            window?.BeginInvoke((Action)window.Invalidate);
        }
    }
}
