/*
 * Checks that FormGetter tracks a new FrmMain until it closes, and that About is reused while open
 * but recreated after closing; parallel test runs are turned off for the whole assembly.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MowSaikSharp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowRegistersAndShowsNoLibrary()
        {
            // With the library reset, the path box is expected to read "none".
            Piclib.reset();
            FrmMain main = new FrmMain();
            try
            {
                Assert.Same(main, FormGetter.getMain());
                Assert.Equal("none", main.Controls.Find("tx_libPath", true)[0].Text);
                main.Show();
                main.Close();
                Assert.Null(FormGetter.getMain());
            }
            finally
            {
                // Runs even when an assert fails, so the main window stays attached to
                // MosaicCreator.subject for no later test.
                MosaicCreator.subject.detach(main);
            }
        }

        [Fact]
        public void AboutOpensOnceAndAgainAfterClosing()
        {
            FormGetter.CreateOrFocusAbout();
            FrmAbout about = FormGetter.getAbout();
            Assert.NotNull(about);
            // A second call while About is open keeps the same instance.
            FormGetter.CreateOrFocusAbout();
            Assert.Same(about, FormGetter.getAbout());

            about.Close();
            Assert.Null(FormGetter.getAbout());
            FormGetter.CreateOrFocusAbout();
            Assert.NotSame(about, FormGetter.getAbout());
            FormGetter.getAbout().Close();
        }
    }
}
