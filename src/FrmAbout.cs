/*
 * An About window with fixed text and a Close button; it calls FormGetter.attach when built and
 * FormGetter.detach whenever it is closing.
 */
using System;
using System.Windows.Forms;

namespace MowSaikSharp
{
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            FormGetter.attach(this);
        }

        private void b_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormGetter.detach(this);
        }
    }
}
