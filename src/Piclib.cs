using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;

namespace MowSaikSharp
{
    /// <summary>
    /// One library shared by the whole program. Most public members claim the used flag first and
    /// throw instead of waiting if another operation holds it.
    /// </summary>
    static class Piclib
    {
        // PIC-SECTION
        public class pic
        {
            public pic(string p, Color_values c)
            {
                path = p;
                color = c;
            }
            /// <summary>
            /// Line format: path in double quotes, one space, then r g b as integers separated by
            /// single spaces, e.g. "C:\a.jpg" 30 40 50. ToString writes the same format, so save
            /// and load round-trip. Parsing ends the path at the first quote, so a path must not
            /// contain one.
            /// </summary>
            public pic(string encodedText)
            {
                color = new Color_values();
                path = decode(encodedText, color);
            }

            // decode an encoded line(eg. 'C:\bla\bar.jpg 30 40 50') into the two pic properties
            private string decode(string line, Color_values color)
            {
                // decode the path
                int pathEndIndex;
                string wo_path, encoded_color;
                string[] colorArray;

                // read the path
                if (line[0] != '"')
                    throw new Exception("Wrong format of library file");
                pathEndIndex = 1;
                while (line[pathEndIndex] != '"')
                {
                    if (++pathEndIndex > line.Length)
                        throw new Exception("Wrong format of library file");
                }
                path = new string(line.Substring(1, pathEndIndex - 1).ToCharArray());
                
                // read the color
                wo_path = line.Substring(pathEndIndex+2);
                encoded_color = wo_path;
                // The color part starts two characters past the closing quote, skipping the quote
                // and the single space.
                colorArray = encoded_color.Split(' ');
                // int.Parse throws on a non-number, and fewer than three values throws an index
                // error. Either way the exception leaves this constructor.
                color.r = int.Parse(colorArray[0]);
                color.g = int.Parse(colorArray[1]);
                color.b = int.Parse(colorArray[2]);
                return path;
            }
            public override string ToString()
            {
                string line = "" + '"';
                line += path;
                line += "\" ";
                line += color.r;
                line += " ";
                line += color.g;
                line += " ";
                line += color.b;
                return line;
            }

            public string path;
            public Color_values color;
        }
        // PIC-SECTION

        // CLASS-VARIABLES
        static List<pic> lib = new List<pic>(); //the actual library
        static bool init = false;
        static string libfile = null;
        static private bool used = false; // mutex-lock
        static Mutex critical = new Mutex(); // critical-region-lock

        #region Critical Regions

        /// <summary>
        /// The mutex guards only the test-and-set of used, so callers never block. The flag is not
        /// reentrant: code holding it must not call another locking member. That is why save()
        /// releases it before calling save(path).
        /// </summary>
        private static bool lockLib() //locking just in case
        {
            critical.WaitOne();
            if (used)
            {
                critical.ReleaseMutex();
                return false;
            }
            used = true;
            critical.ReleaseMutex();
            return true;
        }

        private static void unlockLib() //release-lock
        {
            critical.WaitOne();
            used = false;
            critical.ReleaseMutex();
        }

        #endregion

        public static void removeEntry(int index)
        {
            // lock the library to prevent from concurrent writing
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            if (index < 0 || index > lib.Count - 1)
            {
                unlockLib();
                throw new Exception("Requested removal not possible.\nIndex out of bound.\nNothing deleted.");
            }
            pic temp = lib[index];
            if (temp == null) // no problem. it is for stability
                unlockLib();
            else //do action
            {
                lib.Remove(lib[index]);
                unlockLib();
            }
        }
        // used for testing. Can display all registered file names.
        public static string[] getFilenames()
        {
            string[] filenames;
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            filenames = new string[lib.Count];
            for (int i = 0; i < lib.Count; ++i)
                filenames[i] = new string(lib[i].path.ToCharArray());
            unlockLib();
            return filenames;
        }

        /// <summary>
        /// Takes no lock, so load can call it while already holding the flag.
        /// </summary>
        public static void reset()
        {
            lib.Clear();
            libfile = null;
            init = false; // a new library without any content isn't initialized
        }

        public static bool isInitialized()
        {
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            bool in_the_truth = init;
            unlockLib();
            return in_the_truth;
        }

        public static string getLibfilepath()
        {
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            string str = libfile;
            unlockLib();
            return str;
        }

        public static void addPic(string path, Color_values color)
        {
            // lock the library to prevent from concurrent writing
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            
            // A null or empty path or a null color is ignored silently, and init stays as it was.
            if (path == null || path == "" || color == null)
            {
                unlockLib();
                return;
            }
            pic p = new pic(path, color);
            lib.Add(p);
            // Any successful add marks the library initialized, so a freshly scanned library can
            // be compared and saved without a load.
            init = true; // MAYBE, just do it on load and save methods.
            unlockLib();
        }

