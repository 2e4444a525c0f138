/*
 * Checks a user id and password against the operator table and stores the matched user in the
 * static LogonDatas fields. It then opens the main form and checks whether the current software
 * version is recorded. If no matching version row is found, or the query fails, it starts a local
 * updater when one exists and otherwise shows an error box, then exits in either case.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace MiriZa
{
    public partial class frm_login : Form
    {
        public frm_login()
        {
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            bool chk = false;

            DB_MIS1 datacon = new DB_MIS1();

            DataSet ds = new DataSet();
            // Only ids beginning with gf can match. Both inputs are passed through SqlText before
            // they are placed inside the quoted literals.
            ds = datacon.DataSetSelect("select * from mis.gf_Operator where user_id like 'gf%' and user_id='" + SqlText(txt_user_id.Text) + "' and user_password='" + SqlText(txt_user_password.Text) + "' ");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used. Name and right are trimmed; id and
                    // department are stored as read.
                    LogonDatas.cUserId = ds.Tables[0].Rows[0]["user_id"].ToString();
                    LogonDatas.cUserName = ds.Tables[0].Rows[0]["user_name"].ToString().Trim();
                    LogonDatas.cUserDepartment = ds.Tables[0].Rows[0]["user_department"].ToString();
                    LogonDatas.cUserRight = ds.Tables[0].Rows[0]["user_right"].ToString().Trim();
                    LogonDatas.cBudgetYear = new ProjectPublicDatas().getBudgetYear();

                    chk = true;
                }
            }

            if (chk)
            {
                // The main form is shown, owned by this form, before the version check runs. This
                // form is hidden rather than closed, so it stays alive as the owner.
                frm_main frm = new frm_main();
                frm.Show(this);
                this.Hide();

                /*
                 *      Check Version
                 */


                DataSet ds99 = new DataSet();
                this.Cursor = Cursors.WaitCursor;

                try
                {

                    // If this throws, ds99 remains the empty DataSet created above, which has no
                    // tables, so sx becomes "0" just as it does when no row matches.
                    ds99 = datacon.DataSetSelect("select * from mis.gf_ProData  where gf3_version='" + new ProjectPublicDatas().getSoftwareVersion() + "' ");

                }
                catch
                {

                }

                this.Cursor = Cursors.Default;
                string sx;

                if (ds99.Tables.Count > 0)
                {
                    if (ds99.Tables[0].Rows.Count > 0)
                    {
                        sx = "1";
                    }
                    else
                    {
                        sx = "0";
                    }
                }
                else
                {
                    sx = "0";
                }

                // "0" means no gf_ProData row carries this build's version string.
                if (sx.Equals("0"))
                {

                    if (File.Exists("C:\\MiriZa\\UAsset01.exe"))
                    {

                        System.Diagnostics.Process proce;
                        proce = System.Diagnostics.Process.Start("C:\\MiriZa\\UAsset01.exe");
                        // Waits at most 1000 ms for the started process before closing this form
                        // and exiting.
                        proce.WaitForExit(1000);
                        this.Close();
                        Application.Exit();
                    }
                    else
                    {
                        new ErrorBox(this, "โปรแกรมมีการปรับปรุงใหม่ กรุณา DownLoad ได้ที่ http://203.0.113.10/Downloads/GarlaRia.zip แล้ว Extract ไปไว้ที่ C:\\MiriZa");
                        this.Close();
                        Application.Exit();
                    }
                }

                /*
                 *      End Check Version
                 */
            }
            else
            {
                MessageBox.Show("รหัสผู้ใช้ หรือ รหัสผ่านไม่ถูกต้อง!");
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because the form's CancelButton is set to
            // btn_cancel.
            this.Close();
        }
    }
}
