using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MowSaikSharp.Properties;

namespace MowSaikSharp {
    /// <summary>
    /// library manager
    /// Creates, loads and saves
    /// libraries
    /// </summary>
    public partial class FrmLibrary : Form {
        private bool saved;
        private string[] filenames;
        private string scanPath;

        /// <summary>
        /// Opening the manager disables the main form. LibFrame_FormClosing re-enables it and
        /// detaches this form, so both steps must stay paired.
        /// </summary>
        public FrmLibrary() {
            InitializeComponent();

            FormGetter.getMain().Enabled = false;
            FormGetter.attach(this);

            // A freshly opened manager has no unsaved edits, so closing it right away asks
            // nothing.
            saved = true;
            updateList();
        }

        #region save/load library
        /// <summary>
        /// Saves the opened library to the harddisk.
        /// </summary>
        private void bibliothekSpeichernToolStripMenuItem_Click(object sender, EventArgs e) {
            bool library_exists = Piclib.isInitialized();
            if(!library_exists) {
                MessageBox.Show("No library has been created", "Error", MessageBoxButtons.OK);
                return;
            }

            // A library that has never been written has no file path, so saving falls back to the
            // save-as dialog.
            if(Piclib.getLibfilepath() == null)
                saveLib();
            else {
                Piclib.save();
                saved = true;
            }
        }

        /// <summary>
        /// Saves the opened library under another name
        /// </summary>
        private void saveLib() {

            //pick save destination
            bool library_exists = Piclib.isInitialized();
            if(!library_exists) {
                MessageBox.Show("No library has been created", "Error", MessageBoxButtons.OK);
                return;
            }

            // The dialog starts at the current file path, which is null for a library that was
            // never saved.
            d_saveLib.FileName = Piclib.getLibfilepath();
            DialogResult result = d_saveLib.ShowDialog();
            // Cancelling leaves the saved flag untouched, so later prompts still ask.
            if(result == DialogResult.Cancel)
                return;
            Piclib.save(d_saveLib.FileName);
            saved = true;
        }

        /// <summary>
        /// Requests a dialog from which the user can select
        /// if the current library should be saved to the harddisk
        /// </summary>
        /// <returns>the user's response</returns>
        private DialogResult saveChangesQuestion() {
            // Returns Ignore when there is nothing to save, so callers that only test for Cancel
            // carry on.
            if(!saved) {
                DialogResult result = MessageBox.Show("Would you like to save changes\nto the currently opened library?", "Save changes", MessageBoxButtons.YesNoCancel);
                switch(result) {
                    case DialogResult.Yes:
                        saveLib();
                        // A cancelled save dialog stops the caller as Cancel does.
                        if(!saved)
                            result = DialogResult.Cancel;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        break;
                }
                return result;
            }
            return DialogResult.Ignore;
        }

        /// <summary>
        /// Loads a new library. The current library is lost.
        /// </summary>
        private void bibliothekLadenToolStripMenuItem_Click(object sender, EventArgs e) {
            if(saveChangesQuestion() == DialogResult.Cancel)
                return;

            DialogResult result = d_loadLib.ShowDialog();
            if(result == DialogResult.Cancel)
                return;

            // Reset first so the file's entries replace the current ones instead of joining them.
            // If loading throws, the list still shows whatever Piclib holds afterwards.
            Piclib.reset();
            try {
                Piclib.load(d_loadLib.FileName);
            } catch(Exception f) {
                MessageBox.Show(f.Message, "Error", MessageBoxButtons.OK);
            }
            updateList();
            pictureBox1.Image = null;
            saved = true;
        }
        #endregion save/load library

        #region adding pics to library
        /// <summary>
        /// Adds all pics in the selected folder and subfolders
        /// to the current library
        /// </summary>
        private void b_piclibAddPics_Click(object sender, EventArgs e) {

            DialogResult result = d_folder.ShowDialog();
            if(result == DialogResult.Cancel)
                return;

            DialogResult warning = MessageBox.Show("The pictures are going to be scanned now.\nThis may take a while.\nWould you like to proceed?", "Scan path", MessageBoxButtons.OKCancel);
            if(warning == DialogResult.Cancel)
                return;
            
            // FrmScanPath reads this path through getScanPath in its constructor, so it must be
            // set before the scan window is created.
            scanPath = d_folder.SelectedPath;
            // This form stays disabled while scanning. FrmScanPath re-enables it and refreshes the
            // list when it closes.
            Enabled = false;

            FormGetter.CreateOrFocusScanPath();
            // Marked unsaved as soon as the scan starts, even if it is cancelled part way.
            saved = false;
        }

        public string getScanPath() {
            return scanPath;
        }

        /// <summary>
        /// Updates list box which list all pic paths
        /// from the current library
        /// </summary>
        public void updateList() {
            list_files.Items.Clear();

            // The cached filenames line up index for index with the list box rows. Selection and
            // removal rely on this.
            filenames = Piclib.getFilenames();
            for(int i = 0; i < filenames.Length; ++i)
                list_files.Items.Add(getFilename(filenames[i]));
        }

        private string getFilename(string path) {
            // Splits on the directory separator. "C:\pics\a.jpg" gives "a.jpg", and a path without
            // one comes back whole.
            string[] split = path.Split(Path.DirectorySeparatorChar);
            return split[split.Length - 1];
        }
        #endregion adding pics to libray

