using System;
using System.IO;
using System.Drawing;

namespace MowSaikSharp
{
    /// <summary>
    /// Fills the shared static Piclib from image files and writes it to a text file. Observers on
    /// subject are notified after each picture is added.
    /// </summary>
    class PiclibManager
    {
        public Subject subject = new Subject();
        private int progress = 0; // NO MUTEX!! 0 to 100; only to give it to the ProgressBar

        public int getProgress()
        {
            return progress;
        }

        private void setProgress(int p)
        {
            progress = p;
        }

        public void newPiclib(string path) // this is like a constructor with a string as parameter, so you don't need to initialize and call this method later
        {
            // Entries from any earlier scan or load are discarded, so the new library holds only
            // this folder's pictures.
            Piclib.reset(); // may be unnecessary because the system expects a new pic lib
            scanPath(path);
        }

        private bool isPictureFile(string filename)
        {
            string[] picExtensions = { ".jpg", ".jpeg", ".bmp" };
            foreach (string ext in picExtensions)
            {
                if (filename.EndsWith(ext, true, null))
                    return true;
            }
            return false;
        }

        public void scanPath(string path)
        {
            Size libSize = new Size(Config.libScanWidth, Config.libScanHeight);
            Scanner scanner = new Scanner();
            // now save all filenames in a new
            string[] arLibPic = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
            // Progress is set before the file-type check, so skipped files still advance it. With
            // 200 files, i = 50 gives 25; it stays below 100 inside the loop and is 100 after it.
            for (int i = 0; i < arLibPic.Length; ++i)
            {
                // Report successful to progress bar
                setProgress(i * 100 / arLibPic.Length);

                if (!isPictureFile(arLibPic[i]))
                    continue;

                Color_values tempColor = scanner.scanResized(arLibPic[i], libSize);
                // Files the scanner returns null for are skipped without notifying observers.
                if (tempColor == null)
                    continue;
                Piclib.addPic(arLibPic[i], tempColor);
                /* BEGIN: Notify Observers */
                subject.notifyObservers();
                /* END: Notify Observers */    
            } // END: scanDir-for-loop
            setProgress(100);
            subject.notifyObservers();
        }

        public void scanPic(string path)
        {
            Size libSize = new Size(Config.libScanWidth, Config.libScanHeight);
            Scanner scanner = new Scanner();
            // The case-insensitive match lets ".JPG" pass, but only .jpg is accepted here, while
            // scanPath also takes .jpeg and .bmp.
            if (!path.EndsWith(".jpg", true, null))
                return;
            Color_values tempColor = scanner.scanResized(path, libSize);
            if (tempColor == null)
                return;
            Piclib.addPic(path, tempColor);
        }

        public void savePiclib(string path)
        {
            // Throws if nothing was added or loaded, because Piclib refuses to store an
            // uninitialized library.
            Piclib.save(path);
        }
    }
}
