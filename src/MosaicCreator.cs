using System;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

///This class creates the mosaic, either as image file or as image object in memory.
namespace MowSaikSharp
{
    /// <summary>
    /// Builds the mosaic on a worker thread while the UI polls progress; progress is the only field
    /// guarded by the mutex.
    /// </summary>
    static class MosaicCreator
    {
        /// <summary>
        /// Percent value, 0 to 100, read by observers through getProgress after each notification.
        /// </summary>
        static private int progress;
        static private Bitmap mosaic;
        static private bool occupied;
        static private Mutex critical;
        static public Subject subject;

        static public int getProgress()
        {
            critical.WaitOne();
            int val = progress;
            critical.ReleaseMutex();
            return val;
        }

        static private void setProgress(int v)
        {
            critical.WaitOne();
            progress = v;
            critical.ReleaseMutex();
        }

        /// <summary>
        /// Returns a copy of the image, or null if not exist.
        /// </summary>
        static public Bitmap getImageCopy()
        {
            if (mosaic==null)return null;
            else return new Bitmap(mosaic);
        }

        /// <summary>
        /// Runs once before first use; the mutex and the subject must exist before any progress
        /// call or notification.
        /// </summary>
        static MosaicCreator()
        {
            progress = 0;
            mosaic = null;
            occupied = false;
            critical = new Mutex();
            subject=new Subject();
        }
        
        /// <summary>
        /// Preview of the elementsX*elementsY closest library matches for one colour, laid out row
        /// by row; unloadable or missing entries leave their cell blank.
        /// </summary>
        static public Bitmap testColor(Color color, Size pixelsize, int elementsX, int elementsY)
        {
            // For example 4 x 3 elements asks the library for 12 candidates.
            int size = elementsX * elementsY;
            Color_values v = new Color_values(color.R, color.G, color.B);
            Piclib.pic[] p = Piclib.compare_multipleChoice(v, size,false);
            Bitmap[] bmp = new Bitmap[size];
            for (int i = 0; i < size; i++)
            {
                if (p[i] == null || p[i].path == null || p[i].path == "")
                {
                    bmp[i] = null;
                    continue;
                }
                try { bmp[i] = new Bitmap(p[i].path); }
                catch (Exception) { bmp[i] = null; }
            }

            //create output picture
            int width = elementsX * pixelsize.Width;
            // Output is exactly elementsX*elementsY tiles; 4 x 3 with 80x50 tiles gives 320x150
            // pixels.
            int height = elementsY * pixelsize.Height;
            Bitmap output = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(output);

            int c = 0;
            for (int j = 0; j < elementsY; j++)
                for (int i = 0; i < elementsX; i++, c++)
                {
                    Point point = new Point(i * pixelsize.Width, j * pixelsize.Height);
                    if(bmp[c]!=null)g.DrawImage(bmp[c], new Rectangle(point, pixelsize));
                }
            g.Dispose();
            foreach (Bitmap b in bmp)
                if (b != null) b.Dispose();

            return output;
        }

