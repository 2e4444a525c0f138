/*
 * Dialog that records the check status and remark for one item of a cut-paid number. The caller
 * calls setDatas, shows the dialog modally, then reads getValues. Confirming updates the existing
 * mis.gf_buy_checker row or inserts a new one; getValues then returns a pipe-joined result, and an
 * empty string in every other case.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    public partial class Form_BuyChecker2 : Form
    {
        string cCutPaidNo = "";
        string cItemNo = "";
        string cCheckStatus = "";
        string cRemark = "";
        /// <summary>
        /// Result for getValues; it stays empty unless a save succeeds.
        /// </summary>
        string cRet = "";
        public Form_BuyChecker2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before ShowDialog so the combo and remark show the row's current values and the
        /// result is reset.
        /// </summary>
        public void setDatas(string cCutNo, string cINo, string cStt, string cRem)
        {
            cCutPaidNo = cCutNo;
            cItemNo = cINo;
            cCheckStatus = cStt;
            cRemark = cRem;

            wr_ComboBox jCbb1 = new wr_ComboBox();

            // Only the leading status code is matched against the combo, for example "2" from "2,
            // ..."; an empty status leaves the combo untouched.
            if (cCheckStatus.Length >= 1)
            {
                jCbb1.setValue(cbb_CheckedStatus, cCheckStatus.Substring(0, 1));
            }

            txt_Remark.Text = cRemark;
            
            cRet = "";
        }

        private void Form_BuyChecker2_Load(object sender, EventArgs e)
        {

        }

        // ยืนยันการตรวจสอบ
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The blank combo entry trims to an empty string and fails the length test, and the
            // first character must be 1 or 2; otherwise the click does nothing.
            if (cbb_CheckedStatus.Text.Trim().Length > 1 && 
                cCutPaidNo.Length > 0 && cItemNo.Length > 0)
            {
                if ("12".IndexOf(cbb_CheckedStatus.Text.Trim().Substring(0, 1)) >= 0)
                {
                    Naga_Function jF = new Naga_Function();
                    ThaiDate jT1 = new ThaiDate();
                    DB_MIS1 dB_MIS1 = new DB_MIS1();

                    DataSet ds = dB_MIS1.DataSetSelect("select * from mis.gf_buy_checker where CutPaid_No = '" + cCutPaidNo + "'  and item_no = '" + cItemNo + "' ");

                    // Single quotes in the remark are doubled so they stay literal inside the SQL
                    // string.
                    string cRemarkSql = txt_Remark.Text.Trim().Replace("'", "''");

                    int n = 0;
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        n = dB_MIS1.SQLExecute("update mis.gf_buy_checker set Check_Status='" + cbb_CheckedStatus.Text.Trim().Substring(0, 1) + "', " +
                                                            "Remark='" + cRemarkSql + "', " +
                                                            "Post_Date='" + jF.ConvDate(jT1.getThaiDate()) + "', " +
                                                            "Update_User = '" + LogonDatas.cUserId + "' " +
                                                            "where CutPaid_No = '" + cCutPaidNo + "'  and item_no = '" + cItemNo + "' ");                        
                    }
                    else
                    {
                        // Values are positional, so their order must match the table's columns:
                        // number, item, status, remark, post date, user, then two single spaces.
                        n = dB_MIS1.SQLExecute("insert into mis.gf_buy_checker values('" + cCutPaidNo + "', " + cItemNo + ", " +
                                                     "'" + cbb_CheckedStatus.Text.Trim().Substring(0, 1) + "', " +
                                                     "'" + cRemarkSql + "', " +
                                                     "'" + jF.ConvDate(jT1.getThaiDate()) + "', " +
                                                     "'" + LogonDatas.cUserId + "', ' ', ' ')");                     
                    }

                    // บันทึกการตรวจสอบ สำเร็จ
                    if (n > 0)
                    {
                        // Returns the full combo text and the remark before quote doubling, so the
                        // caller can show them as is.
                        cRet = cCutPaidNo + "|" + 
                               cItemNo + "|" + 
                               cbb_CheckedStatus.Text.Trim() + "|" + 
                               txt_Remark.Text.Trim() + "|";

                        this.Close();
                    }                    
                    else
                    {
                        // On a failed save the dialog stays open and the result stays empty.
                        MessageBox.Show(this, "ไม่สามารถบันทึกได้", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // An empty result tells the caller to leave its row unchanged.
            cRet = "";
            this.Close();
        }

       

        // ผลการยืนยัน
        public string getValues()
        {
            return cRet;
        }
    }
}
