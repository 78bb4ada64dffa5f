/*
 * xUnit tests for the picture library: folder and single-file scanning, writing and reading
 * library files, removing entries, nearest-colour lookup, the rectangle scanner, and how the
 * library manager window handles unsaved edits. Piclib keeps static state, so the constructor and
 * Dispose both reset it and no test sees another test's entries. The manager test opens real forms
 * and answers their modal boxes through Dialogs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MowSaikSharp.Tests
{
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own folder,
        /// which Dispose deletes with all its contents.
        /// </summary>
        private string folder = Pictures.newFolder();

        public LibraryTests()
        {
            Piclib.reset();
        }

        public void Dispose()
        {
            Piclib.reset();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AddPathScansFolderAndSubfoldersAndSkipsOtherFiles()
        {
            string red = Pictures.solid(folder, "red.jpg", Color.Red);
            string sub = Directory.CreateDirectory(Path.Combine(folder, "sub")).FullName;
            string blue = Pictures.solid(sub, "blue.bmp", Color.Blue);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "no picture");

            new PiclibManager().scanPath(folder);

            // Both lists are sorted before comparing, so scan order does not matter; notes.txt
            // must not appear.
            Assert.Equal(new[] { blue, red }.OrderBy(p => p), Piclib.getFilenames().OrderBy(p => p));
            Piclib.pic nearBlue = Piclib.compare(new Color_values(0, 0, 255));
            Assert.Equal(blue, nearBlue.path);
            Assert.InRange(nearBlue.color.b, 240, 255);
            Assert.InRange(nearBlue.color.r, 0, 15);
            Piclib.pic nearRed = Piclib.compare(new Color_values(255, 0, 0));
            Assert.Equal(red, nearRed.path);
            // Ranges rather than exact values leave room for JPEG compression slightly shifting
            // the average of the solid red picture.
            Assert.InRange(nearRed.color.r, 240, 255);
            Assert.InRange(nearRed.color.b, 0, 15);
        }

        [Fact]
        public void AddSinglePictureTakesJpgOnly()
        {
            string jpg = Pictures.solid(folder, "green.jpg", Color.Green);
            string png = Pictures.solid(folder, "green.png", Color.Green);
            PiclibManager m = new PiclibManager();

            // Both files hold the same green picture, so only the extension decides whether
            // scanPic adds it.
            m.scanPic(png);
            Assert.Empty(Piclib.getFilenames());
            m.scanPic(jpg);
            Assert.Equal(new[] { jpg }, Piclib.getFilenames());
        }

        [Fact]
        public void SaveThenLoadGivesBackPathsAndColours()
        {
            string file = Path.Combine(folder, "lib.mlb");
            Piclib.addPic("/pics/a.jpg", new Color_values(10, 20, 30));
            Piclib.addPic("/pics/b.jpg", new Color_values(200, 100, 50));
            Piclib.save(file);
            // Each line holds the quoted path, then red, green and blue in that order, separated
            // by spaces.
            Assert.Equal("\"/pics/a.jpg\" 10 20 30", File.ReadAllLines(file)[0]);
            Assert.ThrowsAny<Exception>(() => Piclib.save(Path.Combine(folder, "missing", "lib.mlb")));

            Piclib.reset();
            Piclib.load(file);

            Assert.Equal(file, Piclib.getLibfilepath());
            Assert.Equal(new[] { "/pics/a.jpg", "/pics/b.jpg" }, Piclib.getFilenames());
            // (190,110,40) differs from b by 10 on every channel but from a by 180, 90 and 10, so
            // b must win.
            Piclib.pic b = Piclib.compare(new Color_values(190, 110, 40));
            Assert.Equal("/pics/b.jpg", b.path);
            Assert.Equal(new[] { 200, 100, 50 }, new[] { b.color.r, b.color.g, b.color.b });
        }

        [Fact]
        public void LoadOfWrongFormatThrowsAndLeavesLibraryUsable()
        {
            string file = Path.Combine(folder, "bad.mlb");
            File.WriteAllText(file, "/pics/a.jpg 10 20 30\n");

            Assert.ThrowsAny<Exception>(() => Piclib.load(file));
            // Assert.Throws matches the exact type, so a missing file must raise SystemException
            // itself rather than a subclass such as FileNotFoundException; neither failed load may
            // record a library path.
            Assert.Throws<SystemException>(() => Piclib.load(Path.Combine(folder, "missing.mlb")));
            Assert.Null(Piclib.getLibfilepath());
        }

        [Fact]
        public void RemoveEntryDropsThatPictureAndRefusesIndexPastEnd()
        {
            Piclib.addPic("/pics/a.jpg", new Color_values(1, 1, 1));
            Piclib.addPic("/pics/b.jpg", new Color_values(2, 2, 2));
            Piclib.addPic("/pics/c.jpg", new Color_values(3, 3, 3));

            Piclib.removeEntry(1);
            Assert.Equal(new[] { "/pics/a.jpg", "/pics/c.jpg" }, Piclib.getFilenames());
            Assert.ThrowsAny<Exception>(() => Piclib.removeEntry(2));
            Assert.ThrowsAny<Exception>(() => Piclib.removeEntry(-1));
            Assert.Equal(2, Piclib.getFilenames().Length);
        }

        [Fact]
        public void ManagerKeepsUnsavedChangesWhenTheSaveDialogIsCancelled()
        {
            string blue = Pictures.solid(folder, "blue.jpg", Color.Blue);
            Piclib.addPic(Pictures.solid(folder, "red.jpg", Color.Red), new Color_values(255, 0, 0));
            Piclib.addPic(blue, new Color_values(0, 0, 255));
            FrmMain main = new FrmMain();
            main.Show();
            try
            {
                FormGetter.CreateOrFocusLibrary();
                FrmLibrary manager = FormGetter.getLibrary();
                ((ListBox)manager.Controls.Find("list_files", true)[0]).SelectedIndex = 0;
                ((Button)manager.Controls.Find("b_deletePic", true)[0]).PerformClick();
                MenuStrip menu = (MenuStrip)manager.Controls.Find("menuStrip1", true)[0];
                ToolStripItem saveItem = ((ToolStripMenuItem)menu.Items[0]).DropDownItems["bibliothekSpeichernToolStripMenuItem"];

                // Six answers serve the six modal boxes raised by the save button, the menu item
                // and three Close calls. The first two Close calls must leave the window
                // registered, and the third closes it. After the second Close, the library in
                // memory must still lack the deleted red picture.
                using (Dialogs dialogs = new Dialogs("Cancel", "Cancel", "Cancel", "Yes", "Cancel", "No"))
                {
                    ((Button)manager.Controls.Find("b_saveChanges", true)[0]).PerformClick();
                    manager.Close();
                    Assert.Same(manager, FormGetter.getLibrary());
                    saveItem.PerformClick();
                    manager.Close();
                    Assert.Same(manager, FormGetter.getLibrary());
                    Assert.Equal(new[] { blue }, Piclib.getFilenames());
                    manager.Close();
                    Assert.Equal(6, dialogs.captions.Count);
                }
                Assert.Null(FormGetter.getLibrary());
            }
            finally
            {
                main.Close();
                MosaicCreator.subject.detach(main);
            }
        }

        [Fact]
        public void ScanAveragesRectangleAndClipsOneOverTheEdge()
        {
            Bitmap bmp = new Bitmap(Pictures.save(Path.Combine(folder, "halves.bmp"), 10, 10, Color.Red, Color.Blue));
            Scanner scanner = new Scanner();

            // Half the 100 pixels are pure red and half pure blue, so red and blue each average
            // 255·50/100 = 127.5, which must come back as 127.
            Color_values whole = scanner.scan(bmp, new Rectangle(0, 0, 10, 10));
            Assert.Equal(new[] { 127, 0, 127 }, new[] { whole.r, whole.g, whole.b });
            // The rectangle reaches five pixels past the right edge; only the blue columns 5 to 9
            // remain inside, giving pure blue.
            Color_values clipped = scanner.scan(bmp, new Rectangle(5, 0, 10, 10));
            Assert.Equal(new[] { 0, 0, 255 }, new[] { clipped.r, clipped.g, clipped.b });
            bmp.Dispose();
        }

        [Fact]
        public void CompareReturnsNearestPicture()
        {
            Piclib.addPic("/pics/red.jpg", new Color_values(250, 0, 0));
            Piclib.addPic("/pics/green.jpg", new Color_values(0, 250, 0));
            Piclib.addPic("/pics/grey.jpg", new Color_values(128, 128, 128));

            // (200,30,30) differs from red by 50, 30, 30 but from grey by 72, 98, 98;
            // (100,150,100) differs from grey by 28, 22, 28 but from green by 100 on each channel.
            Assert.Equal("/pics/red.jpg", Piclib.compare(new Color_values(200, 30, 30)).path);
            Assert.Equal("/pics/grey.jpg", Piclib.compare(new Color_values(100, 150, 100)).path);
        }
    }
}
