/*
 * Scans the folder chosen in the library manager on a background thread while showing a progress
 * bar with a cancel button. The constructor registers the form with FormGetter and as an observer
 * of its PiclibManager, reads the scan path from the library form, then starts the thread. Each
 * update from the manager moves the progress bar. Closing, whether by cancel or when the scan
 * ends, re-enables the library form, refreshes its list and aborts the thread if it is still
 * running. The mutex guards scanThread between the UI thread and the scan thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace MowSaikSharp {
    public partial class FrmScanPath : Form, Interface_observer {

        #region parts
        PiclibManager m = new PiclibManager();
        Thread scanThread = null;
        string scanPath = null;
        #endregion parts

        public FrmScanPath() {
            InitializeComponent();

            FormGetter.attach(this);
            m.subject.attach(this);
            // The library form sets its scan path before it opens this window, so the value is
            // ready here.
            scanPath = FormGetter.getLibrary().getScanPath();

            critical.WaitOne();
            scanThread = new Thread(thread_scan);
            critical.ReleaseMutex();
            scanThread.Start();
        }

        private void FrmScanPath_FormClosing(object sender, FormClosingEventArgs e) {
            FormGetter.detach(this);
            FormGetter.getLibrary().Enabled = true;
            FormGetter.getLibrary().updateList();

            critical.WaitOne();
            if(scanThread != null)
                scanThread.Abort();
            critical.ReleaseMutex();
        }

        /// <summary>
        /// Updates the progress bar according to the progress of scanning of the library manager
        /// </summary>
        private void updateProgressBar() {
            if(m != null)
                invokeOperations.invokeSetProgbarValue(progressBar1, m.getProgress());
        }

        /// <summary>
        /// Scans the path in a thread to avoid blocking the GUI
        /// </summary>
        private void thread_scan() {
            try {
                m.scanPath(scanPath);
                // Closing the form on success runs FrmScanPath_FormClosing, which refreshes the
                // library list.
                invokeOperations.invokeCloseForm(this);
            } catch(ArgumentException f) {
                MessageBox.Show(f.Message, "Error", MessageBoxButtons.OK);
                invokeOperations.invokeCloseForm(this);
            }
            // Clearing the reference keeps a later close from aborting a thread that has already
            // finished.
            critical.WaitOne();
            scanThread = null;
            critical.ReleaseMutex();
        }

        #region GUI events
        private void b_cancel_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion GUI events

        #region implement interface function "update"
        public void update() {
            // Called for each notification from the manager's subject.
            updateProgressBar();
        }
        #endregion implement interface function

    }
}
