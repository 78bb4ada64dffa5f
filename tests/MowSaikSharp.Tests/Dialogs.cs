using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MowSaikSharp.Tests
{
    /// <summary>
    /// Answers the modal windows the program opens, one answer each, in order: the text of the
    /// button to press, or a full path for a file dialog. Keeps the captions of the windows answered.
    /// </summary>
    class Dialogs : IDisposable
    {
        public List<string> captions = new List<string>();
        private Queue<string> answers;
        private Form answered;
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Dialogs(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Interval = 50;
            timer.Tick += answer;
            timer.Start();
        }

        private void answer(object sender, EventArgs e)
        {
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            if (!open.Contains(answered))
                answered = null;
            Form dialog = open.LastOrDefault(f => f.Modal);
            if (dialog == null || dialog == answered || answers.Count == 0)
                return;
            answered = dialog;
            string text = answers.Dequeue();
            captions.Add(dialog.Text);
            Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text);
            if (button == null)
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
                button = dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
            }
            button.PerformClick();
        }

        /// <summary>
        /// Runs the message loop until done holds or ten seconds have passed, and says which.
        /// </summary>
        public static bool wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
