using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MowSaikSharp.Tests
{
    /// <summary>
    /// Makes the pictures the tests work on, in a new temporary folder.
    /// </summary>
    static class Pictures
    {
        public static string newFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Left half in one colour, right half in the other; the extension picks the format.
        /// </summary>
        public static string save(string path, int width, int height, Color left, Color right)
        {
            Bitmap bmp = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bmp);
            g.FillRectangle(new SolidBrush(left), 0, 0, width / 2, height);
            g.FillRectangle(new SolidBrush(right), width / 2, 0, width - width / 2, height);
            g.Dispose();
            string ext = Path.GetExtension(path);
            bmp.Save(path, ext == ".bmp" ? ImageFormat.Bmp : ext == ".png" ? ImageFormat.Png : ImageFormat.Jpeg);
            bmp.Dispose();
            return path;
        }

        public static string solid(string folder, string name, Color c)
        {
            return save(Path.Combine(folder, name), 30, 20, c, c);
        }
    }
}
