/*
 * Lets worker threads read and change WinForms controls by passing each operation to the control's
 * own thread through Control.Invoke, which waits until it has run. Each public invoke method wraps
 * a private method with the same parameters in a matching delegate type; the private setters do
 * nothing when given a null control. The trackbar read returns its result through a shared static
 * field, so those calls are serialized by a mutex.
 */
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace MowSaikSharp
{
    static class invokeOperations
    {
        /// <summary>
        /// Written on the UI thread and read right after Invoke returns, under trackBarMutex; -1 until
        /// the first read.
        /// </summary>
        static private int trackBarVal = -1;
        /// <summary>
        /// Keeps a second caller from overwriting trackBarVal between one Invoke and its return.
        /// </summary>
        static private Mutex trackBarMutex = new Mutex();

        /// <summary>
        /// Because Invoke waits for getTrackbarValue to finish, trackBarVal already holds t.Value
        /// when it is returned; finally releases the mutex even if Invoke throws.
        /// </summary>
        public static int invokeGetTrackbarValue(TrackBar t)
        {
            trackBarMutex.WaitOne();
            try
            {
                t.Invoke(new getTrackbarValueDelegate(getTrackbarValue), new object[]{t});
                return trackBarVal;
            }
            finally { trackBarMutex.ReleaseMutex(); }
        }

        static private void getTrackbarValue(TrackBar t)
        {
            trackBarVal = t.Value;
        }

        public static void invokeCloseForm(Form f)
        {
            f.Invoke(new closeFormDelegate(closeForm), new object[] { f });
        }

        static void closeForm(Form f)
        {
            if (f == null) return;
            f.Close();
        }

        public static void invokeSetWaitCursor(Form f, bool ena)
        {
            f.Invoke(new setWaitCursorDelegate(setWaitCursor), new object[] { f, ena });
        }

        static void setWaitCursor(Form f, bool ena)
        {
            if (f == null) return;
            f.UseWaitCursor = ena;
        }

        public static void invokeSetEnabled(Control c, bool ena)
        {
            c.Invoke(new setEnabledDelegate(setEnabled), new object[] { c, ena });
        }

        static void setEnabled(Control c, bool ena)
        {
            if (c == null) return;
            c.Enabled = ena;
        }

        public static void invokeSetProgbarValue(ProgressBar p, int v)
        {
            p.Invoke(new setProgarValueDelegate(setProgbarValue), new object[] { p, v });
        }

        static void setProgbarValue(ProgressBar p, int v)
        {
            if (p == null)
                return;
            // Values outside 0 to 100 are dropped, so 150 leaves the bar where it was.
            if (v >= 0 && v <= 100)
                p.Value = v;
        }

        public static void invokeSetImage(PictureBox p, Bitmap bmp)
        {
            p.Invoke(new setImageDelegate(setImage), new object[] { p, bmp });
        }

        static void setImage(PictureBox p, Bitmap bmp)
        {
            if (p == null)
                return;
            if (bmp == null)
            {
                // Clearing does not dispose the image that was shown.
                p.Image = null;
            }
            else
            {
                // The previous image is disposed only after the resized one is built; bmp itself
                // is not disposed here, so the caller keeps owning it.
                Bitmap resizedBmp = ImageOperations.resizePic(bmp, p.Width, p.Height);
                if (p.Image != null)
                    p.Image.Dispose();
                p.Image = resizedBmp;
            }
        }

        //Handling dialogs, also concurrent ones
        delegate void closeFormDelegate(Form f);

        /// <summary>
        /// Delegate types matching each private method so it can be passed to Invoke.
        /// </summary>
        delegate void getTrackbarValueDelegate(TrackBar t);
        delegate void setWaitCursorDelegate(Form f, bool ena);
        delegate void setEnabledDelegate(Control c, bool ena);
        delegate void setProgarValueDelegate(ProgressBar p, int v);
        delegate void setImageDelegate(PictureBox p, Bitmap bmp);
    }
}