        /// <summary>
        /// Creates a bitmap in memory and returns it.
        /// </summary>
        /// <param name="pic"></param>
        /// <returns></returns>
        static private Bitmap createBitmap(Bitmap pic, double output_scale_factor)
        {
            if (pic == null)
                throw new Exception("MosaicCreator: picture doesn't exist.");

            // Settings are copied into locals and the lock released straight away, so the config
            // is held only briefly; if another caller holds it, this throws rather than waits.
            if (!Config.lockConfig())
                throw new Exception("Config currently in use.");

            //prepare:
            Scanner scanner = new Scanner();
            int tileWidth = Config.tileWidth;
            int tileHeight = Config.tileHeight;
            int shrink_factor = Config.shrink_factor;
            int min_edge_length = Config.min_edge_length;
            int adjustColor = Config.adjustColor;
            int repeatDistance = Config.repeatDistance;
            Config.unlockConfig();

            // Number of cells within repeatDistance of a cell: 2*(d*d+d)+1, so d=1 gives 5 and d=2
            // gives 13.
            int minDist = 2 * (repeatDistance * repeatDistance + repeatDistance) + 1;

            Size pixelsize = new Size(tileWidth, tileHeight);
            // Truncated toward zero; a factor of 1.5 on a 101-pixel width gives 151.
            Size output_size = new Size((int)(pic.Width * output_scale_factor), (int)(pic.Height * output_scale_factor));

            //Now create the mosaic, as Bitmap, to draw on

            mosaic = new Bitmap(output_size.Width, output_size.Height);
            Graphics g = Graphics.FromImage(mosaic);

            //count of columns and rows
            int columns = output_size.Width / tileWidth;
            // An exact fit drops one column; for example 800/80 gives 10, then 9.
            if (output_size.Width % tileWidth == 0)
                columns--; //to avoid a leading column without neighbours to the left

            int rows = output_size.Height / tileHeight;
            // This tests the quotient, not the remainder, so rows is lowered only when the picture
            // is shorter than one tile, which leaves 0 - 1 = -1.
            if (output_size.Height / tileHeight == 0)
                rows--;//to avoid leading column without neighbours to the left

            //create new picture: pic * shrinkfactor, yet with same scale as original pic
            int partWidth = (int)Math.Ceiling(1.0 * pic.Width / columns/ shrink_factor);
            int partHeight = (int)Math.Ceiling(1.0 * pic.Height / rows / shrink_factor);

            // Keeps sample regions at least min_edge_length on a side by recomputing the shrink
            // factor from height first, then from width.
            if (partWidth < min_edge_length || partHeight < min_edge_length)
            {
                // Integer division, kept at least 1; fewer source pixels than that are scaled up.
                shrink_factor = Math.Max(1, pic.Height / rows / min_edge_length);
                partHeight = min_edge_length;
                partWidth = (int)Math.Ceiling(1.0 * pic.Width / columns / shrink_factor);
                if (partWidth < min_edge_length)
                {
                    shrink_factor = Math.Max(1, pic.Width / columns / min_edge_length);
                    partWidth = min_edge_length;
                    partHeight = (int)Math.Ceiling(1.0 * pic.Height / rows / shrink_factor);
                }
            }

            //part selection for specific libpics
            Size partSize = new Size(partWidth, partHeight);
            // The source is resampled once to this size so every cell scans a partWidth x
            // partHeight block.
            Size overallSize = new Size(columns*partWidth, rows*partHeight);
            
            //create adjusted picture
            Bitmap shrinked = new Bitmap(pic, overallSize);

            setProgress(0);
            subject.notifyObservers();

            //set up the tileMatrix
            Piclib.pic[][] tileMatrix=new Piclib.pic[columns][];
            for (int i = 0; i < columns; i++)
                tileMatrix[i]=new Piclib.pic[rows];

            for (int j = 0; j < rows; j++)
            {
                for (int i = 0; i < columns; i++)
                {
                    Rectangle rectDest = new Rectangle(new Point(i * tileWidth, j * tileHeight), pixelsize);
                    Rectangle searchRect = new Rectangle(new Point(i * partWidth, j * partHeight), partSize);
                    Color_values v = scanner.scan(shrinked, searchRect);
                    // The matrix keeps the chosen pic's path with the scanned colour, and the tint
                    // below reads that back.
                    Piclib.pic tilePic = getTheTile(v, i, j,tileMatrix,repeatDistance);

                    if (tilePic==null || tilePic.path==null || tilePic.path=="")
                        continue;

                    Bitmap tileBitmap_original = null, tileBitmap = null;
                    try 
                    {
                        tileBitmap_original = new Bitmap(tilePic.path);
                        // Scaled to the tile size; the full-size original is released at once to
                        // keep memory down.
                        tileBitmap = new Bitmap(tileBitmap_original, pixelsize); 
                        tileBitmap_original.Dispose();
                    }
                    catch (ArgumentException)
                    {
                        // Only ArgumentException is turned into this message; other load failures
                        // propagate unchanged.
                        throw new Exception("Couldn't load tile-picture form the path specified in the piclib\nWrong path or wrong picture format.");
                    }

                    if (tileBitmap == null) continue;//picture not loadable

                    //make it more gray
                    ImageOperations.adjColor(tileBitmap, tileMatrix[i][j].color, adjustColor);

                    //draw it
                    g.DrawImage(tileBitmap, rectDest);

                    //free ressources
                    tileBitmap.Dispose();
                }
                // Reported after each finished row, so the value stays below 100 and is reset to 0
                // at the end.
                setProgress((100*j)/rows);
                subject.notifyObservers();
            }

            g.Dispose();
            shrinked.Dispose();

            setProgress(0);
            subject.notifyObservers();

            return mosaic;
        }

