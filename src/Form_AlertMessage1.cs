/*
 * Shows a block of notices in a read-only scrolling box. The caller may call ClearText, adds lines
 * with AppendText, then shows the form; OK or Enter closes it. The controls are built directly in
 * the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// หน้าต่างแจ้งเตือน (ข้อความหลายบรรทัด อ่านอย่างเดียว)
    /// </summary>
    public class Form_AlertMessage1 : Form
    {
        private TextBox txt_Message;
        private Button btn_Ok;

        public Form_AlertMessage1()
        {
            this.txt_Message = new TextBox();
            this.btn_Ok = new Button();
            this.txt_Message.Location = new Point(8, 8);
            this.txt_Message.Multiline = true;
            this.txt_Message.ReadOnly = true;
            this.txt_Message.ScrollBars = ScrollBars.Vertical;
            this.txt_Message.Size = new Size(610, 380);
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new Point(565, 394);
            this.btn_Ok.Size = new Size(53, 37);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.AcceptButton = this.btn_Ok;
            this.BackColor = Color.FromArgb(255, 224, 192);
            this.ClientSize = new Size(626, 438);
            this.Controls.Add(this.txt_Message);
            this.Controls.Add(this.btn_Ok);
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "รายการแจ้งเตือน";
        }

        public void ClearText()
        {
            // Lets one window be reused for a fresh batch of notices without the earlier text.
            txt_Message.Clear();
        }

        public void AppendText(string cText)
        {
            // A TextBox breaks lines only on a carriage return and line feed pair, so each bare
            // "\n" becomes Environment.NewLine; for example "a\nb" shows on two lines.
            txt_Message.AppendText(cText.Replace("\n", Environment.NewLine));
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
