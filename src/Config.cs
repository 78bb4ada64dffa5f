/*
 * Keeps the mosaic settings in static fields that the static constructor fills from Config.mwc,
 * falling back to the defaults if that load throws. lockConfig and unlockConfig form a busy flag
 * that never waits: loadConfig and saveConfig claim it, throw at once if it is taken, and release
 * it on every return and rethrow. MosaicCreator claims the flag, copies the fields, then unlocks.
 * saveConfig writes the text built by toString, whose line layout is exactly what loadFromStrings
 * reads back by index.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;

///This class Handles the config file and holds the configuration in cache.
namespace MowSaikSharp
{
    static class Config
    {
        public static int libScanWidth;
        public static int libScanHeight;
        public static int tileWidth;
        public static int tileHeight;
        public static int shrink_factor;
        public static int min_edge_length;
        public static int adjustColor;
        public static int repeatDistance;
        /// <summary>
        /// True while some caller holds the config; set and cleared only under critical.
        /// </summary>
        private static bool used;
        /// <summary>
        /// Guards only the used flag during its brief test-and-set; the settings fields themselves
        /// are read and written without it.
        /// </summary>
        private static Mutex critical;

        static Config()
        {
            used = false;
            critical = new Mutex();
            // A file that can't be read leaves the defaults.
            try { loadConfig("Config.mwc"); }
            catch (Exception) { setDefaultValues(); }
        }

        /// <summary>
        /// Returns false instead of blocking when the flag is taken; every true result must be
        /// matched by one unlockConfig, or later loads and saves fail.
        /// </summary>
        public static bool lockConfig()
        {
            critical.WaitOne();
            if (used)
            {
                critical.ReleaseMutex();
                return false;
            }
            else
            {
                used = true;
                critical.ReleaseMutex();
                return true;
            }
        }

        public static void unlockConfig()
        {
            critical.WaitOne();
            used = false;
            critical.ReleaseMutex();
        }

        public static void setDefaultValues()
        {
            tileWidth=80;
            tileHeight=50;
            shrink_factor=5;
            min_edge_length=5;
            libScanWidth=30;
            libScanHeight=30;
            repeatDistance=1;
            adjustColor=20;
        }

        /// <summary>
        /// Static and lower-case, so it does not override object.ToString. With the defaults it
        /// yields index 0 Config, 1 LibScanSize, 2 "30 30", 3 PixelSize, 4 "80 50", then label and
        /// value pairs with values at indices 6, 8, 10 and 12.
        /// </summary>
        private static string toString()
        {
            string s = "Config\n";//version specifier

            s += "LibScanSize\n";
            s += libScanWidth;
            s += " ";
            s += libScanHeight;

            s += "\nPixelSize\n";
            s += tileWidth;
            s += " ";
            s += tileHeight;

            s += "\nShrinkFactor\n";
            s += shrink_factor;

            s += "\nMinimumEdgeLength\n";
            s += min_edge_length;

            s += "\nRepeatDistance\n";
            s += repeatDistance;

            s += "\nAdjustColorBy\n";
            s += adjustColor;

            return s;
        }

        /// <summary>
        /// Values are read by fixed line index; a shorter file, or one without a space between the
        /// two numbers, throws.
        /// </summary>
        private static void loadFromStrings(string[] data)
        {
            char[] delim = { ' ' };//delimiter - whitespace
            string[] xy;
            // Extra tokens are ignored, while two spaces make xy[1] empty and Convert.ToInt32
            // throw.
            xy = data[2].Split(delim);//libScanX+Y
            libScanWidth = Convert.ToInt32(xy[0]);
            libScanHeight = Convert.ToInt32(xy[1]);

            xy = data[4].Split(delim);//tileX+Y
            tileWidth = Convert.ToInt32(xy[0]);
            tileHeight = Convert.ToInt32(xy[1]);

            // Label lines are never checked; only position decides which value lands in which
            // field.
            shrink_factor = Convert.ToInt32(data[6]);
            min_edge_length = Convert.ToInt32(data[8]);
            repeatDistance = Convert.ToInt32(data[10]);
            adjustColor = Convert.ToInt32(data[12]);
        }

        public static void loadConfig(string path)
        {
            if (!lockConfig())
                throw new Exception("Config is currently in use. No change possible.");

            // An empty path changes nothing, unlike a missing file, which resets every field to
            // its default.
            if (path == null || path == "")
            {
                unlockConfig();
                return;
            }
            
            FileInfo fi = new FileInfo(path);
            if (!fi.Exists)
            {
                setDefaultValues();
                unlockConfig();
                return;
            }

            StreamReader sr = fi.OpenText();

            List<string> lines = new List<string>();
            for (int i = 0; !sr.EndOfStream; i++)
                lines.Add(sr.ReadLine());

            sr.Close();

            // Fields assigned before a failing value keep their new values; the flag is released
            // before the exception goes on.
            try { loadFromStrings(lines.ToArray()); }
            catch (Exception) { unlockConfig(); throw; }

            unlockConfig();
        }

        public static void saveConfig()
        {
            saveConfig("Config.mwc");
        }

        public static void saveConfig(string path)
        {
            if (!lockConfig())
                throw new Exception("Config is currently in use. No change possible.");

            // A null or empty path writes nothing and returns normally.
            if (path == null || path == "")
            {
                unlockConfig();
                return;
            }
            
            FileInfo fi = new FileInfo(path);
            StreamWriter output = null;
            try
            {
                // The old file is removed first and CreateText makes a new one; an error in either
                // step releases the flag and rethrows.
                if (fi.Exists)
                {
                    fi.Delete();
                
                }
                output = fi.CreateText();

                output.Write(toString());

                output.Close();
            }
            catch (Exception) { unlockConfig(); if (output != null) output.Dispose(); throw; }

            unlockConfig();
        }
    }
}
