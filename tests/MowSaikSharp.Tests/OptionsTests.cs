/*
 * Checks that saving the options window closes it, copies its numeric fields into Config and
 * writes them to Config.mwc, that loading that file restores them, that a file holding only the
 * LibScanSize entry throws, and that loading a missing file leaves tileWidth 80 and repeatDistance
 * 1.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MowSaikSharp.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void SavedSettingsBecomeConfigAndLandInConfigFile()
        {
            string old = Environment.CurrentDirectory;
            string folder = Pictures.newFolder();
            // Config.mwc is a relative path, so switching the working directory makes it be
            // written and read inside the fresh temp folder.
            Environment.CurrentDirectory = folder;
            try
            {
                FormGetter.CreateOrFocusOptions();
                FrmOptions options = FormGetter.getOptions();
                ((NumericUpDown)options.Controls.Find("num_tileWidth", true)[0]).Value = 40;
                ((NumericUpDown)options.Controls.Find("num_tileHeight", true)[0]).Value = 25;
                ((NumericUpDown)options.Controls.Find("num_repeatDistance", true)[0]).Value = 0;
                ((Button)options.Controls.Find("b_save", true)[0]).PerformClick();

                Assert.Null(FormGetter.getOptions());
                Assert.Equal(40, Config.tileWidth);
                Assert.Equal(0, Config.repeatDistance);
                // Resetting first means the asserts below can pass only if the values came back
                // from the file.
                Config.setDefaultValues();
                Config.loadConfig("Config.mwc");
                Assert.Equal(40, Config.tileWidth);
                Assert.Equal(25, Config.tileHeight);
                Assert.Equal(0, Config.repeatDistance);
                Assert.Equal(30, Config.libScanWidth);

                File.WriteAllText("short.mwc", "Config\nLibScanSize\n30\n");
                Assert.ThrowsAny<Exception>(() => Config.loadConfig("short.mwc"));
                Config.loadConfig("missing.mwc");
                Assert.Equal(80, Config.tileWidth);
                Assert.Equal(1, Config.repeatDistance);
            }
            finally
            {
                Environment.CurrentDirectory = old;
                // Config is static, so defaults are restored to keep 40 and 0 out of later tests.
                Config.setDefaultValues();
                Directory.Delete(folder, true);
            }
        }
    }
}
