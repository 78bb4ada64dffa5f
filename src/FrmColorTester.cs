/*
 * Lets the user see which library pictures match a test color. Each color button, or a color
 * picked in the dialog, goes to checkColor, which asks MosaicCreator.testColor for an image of
 * x_nr by y_nr tiles and shows it in pictureBox1. The form is attached to FormGetter when it is
 * built and detached when it closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MowSaikSharp
{
    public partial class FrmColorTester : Form
    {
        private int x_nr = 4;
        private int y_nr = 2;
        private Size pixelsize;

        public FrmColorTester()
        {
            InitializeComponent();
            // Integer division: with the designer's 504 by 209 picture box, each tile is 126 by
            // 104.
            pixelsize = new Size(pictureBox1.Width / x_nr, pictureBox1.Height / y_nr);
            FormGetter.attach(this);
        }

        private void checkColor(Color c)
        {
            // isInitialized and testColor throw, rather than returning false, while another library
            // operation holds the flag; that is shown in the error box.
            try
            {
                if (!Piclib.isInitialized())
                {
                    MessageBox.Show("Library is not initialized", "Error", MessageBoxButtons.OK);
                        return;
                }
                this.UseWaitCursor = true;
                // The old image is disposed only after the new one is shown; if testColor throws,
                // the old one stays in place.
                Image old = pictureBox1.Image;
                pictureBox1.Image = MosaicCreator.testColor(c, pixelsize, x_nr, y_nr);
                if (old != null)
                    old.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
            // Reached after success or a caught error; the early return above comes before the
            // wait cursor is set.
            this.UseWaitCursor = false;
        }

        private void b_black_Click(object sender, EventArgs e)
        {
            checkColor(Color.Black);
        }

        private void b_white_Click(object sender, EventArgs e)
        {
            checkColor(Color.White);
        }

        private void b_red_Click(object sender, EventArgs e)
        {
            checkColor(Color.Red);
        }

        private void b_green_Click(object sender, EventArgs e)
        {
            checkColor(Color.Green);
        }

        private void b_blue_Click(object sender, EventArgs e)
        {
            checkColor(Color.Blue);
        }

        private void b_customColor_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked before the dialog opens, so no color is picked for a library that is not
                // ready; checkColor checks again.
                if (!Piclib.isInitialized())
                {
                    MessageBox.Show("Library is not initializedt", "Error", MessageBoxButtons.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
                return;
            }
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == DialogResult.Cancel)
                return;
            Color c = colorDialog1.Color;
            checkColor(c);
        }

        private void ColorTester_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with the attach in the constructor.
            FormGetter.detach(this);
        }
    }
}
