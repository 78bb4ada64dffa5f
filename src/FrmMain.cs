/*
 * Runs the main window: the user loads a library file, picks a source picture and a destination,
 * sets a factor on the track bar, and Create checks the inputs and starts
 * MosaicCreator.createMosaic on a worker thread. The form observes MosaicCreator.subject, and its
 * update method passes progress and a preview image back to the controls through invokeOperations.
 * GUIdata holds the source picture path and its pixel size, which showSrcPic and
 * updateOutputsizeLabels share to show the output size. CreationThread is set when a run starts
 * and is cleared by the worker when it ends or by Cancel. Closing the form aborts the thread if it
 * is still set.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
namespace MowSaikSharp
{
	public partial class FrmMain : System.Windows.Forms.Form ,Interface_observer
	{
		public FrmMain()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Registered with FormGetter here and detached again in MainFrame_FormClosing.
			FormGetter.attach(this);
			updateLibpath();
			updateOutputsizeLabels();
			
			// Subscribes this form as an observer, so update can read progress and a preview image
			// from MosaicCreator.
			MosaicCreator.subject.attach(this);
			
			b_piclibLoad.Focus();
		}
		
		void beendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void loadPiclib(object sender, EventArgs e)
		{
			DialogResult x = d_mlbOpen.ShowDialog();
			if(x == DialogResult.Cancel)
				return;
			try
			{
				Piclib.load(d_mlbOpen.FileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK);
			}
			// Runs even after a failed load, so the box shows whatever path Piclib reports
			// afterwards, or "none".
			updateLibpath();
			b_loadPath.Focus();
		}
		
		void b_loadPath_Click(object sender, EventArgs e)
		{
			d_picOpen.ShowDialog();
			tx_picPath.Text = d_picOpen.FileName;
			
			showSrcPic();
			updateOutputsizeLabels();
			
			b_savePath.Focus();
		}
		
		/// <summary>
		/// Shows the oringal source picture after it was specified
		/// </summary>
		void showSrcPic()
		{
			string picpath = tx_picPath.Text;
			if(picpath == null || picpath == "")
			{
				pictureBox_srcPic.Image = null;
				return;
			}
			FileInfo pic = new FileInfo(picpath);
			if(!pic.Exists)
			{
				MessageBox.Show("Source picture file does not exist","Warning",MessageBoxButtons.OK);
				return;
			}
			Bitmap bmp;
			try
			{
				bmp = new Bitmap(picpath);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Could not load source picture. Maybe wrong format.\n"+ex.Message,"Warning",MessageBoxButtons.OK);
				return;
			}
			// The full-size dimensions and the path are cached before resizing, so
			// updateOutputsizeLabels can skip reloading the file while the path is unchanged.
			GUIdata.setMosaicSize(bmp.Size);
			GUIdata.setSrcPicFilepath(picpath);
			Bitmap resized = ImageOperations.resizePic(bmp, this.pictureBox_srcPic.Width, this.pictureBox_srcPic.Height);
			pictureBox_srcPic.Image = resized;
			// Only the resized copy stays in the picture box; the full-size bitmap is released
			// here.
			bmp.Dispose();
		}
		
		void b_savePath_Click(object sender, EventArgs e)
		{
			d_picSave.ShowDialog();
			tx_mosaicPath.Text = d_picSave.FileName;
			b_mosaicCreate.Focus();
		}
		
		void b_mosaicCreate_Click(object sender, EventArgs e)
		{
			// Validate
			if(tx_picPath.Text == "" || tx_mosaicPath.Text == "")
			{
				MessageBox.Show("Please select source picture and mosaic destination","Error");
				return;
			}
			if(!Piclib.isInitialized())
			{
				MessageBox.Show("Library not initialized.\nPlease create a new one or load an existing one","Error");
				return;
			}
			FileInfo srcPic = new FileInfo(tx_picPath.Text);
			FileInfo	destPic = new FileInfo(tx_mosaicPath.Text);
			if(!srcPic.Exists)
			{
				MessageBox.Show("Picture doesn't exist","Error");
				return;
			}
			if(destPic.Exists)
			{
				DialogResult result = MessageBox.Show("The destination picture already exists.\nWould you like to overwrite it?","Warning",MessageBoxButtons.YesNoCancel);
				if(result == DialogResult.Cancel)
					return;
				// On No, the save dialog is reopened with its overwrite prompt on for that one
				// call only, since the designer leaves it off.
				if(result == DialogResult.No)
				{
					d_picSave.OverwritePrompt = true;
					DialogResult result2 = d_picSave.ShowDialog();
					d_picSave.OverwritePrompt = false;
					if(result2 == DialogResult.Cancel)
						return;
					tx_mosaicPath.Text = d_picSave.FileName;
				}
			}
			this.UseWaitCursor = true;
			enabledControls(false);
			b_cancel.Focus();
			string src = tx_picPath.Text, dest = tx_mosaicPath.Text;
			// The lambda captures the local copies of the paths instead of the text boxes.
			CreationThread = new Thread(() => thread_creation(src, dest));
			CreationThread.Start();
			
		}
		
		private void invokeSetProgbarValue(int v)
		{
			invokeOperations.invokeSetProgbarValue(this.progress_mosaic, v);
		}
		private void setProgbarValue(int v)
		{
			progress_mosaic.Value = v;
		}
		
		private void invokeSetPreviewImage(Bitmap bmp)
		{
			invokeOperations.invokeSetImage(this.pictureBox_mosaic, bmp);
		}
		private void setPreviewImage(Bitmap bmp)
		{
			if(bmp == null)
			{
				pictureBox_mosaic.Image = null;
				return;
			}
			
			Bitmap resized = ImageOperations.resizePic(bmp, pictureBox_mosaic.Width, pictureBox_mosaic.Height);
			pictureBox_mosaic.Image = resized;
		}
		
		private void enabledControls(bool ena)
		{
			// Each change goes through invokeOperations because the worker thread calls this too;
			// Cancel always gets the opposite state, so during a run it is the only usable button.
			invokeOperations.invokeSetEnabled(this.b_libManager, ena);
			invokeOperations.invokeSetEnabled(this.b_loadPath, ena);
			invokeOperations.invokeSetEnabled(this.b_mosaicCreate, ena);
			invokeOperations.invokeSetEnabled(this.b_piclibLoad, ena);
			invokeOperations.invokeSetEnabled(this.b_savePath, ena);
			invokeOperations.invokeSetEnabled(this.b_cancel, !ena);
			invokeOperations.invokeSetEnabled(this.menuStrip1, ena);
			invokeOperations.invokeSetEnabled(this.trackBar_factor, ena);
		}
		
		
		public void updateLibpath()
		{
			string text = Piclib.getLibfilepath();
			if(text == null || text == "")
				text = "none";
			tx_libPath.Text = text;
		}
		
		void thread_creation(string src, string dest)
		{
			double newTrackBarMinValue = invokeOperations.invokeGetTrackbarValue(this.trackBar_factor);
			// Halves the track bar value, e.g. 5 gives 2.5; the minimum of 2 gives 1.0, so the
			// clamp below only acts if that minimum is lowered.
			double factor = (1.0 * newTrackBarMinValue) / 2.0;
			
			Console.Out.WriteLine(factor);
			if(factor<1)
				factor = 1;
			
			try
			{
				// The paths were read on the UI thread. A failure is shown, and the controls are
				// re-enabled afterwards; the abort from Cancel passes through.
				MosaicCreator.createMosaic(src, dest, ImageFormat.Jpeg,factor);
			}
			catch(Exception ex) when (!(ex is ThreadAbortException))
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK);
			}
			// Reached after createMosaic returns or after its error is shown, to restore the
			// controls, clear the thread field and reset the wait cursor from this thread.
			enabledControls(true);
			CreationThread = null;
			invokeOperations.invokeSetWaitCursor(this, false);
		}
		
		void b_cancel_Click(object sender, EventArgs e)
		{
			// The field is copied into a local so the worker clearing it between the check and
			// Abort cannot affect this call.
			Thread t = CreationThread;
			if(t != null)
			{
				t.Abort();
				CreationThread = null;
			}
			// The progress bar and controls are reset even when no run is active.
			invokeSetProgbarValue(0);
			enabledControls(true);
			b_mosaicCreate.Focus();
			this.UseWaitCursor=false;
		}
		
		void closeToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormGetter.detach(this);
			if(CreationThread != null)
				CreationThread.Abort();
		}
		
		public void update()
		{
			invokeSetProgbarValue(MosaicCreator.getProgress());
			
			Bitmap img = MosaicCreator.getImageCopy();
			invokeSetPreviewImage(img);
			// The copy is disposed as soon as it has been handed to invokeSetPreviewImage.
			img.Dispose();
		}
		
		void showOptions(object sender, EventArgs e)
		{
			FormGetter.CreateOrFocusOptions();
		}
		
		
		void showCreateNewLib(object sender, EventArgs e)
		{
			// The library is reset before the manager opens, which is how "New" differs from
			// "Save".
			Piclib.reset();
			showLibmanager(sender, e);
		}
		void showLibmanager(object sender, EventArgs e)
		{
			FormGetter.CreateOrFocusLibrary();
		}
		void showColortester(object sender, EventArgs e)
		{
			FormGetter.CreateOrFocusColorTester();
		}
		void showAbout(object sender, EventArgs e)
		{
			FormGetter.CreateOrFocusAbout();
		}
		
		void tx_picPath_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the Enter key reloads the picture and the size labels.
			if(e.KeyCode != Keys.Return)
				return;
			showSrcPic();
			updateOutputsizeLabels();
		}
		void trackBar_factor_Scroll(object sender, EventArgs e)
		{
			updateOutputsizeLabels();
		}
		
		void updateOutputsizeLabels()
		{
			// Uses the same halving as thread_creation; a track bar value of 6 shows "x 3".
			double factor = (1.0 * trackBar_factor.Value) / 2.0;
			this.lb_factor.Text = "x "+factor;
			
			if(this.tx_picPath.Text == null || this.tx_picPath.Text == "")
			{
				lb_mosaicSize.Text = "pixel";
				return;
			}
			// The file is read again only when the typed path differs from the cached one.
			if(GUIdata.getSrcPicFilepath() != tx_picPath.Text)
			{
				// The path is cached before the load is tried, and cleared again when the load fails,
				// so no earlier picture's size is shown for it.
				GUIdata.setSrcPicFilepath(tx_picPath.Text);
				FileInfo pic = new FileInfo(GUIdata.getSrcPicFilepath());
				if(!pic.Exists)
				{
					GUIdata.setSrcPicFilepath(null);
					lb_mosaicSize.Text = "pixel";
					return;
				}
				Bitmap bmp;
				try
				{
					bmp = new Bitmap(GUIdata.getSrcPicFilepath());
				}
				catch (Exception)
				{
					GUIdata.setSrcPicFilepath(null);
					lb_mosaicSize.Text = "pixel";
					return;
				}
				
				GUIdata.setMosaicSize(bmp.Size);
				
				bmp.Dispose();
			}
			
			Size s = GUIdata.getMosaicSize();
				
			// Scaled sizes are truncated by the int cast, e.g. an 801 x 600 source at factor 1.5
			// shows "1201 x 900 pixel".
			lb_mosaicSize.Text = (int)(s.Width * factor)+" x "+ (int)(s.Height * factor)+" pixel";
		}
	}
	
}