        /// <summary>
        /// Splits the picture into parts of size shrink_factor, scans for average color, returns Piclib.pic matrix
        /// </summary>
        static private Piclib.pic[][] scanTileMapp(Size sz, Bitmap pic, int minDist)
        {
            if (pic == null)
                throw new Exception("MosaicCreator: picture doesn't exist.");
            
            //prepare:
            Scanner scanner = new Scanner();
            // The value is computed but not used.
            int size = 2 * (minDist * minDist + minDist) + 1;

            //count of columns and rows
            int columns = pic.Width / sz.Width;
            if (pic.Width % sz.Width == 0)
                columns--; //to avoid a leading column without neighbours to the left

            int rows = pic.Height / sz.Height;
            if (pic.Height / sz.Height == 0)
                rows--;//to avoid leading column without neighbours to the left

            setProgress(0);
            subject.notifyObservers();

            //set up the tileMatrix
            Piclib.pic[][] tileMatrix = new Piclib.pic[columns][];
            for (int i = 0; i < columns; i++)
                tileMatrix[i] = new Piclib.pic[rows];

            for (int j = 0; j < rows; j++)
            {
                for (int i = 0; i < columns; i++)
                {
                    Rectangle rectSrc = new Rectangle(new Point(i*sz.Width, j*sz.Height), sz);
                    Color_values v = scanner.scan(pic, rectSrc);
                    Piclib.pic tilePic = getTheTile(v, i, j, tileMatrix, minDist);
                }
                setProgress((50*j)/rows);
                subject.notifyObservers();
            }

            setProgress(50);
            subject.notifyObservers();
            return tileMatrix;
        }

        /// <summary>
        /// Chooses the closest library picture to v that is not already used above or to the left
        /// within minDist, records its path with v in tileMatrix; returns null when the
        /// library gives no usable result.
        /// </summary>
        static private Piclib.pic getTheTile(Color_values v, int x, int y, Piclib.pic[][] tileMatrix, int minDist)
        {
           
                // With no repeat distance the single best match is taken and neighbours are
                // ignored.
                if (minDist == 0)
                {
                    Piclib.pic search = Piclib.compare(v);
                    if (search == null || search.path == null || search.path == "")
                        return null;
                    tileMatrix[x][y] = new Piclib.pic(search.path, v);
                    return tileMatrix[x][y];
                }

                //search array for the tile
                int size = 2 * (minDist * minDist + minDist) + 1;
                // Asks for as many candidates as there are cells in the neighbourhood, so at least
                // one candidate cannot collide.
                Piclib.pic[] search_array = Piclib.compare_multipleChoice(v, size, true);

                //search for a pic, not contained already in a neighbourhood
                for (int i = 0; i < search_array.Length; i++)
                {
                    // A null or empty entry means the library has no more candidates, so the
                    // search stops.
                    if (search_array[i] == null || search_array[i].path == null || search_array[i].path == "")
                        return null;

                    if (!isInNeighbourhood(search_array[i].path, tileMatrix, new Point(x, y), minDist))
                    {
                        tileMatrix[x][y] = new Piclib.pic(search_array[i].path, v);
                        return tileMatrix[x][y];
                    }
                }

                // Every candidate collided; this is reached only when the library returned a full
                // set.
                if (search_array.Length == size)
                {//if not: return the first read pic because of a lack of better alternatives
                    Console.Out.WriteLine("Debug: Program intern error in MosaicCreator.createBitmap().\n" +
                        "Couldn't comply to RepetationAvoidance.\nContinueing failsafe.");
                    //find first available pic in search_array:
                    string s = null;
                    int e = 0;
                    do
                    {
                        if (search_array[e] == null)
                            continue;
                        s = search_array[e++].path;
                    }
                    while (s == null && e < search_array.Length);

                    if (s == null || s == "")
                        throw new Exception("Severe error in MosaicCreator.createBitmap().\nPiclib didn't return any result");
                    tileMatrix[x][y] = new Piclib.pic(search_array[e-1].path, v);
                    return tileMatrix[x][y];
                    //Not an error case, because the design is useful anyway
                }

                else
                    return null;
        }