        // returns the nearest picture to the given color
        // first get array with closest pics, then call mixPicList and return the result
        public static pic[] compare_multipleChoice(Color_values color, int nrOfChoices, bool rand)
        {
            pic_prio_queue q; // the priority queue
            List<pic> closestPics;

            // do not allow comparison while library is locked
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            
            if (!init)
            {
                unlockLib();
                throw new Exception("Library is not initialized.\nCan't continue comparison.");
            }

            // The queue keeps only the nrOfChoices smallest distances. With fewer pictures than
            // choices, dequeue returns null and the result holds null entries.
            q = new pic_prio_queue(nrOfChoices);
            closestPics = new List<pic>();

            // decide for each pic in the lib the priority in the queue
            for (int i = 0; i < lib.Count; ++i)
            {
                int dr = color.r - lib[i].color.r;
                int dg = color.g - lib[i].color.g;
                int db = color.b - lib[i].color.b;
                // Euclidean distance in RGB. (255,0,0) against (200,10,0) gives 55² + 10² = 3125,
                // about 55.9.
                double dist = Math.Sqrt(dr * dr + dg * dg + db * db);
                q.push(lib[i], dist);
            }

            // fill List
            for (int i = 0; i < nrOfChoices; ++i)
            {
                // Dequeue yields the pictures nearest first.
                closestPics.Add(q.dequeue());
            }

            if (rand) // should result be mixed with given method
                closestPics = mixPicList(closestPics, 3);
            unlockLib();
            return closestPics.ToArray();
        }

        // introduce some sophistication :-)
        // The given List containing alien matching pics will be mixed until all pictures are random dsiplayed in any order
        // Attention: Given list will be destroyed, no further info available about its contents
        private static List<pic> mixPicList(List<pic> ar, int blocWidth)
        {
            // Empties the list passed in. Each pick comes from the first few remaining entries, so
            // pictures stay near their distance rank instead of being fully shuffled.
            Random rand;
            List<pic> result;
            int i;

            if (blocWidth < 2)
                blocWidth = 2;

            result = new List<pic>();
            i = ar.Count;

            rand = new Random();
            while (ar.Count != 0){
                for (int j = 0; j < 3; ++j){
                    if (ar.Count == 0)
                        break;
                    int chooser;
                    if (ar.Count >= blocWidth)
                        chooser = rand.Next(0, blocWidth);
                    else
                        chooser = rand.Next(0, ar.Count);
                    result.Add(ar[chooser]);
                    ar.Remove(ar[chooser]);
                }
            }
            return result;
        }

        public static pic compare(Color_values color)
        {
            // do not allow comparison while library is locked
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            if (!init)
            {
                unlockLib();
                throw new Exception("Library is not initialized.\nCan't continue comparison.");
            }
            // compare the color given and all values of the colors in the Piclib
            double dist_min = 99999.0; // hope there is no color distance greater than this number...
            int index_closest = -1;
            for (int i = 0; i < lib.Count; ++i)
            {
                int x1 = System.Math.Abs(lib[i].color.r - color.r);
                int x2 = System.Math.Abs(lib[i].color.g - color.g);
                int x3 = System.Math.Abs(lib[i].color.b - color.b);
                double dist = Math.Sqrt(x1 * x1 + x2 * x2 + x3 * x3);
                // The strict comparison keeps the earliest picture on ties.
                if (dist < dist_min)
                {
                    dist_min = dist;
                    index_closest = i;
                }
            }

            // An empty library gives null; the entry is read before the flag is released.
            pic closest = index_closest == -1 ? null : lib[index_closest];
            unlockLib();
            return closest;
        }

        public static void load(string path)
        {
            // lock the library to prevent from concurrent writing
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");

            // A null or empty path clears the library and returns without error.
            if (path == null || path == "")
            {
                reset();
                unlockLib();
                return;
            }

            FileInfo fi = new FileInfo(path);
            if (!fi.Exists)
            {
                unlockLib();
                throw new SystemException("Library file doesn't exist.");
            }

            StreamReader sr = fi.OpenText();
            // The list is cleared only after the file is known to exist, so a missing file leaves
            // the current library untouched.
            lib.Clear();

            while (!sr.EndOfStream)
            {
                string text = sr.ReadLine();
                pic pc;
                try { pc = new pic(text); }
                catch (Exception) { sr.Close(); reset(); unlockLib(); throw; }
                lib.Add(pc); // in an exception case a new picture isn't added. So sizes can't vary.
            }
            sr.Close();
            libfile = path;
            init = true;
            unlockLib();
        }

        public static void save()
        {
            // lock the library to prevent from concurrent writing
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            // Uses the path from the last successful load or save.
            string path = libfile;
            if (path == null || path == "")
            {
                unlockLib();
                throw new Exception("Intern error. Piclib couldn't be stored.\nNo path is set.");
            }
            // Released first because save(path) claims the flag itself.
            unlockLib();
            save(path);
        }

        public static void save(string path)
        {
            // lock the library to prevent from concurrent writing
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            if (init == false)
            {
                unlockLib();
                throw new Exception("Couldn't store library\nLibrary empty or not initialized");
            }

            FileInfo fi = new FileInfo(path);
            StreamWriter sw = null;
            try
            {
                // delete a running file, since information inside cannot be rewritten...
                if (fi.Exists)
                    fi.Delete();

                // rewrite the whole file
                sw = fi.CreateText();
                for (int i = 0; i < lib.Count; ++i)
                {
                    string sLine = lib[i].ToString();
                    sw.WriteLine(sLine);
                }
                sw.Flush();
                sw.Close();
            }
            catch (Exception) { unlockLib(); if (sw != null) sw.Dispose(); throw; }
            // Later calls to save() write to this new path.
            libfile = path;
            unlockLib();
        }

        public static void printContent()
        {
            if (!lockLib())
                throw new Exception("Library is locked. No access possible.");
            Console.Out.WriteLine("DEBUG: Content of the Piclib:");
            for (int i = 0; i < lib.Count; ++i)
            {
                Console.Out.WriteLine(lib[i].ToString());
            }
            unlockLib();
        }
    }
}
