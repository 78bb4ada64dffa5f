/*
 * A settings dialog that loads the current Config values into numeric fields when built and writes
 * them back on Save. Saving first asks Config.lockConfig for the lock; if that fails, an error box
 * appears, nothing is written and the window stays open. Otherwise every field is cast to int and
 * stored, the lock is released, saveConfig runs and the window closes. Cancel closes without
 * writing anything.
 */
using System;
using System.Windows.Forms;

namespace MowSaikSharp
{
    public partial class FrmOptions : Form
    {
        public FrmOptions()
        {
            InitializeComponent();
            FormGetter.attach(this);

            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum, so every stored Config value must fit the designer's ranges or
            // construction fails.
            num_libScanWidth.Value = Config.libScanWidth;
            num_libScanHeight.Value = Config.libScanHeight;
            num_tileWidth.Value = Config.tileWidth;
            num_tileHeight.Value = Config.tileHeight;
            num_shrinkFactor.Value = Config.shrink_factor;
            num_minEdgeLength.Value = Config.min_edge_length;
            num_repeatDistance.Value = Config.repeatDistance;
            num_adjustColor.Value = Config.adjustColor;
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            if (!Config.lockConfig())
            {
                MessageBox.Show("Config is currently in use. No change possible.", "Error", MessageBoxButtons.OK);
                return;
            }
            Config.libScanWidth = (int)num_libScanWidth.Value;
            Config.libScanHeight = (int)num_libScanHeight.Value;
            Config.tileWidth = (int)num_tileWidth.Value;
            Config.tileHeight = (int)num_tileHeight.Value;
            Config.shrink_factor = (int)num_shrinkFactor.Value;
            Config.min_edge_length = (int)num_minEdgeLength.Value;
            Config.repeatDistance = (int)num_repeatDistance.Value;
            Config.adjustColor = (int)num_adjustColor.Value;
            Config.unlockConfig();
            Config.saveConfig();
            Close();
        }

        private void b_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormGetter.detach(this);
        }
    }
}