        /// <summary>
        /// Splits the picture into parts of size shrink_factor, scans for average color and draws the corresponding lib-pic.
        /// </summary>
        static public void createMosaic(string src_picpath, string dest_mosaicpath, ImageFormat format, double output_scale_factor)
        {
            // Loads the source, builds the mosaic, then replaces any existing file at
            // dest_mosaicpath with the result.
            FileInfo fi = new FileInfo(src_picpath);
            Exception e;
            Bitmap pic;
            
            if (!fi.Exists)
                throw new Exception("Couldn't load source picture. File doesn't exist.");
            try
            { pic = new Bitmap(src_picpath); }
            catch (Exception ex)
            {
                e = ex;
                throw new Exception("Couldn't load source picture. Maybe wrong format.");
            }

            try { mosaic = createBitmap(pic, output_scale_factor); }
            catch (Exception) { pic.Dispose(); throw; }
            // The source bitmap is released before saving; the mosaic has already been drawn.
            pic.Dispose();

            FileInfo fi2 = new FileInfo(dest_mosaicpath);
            try
            {
                if (fi2.Exists)
                    fi2.Delete();
            }
            catch (Exception ex)
            {
                e = ex;
                throw e;
            }
            mosaic.Save(dest_mosaicpath, format);
            mosaic.Dispose();
            mosaic = null;
        }

        /// <summary>
        /// Checks the rows above within minDistance across the full width of 2*minDistance+1, plus
        /// the cells to the left on the same row; these are the only cells already filled in scan
        /// order.
        /// </summary>
        static private bool isInNeighbourhood(string s, string[][] n, Point p, int minDistance)
        {
            int x = p.X;
            int y = p.Y;
            for (int j = 1; j <= minDistance; j++)
            {
                for (int i = x - minDistance; i <= x + minDistance; i++)
                    if (withinBorders(new Point(i, y - j), n.Length, n[0].Length))
                        if (n[i][y - j] == s)
                            return true;
            }
            for (int i = 1; i <= minDistance; i++)
                if (withinBorders(new Point(x - i, y), n.Length, n[0].Length))
                    if(n[x - i][y] == s)
                        return true;

            return false;
        }

        /// <summary>
        /// Same check against chosen pics; empty cells are passed over.
        /// </summary>
        private static bool isInNeighbourhood(string s, Piclib.pic[][] n, Point p, int minDistance)
        {
            int x = p.X;
            int y = p.Y;
            for (int j = 1; j <= minDistance; j++)
            {
                for (int i = x - minDistance; i <= x + minDistance; i++)
                    if (withinBorders(new Point(i, y - j), n.Length, n[0].Length))
                        if (n[i][y - j] != null && n[i][y - j].path == s)
                            return true;
            }
            for (int i = 1; i <= minDistance; i++)
                if (withinBorders(new Point(x - i, y), n.Length, n[0].Length))
                        if (n[x - i][y] != null && n[x - i][y].path == s)
                            return true;

            return false;
        }

        /// <summary>
        /// Returns true if indexes are bigger than 0 and not bigger than width-1 or height-1
        /// </summary>
        private static bool withinBorders(Point p, int width, int height)
        {
            // Width and height are lengths, so valid indices run from 0 to length-1.
            if (p.X < 0 || p.Y < 0)
                return false;

            if (p.X > (width - 1) || p.Y > (height - 1))
                return false;

            return true;
        }
    }
}
