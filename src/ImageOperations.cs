using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MowSaikSharp {
    internal static class ImageOperations {

        /// <summary>
        /// Resizes the specified bitmap to the given width and height
        /// but adjusts to certain limits so that the bitmap is not
        /// too large
        /// </summary>
        public static Bitmap resizePic(Bitmap org, int width, int height) {
            Bitmap resized;

            // Only shrinks. A picture that already fits comes back as a copy of the same size, so
            // the caller may dispose the original.
            if(org.Width > width || org.Height > height) {
                //determine which dim is smaller
                double div_dec = 1.0 * org.Height / height;
                int div = Convert.ToInt32(Math.Ceiling(div_dec));
                int height_new = height, width_new = org.Width / div;
                if(width_new > width) {
                    div_dec = 1.0 * org.Width / width;
                    div = Convert.ToInt32(Math.Ceiling(div_dec));
                    width_new = width;
                    height_new = org.Height / div;
                }

                //resize
                resized = new Bitmap(org, width_new, height_new);
            } else
                resized = new Bitmap(org);

            return resized;
        }

        /// <summary>
        /// Adjusts the color of the specified bitmap.<br />
        /// The percentage determines how strongly the picture is adjusted.<br />
        /// 0 means adjusting to 0%, thus keeping the original picture.<br />
        /// 100 means adjusting to 100%, thus coloring the picture completely in the specified color
        /// </summary>
        public unsafe static bool adjColor(Bitmap b, Color_values color, int percentage) {
            // Zero percent returns before the bitmap is locked, leaving it untouched.
            if(percentage == 0)
                return true;
            // Any channel outside 0..255 returns false without changing the bitmap.
            if(color.r < 0 || color.r > 255)
                return false;
            if(color.g < 0 || color.g > 255)
                return false;
            if(color.b < 0 || color.b > 255)
                return false;

            // GDI+ still lies to us - the return format is BGR, NOT RGB.
            BitmapData bmData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            int stride = bmData.Stride;
            System.IntPtr Scan0 = bmData.Scan0;

            unsafe {
                byte* p = (byte*)(void*)Scan0;

                // Rows are padded to Stride bytes. This skips the padding after each row's Width*3
                // pixel bytes.
                int nOffset = stride - b.Width * 3;

                for(int y = 0; y < b.Height; ++y) {
                    for(int x = 0; x < b.Width; ++x) {
                        //copy all colors by percentage
                        p[2] = (byte)(p[2] + (color.r - p[2]) * percentage / 100);
                        p[1] = (byte)(p[1] + (color.g - p[1]) * percentage / 100);
                        p[0] = (byte)(p[0] + (color.b - p[0]) * percentage / 100);
                        p += 3;
                    }
                    p += nOffset;
                }
            }

            // The bitmap stays locked until this runs, so every path after LockBits must reach it.
            b.UnlockBits(bmData);
            return true;
        }
    }
}
