// Stands in for Naga_OfficeLib1.FormPG1 of the maker's library Naga_OfficeLib1, which can't be
// had: a small modeless progress window shown while the program uploads, downloads or copies
// files (Form_AttractFile1.cs:174-215): SetTitle, Show, AddPos/SetPos (percent, SetPos(100) at
// the end), Close, Dispose.
using System.Drawing;
using System.Windows.Forms;

namespace Naga_OfficeLib1
{
    public class FormPG1 : Form
    {
        private readonly Label title = new Label();
        private readonly ProgressBar bar = new ProgressBar();

        public FormPG1()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 70);
            title.SetBounds(12, 10, 336, 20);
            bar.SetBounds(12, 36, 336, 22);
            bar.Minimum = 0;
            bar.Maximum = 100;
            Controls.Add(title);
            Controls.Add(bar);
        }

        public void SetTitle(string text)
        {
            Text = text;
            title.Text = text;
            Refresh();
        }

        /// <summary>Shows the window and paints it at once, since the caller goes on working on this thread.</summary>
        public new void Show()
        {
            base.Show();
            Refresh();
        }

        public void AddPos(int step)
        {
            SetPos(bar.Value + step);
        }

        public void SetPos(int percent)
        {
            bar.Value = percent < 0 ? 0 : (percent > 100 ? 100 : percent);
            bar.Refresh();
        }
    }
}
