using System;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    public partial class Form_Asset_BReport1 : Form
    {
        public Form_Asset_BReport1()
        {
            InitializeComponent();
        }

        private void Form_Asset_BReport1_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();

            txt_Budget_Year.Text = LogonDatas.cBudgetYear;
        }

        public void setTitle(String cTitle)
        {
            this.Text = cTitle;
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate chkDate = new ThaiDate();

            chkDate.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            mtb_Start_Date.Text = chkDate.getThaiDate();

            mtb_Start_Date.Focus();
            monthCalendar1.Hide();
        }

        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate chkDate = new ThaiDate();

            chkDate.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month, monthCalendar2.SelectionEnd.Date.Year);
            mtb_Stop_Date.Text = chkDate.getThaiDate();

            mtb_Stop_Date.Focus();
            monthCalendar2.Hide();

        }

        private void btn_Start_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar1.Visible)
                monthCalendar1.Hide();
            else
                monthCalendar1.Show();
        }

        private void btn_Stop_Date_Click(object sender, EventArgs e)
        {
            if (monthCalendar2.Visible)
                monthCalendar2.Hide();
            else
                monthCalendar2.Show();
        }

        private void btn_Print1_Click(object sender, EventArgs e)
        {
        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
