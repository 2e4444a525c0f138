/*
 * Shows a centred, fixed-size dialog that has no close box and holds one progress bar from 0 to
 * 100. The caller moves the bar with SetValue or AddValue while its own work runs on the UI
 * thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// หน้าต่างแสดงความคืบหน้า (0 - 100)  : Show, SetValue, AddValue, Close
    /// </summary>
    public class frm_progress1 : Form
    {
        private ProgressBar progressBar1;

        public frm_progress1()
        {
            this.progressBar1 = new ProgressBar();
            this.progressBar1.Location = new Point(12, 12);
            this.progressBar1.Size = new Size(400, 30);
            this.progressBar1.Maximum = 100;
            this.ClientSize = new Size(424, 54);
            this.Controls.Add(this.progressBar1);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "กำลังประมวลผล...";
        }

        public void SetValue(int iValue)
        {
            // The value is clamped to the bar's range, so 130 shows as 100 and -5 as 0. DoEvents
            // lets the bar repaint between steps of the caller's work.
            progressBar1.Value = System.Math.Max(0, System.Math.Min(100, iValue));
            Application.DoEvents();
        }

        public void AddValue(int iValue)
        {
            // The step is added to the bar's current value, so 95 plus 10 ends at 100 through
            // SetValue's clamp.
            SetValue(progressBar1.Value + iValue);
        }
    }
}