        #region visual
        /// <summary>
        /// Shows a picture and it's path.
        /// </summary>
        private void list_files_SelectedIndexChanged(object sender, EventArgs e) {
            int index = list_files.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, for example after the list has been
            // cleared.
            if(index < 0)
                return;
            string filePath = filenames[index];
            Bitmap fullSize = new Bitmap(filePath);
            // The preview only shrinks pictures larger than the box. Smaller ones are shown at
            // full size.
            Bitmap resized = ImageOperations.resizePic(fullSize, pictureBox1.Width, pictureBox1.Height);
            fullSize.Dispose();
            if(pictureBox1.Image != null)
                pictureBox1.Image.Dispose();
            pictureBox1.Image = resized;

            //extract path
            string[] split = filePath.Split(Path.DirectorySeparatorChar);
            if(split.Length == 0)
                return;
            // Rebuilds the folder with a trailing separator, so "C:\pics\a.jpg" gives "C:\pics\".
            string path = new string(split[0].ToCharArray());
            path += Path.DirectorySeparatorChar;
            for(int i = 1; i < split.Length - 1; ++i) {
                path += split[i];
                path += Path.DirectorySeparatorChar;
            }
            tx_picPath.Text = path;
        }
        #endregion visual

        #region basic
        /// <summary>
        /// Creates an empty library.
        /// </summary>
        private void neuToolStripMenuItem_Click(object sender, EventArgs e) {
            // Only Cancel aborts. No, Ignore and Yes all go on to discard the current library.
            DialogResult result = saveChangesQuestion();
            if(result == DialogResult.Cancel)
                return;

            Piclib.reset();
            list_files.Items.Clear();
            pictureBox1.Image = null;
            saved = true;
        }

        private void removePic(object sender, EventArgs e) {
            int index = list_files.SelectedIndex;
            if(filenames.Length == 0 || index == -1)
                return;
            Piclib.removeEntry(index);
            updateList();
            // The same index is selected again, or the previous one when the last entry was
            // removed: removing index 2 of three entries selects index 1. Setting SelectedIndex
            // also refreshes the preview.
            if(filenames.Length != 0) {
                if(index < filenames.Length)
                    list_files.SelectedIndex = index;
                else
                    if(index - 1 < filenames.Length)
                        list_files.SelectedIndex = index = index - 1;
            } else
                pictureBox1.Image = null;
            saved = false;
        }

        /// <summary>
        /// Closes the library manager.
        /// </summary>
        private void beendenToolStripMenuItem_Click_1(object sender, EventArgs e) {
            this.Close();
        }
        #endregion basic

        #region lib manager
        private void b_close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Checks if there were any changes made.
        /// If there were, message user and allow
        /// him to cancel closing
        /// </summary>
        private void LibFrame_FormClosing(object sender, FormClosingEventArgs e) {
            if(!saved) {
                DialogResult result = saveChangesQuestion();
                if(result == DialogResult.Cancel) {
                    e.Cancel = true;
                    return;
                }

                //reload old library
                try {
                    // Reloading from the last saved file drops unsaved edits before the main form
                    // picks up the library. After a Yes this reads the file just written. Any
                    // exception is swallowed so the form still closes.
                    Piclib.load(Piclib.getLibfilepath());
                } catch(Exception) {
                }
            }

            //inform main form about possible library changes
            FrmMain main = FormGetter.getMain();
            if(main == null)
                throw new Exception("MainFrame doesnt exist. Very strange!");
            main.updateLibpath();
            // Re-enables the main form that the constructor disabled.
            main.Enabled = true;
            FormGetter.detach(this);
        }

        /// <summary>
        /// Saves the lib
        /// </summary>
        private void b_saveChanges_Click(object sender, EventArgs e) {
            bool library_exists = Piclib.isInitialized();
            if(!library_exists) {
                MessageBox.Show("No library has been created", "Error", MessageBoxButtons.OK);
                return;
            }

            // Same path as the Save menu entry: a library never written goes through the save-as
            // dialog.
            if(Piclib.getLibfilepath() == null)
                saveLib();
            else {
                Piclib.save();
                saved = true;
            }
        }

        /// <summary>
        /// Saves the lib under a new name
        /// </summary>
        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e) {
            saveLib();
        }
        #endregion lib manager

        #region pic adding
        /// <summary>
        /// Makes the user select a picture
        /// which will be added to the current library
        /// </summary>
        private void b_piclibAddPic_Click(object sender, EventArgs e) {

            DialogResult result = d_loadPic.ShowDialog();
            if(result == DialogResult.Cancel)
                return;

            //create picLib if it doesn't exist
            PiclibManager m = new PiclibManager();
            m.scanPic(d_loadPic.FileName);
            updateList();
            saved = false;
        }
        #endregion pic adding

        /// <summary>
        /// Refreshes the list whenever the form becomes active, so entries added from other windows
        /// show up.
        /// </summary>
        private void LibFrame_Enter(object sender, EventArgs e) {
            updateList();
        }

        private void farbTesterToolStripMenuItem_Click(object sender, EventArgs e) {
            FormGetter.CreateOrFocusColorTester();
        }

    }
}
