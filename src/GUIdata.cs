/*
 * Static store for the mosaic size and the source picture path, shared by the GUI forms. Setters
 * store values unchecked, so the size is (0, 0) and the path null until set.
 */
using System.Drawing;

namespace MowSaikSharp {
    /// <summary>
    /// Stuff that is globally used by GUI classes
    /// </summary>
    static class GUIdata {

        #region mosaic settings
        static private Size mosaicSize;

        static public Size getMosaicSize() {
            return mosaicSize;
        }

        static public void setMosaicSize(Size s) {
            mosaicSize = s;
        }

        static public void setMosaicSize(int width, int height) {
            mosaicSize = new Size(width, height);
        }
        #endregion mosaic settings

        #region picture settings
        static string mosaicFilepath = null;
        static public string getSrcPicFilepath() {
            return mosaicFilepath;
        }

        static public void setSrcPicFilepath(string p) {
            mosaicFilepath = p;
        }
        #endregion picture settings

    }
}
