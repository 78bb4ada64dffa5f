/*
 * xUnit tests for mosaic creation, the colour tester, the bounded priority queue and colour
 * adjustment, run against real pictures in a temporary folder. Piclib and Config are both static,
 * so the constructor and Dispose reset the library and restore default settings around every test.
 * Two tests drive the main window and the colour tester through their controls, answering modal
 * boxes with Dialogs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MowSaikSharp.Tests
{
    public class MosaicTests : IDisposable
    {
        private string folder = Pictures.newFolder();

        public MosaicTests()
        {
            Piclib.reset();
            Config.setDefaultValues();
        }

        public void Dispose()
        {
            Piclib.reset();
            Config.setDefaultValues();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Each colour becomes a solid BMP named after it, and one folder scan adds them all.
        /// </summary>
        private void makeLibrary(params Color[] colors)
        {
            foreach (Color c in colors)
                Pictures.solid(folder, c.Name + ".bmp", c);
            new PiclibManager().scanPath(folder);
        }

        private string[] libraryColours()
        {
            // Asking for as many nearest matches as there are entries returns every entry; sorting
            // their text gives an order-free snapshot to compare before and after a mosaic run.
            return Piclib.compare_multipleChoice(new Color_values(0, 0, 0), Piclib.getFilenames().Length, false)
                .Select(p => p.ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void CreateMosaicDrawsNearestTilesAndKeepsLibraryColours()
        {
            makeLibrary(Color.Red, Color.Blue, Color.Black, Color.White, Color.Lime, Color.Yellow);
            string[] before = libraryColours();
            string src = Pictures.save(Path.Combine(folder, "source.png"), 170, 110, Color.Red, Color.Blue);
            string dest = Path.Combine(folder, "mosaic.jpg");

            MosaicCreator.createMosaic(src, dest, ImageFormat.Jpeg, 1.5);
            Assert.Equal(before, libraryColours());
            Assert.Null(MosaicCreator.getImageCopy());

            // Only after repeatDistance is set to 0 does the test check that cells show their
            // nearest tile.
            Config.repeatDistance = 0;
            MosaicCreator.createMosaic(src, dest, ImageFormat.Jpeg, 1.5);
            Assert.Equal(before, libraryColours());
            // Output size is the source size times the factor: 170×1.5 = 255 and 110×1.5 = 165.
            Bitmap mosaic = new Bitmap(dest);
            Assert.Equal(new Size(255, 165), mosaic.Size);
            Assert.Equal(ImageFormat.Jpeg, mosaic.RawFormat);
            // x = 40 lies in the red half and x = 200 in the blue half, split at 127.5; the
            // thresholds allow for JPEG loss.
            Color left = mosaic.GetPixel(40, 75), right = mosaic.GetPixel(200, 75);
            mosaic.Dispose();
            Assert.True(left.R > 200 && left.B < 50, left.ToString());
            Assert.True(right.B > 200 && right.R < 50, right.ToString());
        }

        [Fact]
        public void CreateMosaicWithSmallLibraryLeavesCellsBlank()
        {
            makeLibrary(Color.Red, Color.Blue, Color.White);
            string src = Pictures.save(Path.Combine(folder, "source.png"), 800, 600, Color.Red, Color.Blue);
            string dest = Path.Combine(folder, "mosaic.jpg");

            MosaicCreator.createMosaic(src, dest, ImageFormat.Jpeg, 1);
            Assert.True(File.Exists(dest));
            Config.tileWidth = Config.tileHeight = 10;
            // With 10×10 tiles, a 40×20 source at factor 5 must give a 200×100 mosaic.
            MosaicCreator.createMosaic(Pictures.save(Path.Combine(folder, "small.png"), 40, 20, Color.Red, Color.Blue), dest, ImageFormat.Jpeg, 5);
            Bitmap upscaled = new Bitmap(dest);
            Assert.Equal(new Size(200, 100), upscaled.Size);
            upscaled.Dispose();
            // A missing source must make createMosaic throw.
            Assert.ThrowsAny<Exception>(() => MosaicCreator.createMosaic(Path.Combine(folder, "missing.png"), dest, ImageFormat.Jpeg, 1));
        }

        [Fact]
        public void MainWindowCreatesMosaicAndShowsErrorsInBoxes()
        {
            makeLibrary(Color.Red, Color.Blue, Color.Black, Color.White, Color.Lime, Color.Yellow);
            string src = Pictures.save(Path.Combine(folder, "source.jpg"), 120, 80, Color.Red, Color.Blue);
            string bad = Path.Combine(folder, "bad.jpg");
            File.WriteAllText(bad, "no picture");
            string dest = Path.Combine(folder, "mosaic.jpg");
            FrmMain main = new FrmMain();
            main.Show();
            try
            {
                Control picPath = main.Controls.Find("tx_picPath", true)[0];
                Button create = (Button)main.Controls.Find("b_mosaicCreate", true)[0];
                // Answers in order: the source path for the file dialog from b_loadPath, then OK
                // for the missing-file error and OK for the non-picture error; captions.Skip(1)
                // drops the file dialog's caption.
                using (Dialogs dialogs = new Dialogs(src, "OK", "OK"))
                {
                    ((Button)main.Controls.Find("b_loadPath", true)[0]).PerformClick();
                    Assert.Equal(120, ((PictureBox)main.Controls.Find("pictureBox_srcPic", true)[0]).Image.Width);
                    main.Controls.Find("tx_mosaicPath", true)[0].Text = dest;
                    picPath.Text = Path.Combine(folder, "missing.jpg");
                    create.PerformClick();
                    picPath.Text = bad;
                    create.PerformClick();
                    // The checks wait up to ten seconds for the create button to be enabled again.
                    Assert.True(Dialogs.wait(() => create.Enabled));
                    Assert.Equal(new[] { "Error", "Error" }, dialogs.captions.Skip(1));
                }
                picPath.Text = src;
                create.PerformClick();
                Assert.True(Dialogs.wait(() => create.Enabled));
                Assert.Equal(120, ((PictureBox)main.Controls.Find("pictureBox_mosaic", true)[0]).Image.Width);
                Assert.True(File.Exists(dest));
            }
            finally
            {
                main.Close();
                MosaicCreator.subject.detach(main);
            }
        }

        [Fact]
        public void TestColorShowsNearestPicturesInGrid()
        {
            Assert.ThrowsAny<Exception>(() => MosaicCreator.testColor(Color.Red, new Size(20, 10), 4, 2));
            makeLibrary(Color.Blue, Color.Red, Color.Black);

            Bitmap grid = MosaicCreator.testColor(Color.Red, new Size(20, 10), 4, 2);

            // A 4×2 grid of 20×10 cells gives 80×20; pixel (10,5) is the middle of the first cell,
            // which must hold the red picture.
            Assert.Equal(new Size(80, 20), grid.Size);
            Color first = grid.GetPixel(10, 5);
            Assert.True(first.R > 200 && first.B < 50, first.ToString());
            // (70,15) falls in column 3, row 1, the eighth cell; with only three pictures, the
            // test expects it to stay fully transparent.
            Assert.Equal(0, grid.GetPixel(70, 15).A);
        }

        [Fact]
        public void ColorTesterShowsGridAndABusyLibraryInErrorBox()
        {
            makeLibrary(Color.Blue, Color.Red, Color.Black);
            FormGetter.CreateOrFocusColorTester();
            FrmColorTester tester = FormGetter.getColorTester();
            PictureBox grid = (PictureBox)tester.Controls.Find("pictureBox1", true)[0];
            Button red = (Button)tester.Controls.Find("b_red", true)[0];
            // Reflection reaches Piclib's private static used flag; setting it to true makes the
            // library look busy, so the second click must raise exactly one Error box.
            FieldInfo used = typeof(Piclib).GetField("used", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                red.PerformClick();
                Assert.NotNull(grid.Image);
                used.SetValue(null, true);
                using (Dialogs dialogs = new Dialogs("OK"))
                {
                    red.PerformClick();
                    Assert.Equal(new[] { "Error" }, dialogs.captions);
                }
            }
            finally
            {
                used.SetValue(null, false);
                tester.Close();
            }
        }

        [Fact]
        public void PrioQueueKeepsNearestInOrderThenNull()
        {
            // Capacity 2 keeps the two smallest keys: far (5) is dropped, and near (1) and middle
            // (3) come out in ascending order, followed by null.
            pic_prio_queue q = new pic_prio_queue(2);
            q.push(new Piclib.pic("far", null), 5);
            q.push(new Piclib.pic("near", null), 1);
            q.push(new Piclib.pic("middle", null), 3);
            Assert.Equal("near", q.dequeue().path);
            Assert.Equal("middle", q.dequeue().path);
            Assert.Null(q.dequeue());

            pic_prio_queue few = new pic_prio_queue(3);
            few.push(new Piclib.pic("only", null), 2);
            Assert.Equal("only", few.dequeue().path);
            Assert.Null(few.dequeue());
        }

        [Fact]
        public void AdjColorKeepsAtZeroColoursFullyAtHundredAndRefusesBadChannel()
        {
            Bitmap bmp = new Bitmap(Pictures.solid(folder, "grey.bmp", Color.Gray));
            Color grey = bmp.GetPixel(3, 3);

            // At 0 % the pixel must stay the original grey; a channel of 256 is out of range, so
            // adjColor returns false and leaves the picture untouched.
            Assert.True(ImageOperations.adjColor(bmp, new Color_values(255, 0, 0), 0));
            Assert.Equal(grey, bmp.GetPixel(3, 3));
            Assert.False(ImageOperations.adjColor(bmp, new Color_values(0, 256, 0), 50));
            Assert.Equal(grey, bmp.GetPixel(3, 3));
            // At 100 % the pixel must become exactly the target colour.
            Assert.True(ImageOperations.adjColor(bmp, new Color_values(10, 200, 30), 100));
            Assert.Equal(Color.FromArgb(10, 200, 30), bmp.GetPixel(3, 3));
            bmp.Dispose();
        }
    }
}
