/*
 * Offers a fixed list for one choice. The caller fills it through addItem before showing it, then
 * reads getValues after it closes: the chosen item's text after OK, Enter or a double-click, and
 * an empty string after cancel, Escape or closing with no choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    /// <summary>
    /// เลือกรายการ 1 รายการจากรายการที่กำหนด (addItem) ; getValues ส่งข้อความของรายการที่เลือก, "" เมื่อยกเลิก
    /// </summary>
    public class FormFind1 : Form
    {
        private ListBox listBox1;
        private Button btn_Ok;
        private Button btn_Cancel;
        private string cValues = "";

        public FormFind1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            this.listBox1.Location = new Point(4, 4);
            this.listBox1.Size = new Size(520, 400);
            this.listBox1.DoubleClick += new EventHandler(this.btn_Ok_Click);
            this.btn_Ok.Image = global::MiriZa.Properties.Resources.apply;
            this.btn_Ok.Location = new Point(386, 410);
            this.btn_Ok.Size = new Size(53, 37);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Image = global::MiriZa.Properties.Resources.cancel;
            this.btn_Cancel.Location = new Point(463, 410);
            this.btn_Cancel.Size = new Size(53, 37);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.BackColor = Color.FromArgb(192, 255, 192);
            this.ClientSize = new Size(527, 452);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new Font("CordiaUPC", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 222);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormFind1";
            this.Text = "เลือกรายการ";
            this.ResumeLayout(false);
        }

        public void addItem(string cItem)
        {
            listBox1.Items.Add(cItem);
        }

        public string getValues()
        {
            return cValues;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no selection, the dialog stays open.
            if (listBox1.SelectedIndex < 0) return;
            cValues = listBox1.SelectedItem.ToString();
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            cValues = "";
            this.Close();
        }
    }
}
