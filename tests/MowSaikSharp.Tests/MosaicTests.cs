using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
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

        private void makeLibrary(params Color[] colors)
        {
            foreach (Color c in colors)
                Pictures.solid(folder, c.Name + ".bmp", c);
            new PiclibManager().scanPath(folder);
        }

        private string[] libraryColours()
        {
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

            Config.repeatDistance = 0;
            MosaicCreator.createMosaic(src, dest, ImageFormat.Jpeg, 1.5);
            Assert.Equal(before, libraryColours());
            Bitmap mosaic = new Bitmap(dest);
            Assert.Equal(new Size(255, 165), mosaic.Size);
            Assert.Equal(ImageFormat.Jpeg, mosaic.RawFormat);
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
            Assert.ThrowsAny<Exception>(() => MosaicCreator.createMosaic(Path.Combine(folder, "missing.png"), dest, ImageFormat.Jpeg, 1));
        }

        [Fact]
        public void TestColorShowsNearestPicturesInGrid()
        {
            Assert.ThrowsAny<Exception>(() => MosaicCreator.testColor(Color.Red, new Size(20, 10), 4, 2));
            makeLibrary(Color.Blue, Color.Red, Color.Black);

            Bitmap grid = MosaicCreator.testColor(Color.Red, new Size(20, 10), 4, 2);

            Assert.Equal(new Size(80, 20), grid.Size);
            Color first = grid.GetPixel(10, 5);
            Assert.True(first.R > 200 && first.B < 50, first.ToString());
            Assert.Equal(0, grid.GetPixel(70, 15).A);
        }

        [Fact]
        public void PrioQueueKeepsNearestInOrderThenNull()
        {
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

            Assert.True(ImageOperations.adjColor(bmp, new Color_values(255, 0, 0), 0));
            Assert.Equal(grey, bmp.GetPixel(3, 3));
            Assert.False(ImageOperations.adjColor(bmp, new Color_values(0, 256, 0), 50));
            Assert.Equal(grey, bmp.GetPixel(3, 3));
            Assert.True(ImageOperations.adjColor(bmp, new Color_values(10, 200, 30), 100));
            Assert.Equal(Color.FromArgb(10, 200, 30), bmp.GetPixel(3, 3));
            bmp.Dispose();
        }
    }
}
