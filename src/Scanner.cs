/*
 * Averages the pixel colours inside a rectangle of a bitmap into a Color_values. scanResized
 * scales a picture file to a given size and averages all of it. scan(string, Rectangle) loads a
 * file and disposes it even when the scan throws.
 */
using System;
using System.Drawing;

namespace MowSaikSharp {
    class Scanner {

        /// <summary>
        /// Returns a new 50x50 scaled copy; the caller owns and disposes it.
        /// </summary>
        public Bitmap test(Bitmap bmp) {
            Size s = new Size(50, 50);
            Bitmap org = new Bitmap(bmp, s);
            return org;
        }

        /// <summary>
        /// The rectangle covers the whole scaled bitmap, so the result is the mean colour of the
        /// picture at that size.
        /// </summary>
        public Color_values scanResized(string path, Size sz) {
            Bitmap org = new Bitmap(path);
            Bitmap resized = new Bitmap(org, sz);
            org.Dispose();
            Rectangle r = new Rectangle(new Point(0, 0), sz);
            Color_values data = scan(resized, r);
            resized.Dispose();
            return data;
        }

        /// <summary>
        /// Reads all the colors in the specified rectangle and returns the average color
        /// </summary>
        public Color_values scan(string path, Rectangle rect) {
            Bitmap bmp = new Bitmap(path);
            Color_values ret;
            try { ret = scan(bmp, rect); }
            finally { bmp.Dispose(); }
            return ret;
        }

        /// <summary>
        /// Reads all the colors in the specified rectangle and returns the average color
        /// </summary>
        public Color_values scan(Bitmap bmp, Rectangle rect) {
            // A null bitmap yields null rather than throwing.
            if(bmp == null)
                return null;

            int x_start = rect.X, y_start = rect.Y;
            int width = rect.Width, height = rect.Height;
            int x_end = x_start + width, y_end = y_start + height;

            // A start on or past the bitmap edge throws. A rectangle running over the right or
            // bottom edge is clipped instead.
            if(x_start >= bmp.Width)
                throw new Exception("The rectangle to be scanned has a wrong size.");
            if(y_start >= bmp.Height)
                throw new Exception("The rectangle to be scanned has a wrong size.");
            // Clipping example: x 90 and width 20 on a 100-wide bitmap give x_end 100 and width
            // 10.
            if(x_end > bmp.Width) {
                x_end = bmp.Width;
                width = x_end - x_start;
            }
            if(y_end > bmp.Height) {
                y_end = bmp.Height;
                height = y_end - y_start;
            }

            // Averages in two stages with integer division: each row sum is divided by width, then
            // the sum of row averages by height. Red pixels 255 and 0 in one row give 255 / 2 =
            // 127, then 127 / 1 = 127.
            int avg_r = 0, avg_g = 0, avg_b = 0;

            for(int y = y_start; y < y_end; ++y) {
                int row_r = 0, row_g = 0, row_b = 0;
                for(int x = x_start; x < x_end; ++x) {
                    Color c = bmp.GetPixel(x, y);
                    row_r += c.R;
                    row_g += c.G;
                    row_b += c.B;
                }
                avg_r += row_r / width;
                avg_g += row_g / width;
                avg_b += row_b / width;
            }

            avg_r /= height;
            avg_g /= height;
            avg_b /= height;

            Color_values crgb = new Color_values();
            crgb.r = avg_r;
            crgb.g = avg_g;
            crgb.b = avg_b;
            return crgb;
        }
    }
}
