/*
 * Asks for a budget year and checks that it is a four-character whole number. It then opens
 * frm_meterial_in2 modally with that year and closes itself.
 */
using System;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_Budget_Year : Form
    {
        public frm_Budget_Year()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            ////Check ปีงบประมาณ ว่าถูกต้องหรือไม่
            if (ChkYear().ToString() == "0") { }
            else if (txt_Budget_Year.Text.Trim().Length != 4)
               {
                      // ChkYear shows its own message when parsing fails, so only the length
                      // problem is reported here. Because parsing drops leading zeros, "0257"
                      // becomes "257" and fails this check.
                      MessageBox.Show(this, "กรุณาใส่ปีงบประมาณให้ครบก่อนครับ  อย่างเช่น  2557", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
                   else 
                   {
                       // The year is passed on as trimmed text. This form waits for the dialog,
                       // then disposes it and closes.
                       frm_meterial_in2 fri = new frm_meterial_in2();
                       fri.SetDatas(txt_Budget_Year.Text.Trim());
                       fri.ShowDialog(this);
                       fri.Dispose();
                       Close();
                   }          
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// ตรวจสอบข้อมูลปี ว่าถูกต้องหรือไม่
        /// </summary>
        /// <returns>0=ไม่ถูกต้อง,1=ถูกต้อง</returns>
        private string ChkYear()
        {
            string cc = "0";
            //ChkYear ว่าเป็นตัวเลขหรือไม่
            try
            {
                // Rewrites the box with the parsed number, dropping spaces and leading zeros. The
                // result is the string "1" or "0", not a number.
                txt_Budget_Year.Text = int.Parse(txt_Budget_Year.Text).ToString();
                cc = "1";
            }
            catch 
            {
                MessageBox.Show(this, "กรุณากรอกข้อมูลปีงบประมาณเป็นตัวเลขด้วยครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_Budget_Year.Focus();
            }
            return cc;
            
 
        }

        private void txt_Budget_Year_Leave(object sender, EventArgs e)
        {
            ChkYear();
        }

        private void frm_Budget_Year_Load(object sender, EventArgs e)
        {
            // Default year shown on open; the designer's MaxLength limits input to four
            // characters.
            txt_Budget_Year.Text = "2559";
        }

    }
}
