/*
 * Records the winner of an asset auction sale as a row of mis.Asset1_SellOut2_Head: base price,
 * offered price, their difference, the winning supplier and the disposal record it refers to. The
 * caller builds the form, calls SetDatas (a blank number for a new entry, an existing number to
 * open that record), shows it, and then reads GetResult for the numbers saved. Form load fills the
 * disposal list from mis.Asset1_Dispose_Head, and typing in either price box recomputes the
 * difference. Save checks the input, then either inserts a row with a new running number or
 * updates the open record. Print1 then fills a Word template from the saved row, and cEditStt
 * together with the reference number box decides which save path runs and what gets printed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using System.IO;
using wr_Lib1.ThaiFunction;
using Naga_OfficeLib1.msOffice;
using Naga_OfficeLib1;

namespace MiriZa
{
    /// <summary>
    /// Managing firm's properties system, auction winner of an asset sale.
    /// </summary>
    public partial class Form_VCSellAsset2 : Form
    {
        #region VARIABLES
        /// <summary>
        /// Start variables
        /// </summary>
            /// <summary>
            /// Variables in Array
            /// </summary>
            ArrayList aData = new ArrayList();
            int nCol=0;
            int nRow=0;
            ArrayList aResult = new ArrayList();
            /// <summary>
            /// Save mode: "0" inserts a new record, "1" updates the record named in txt_Refer_No;
            /// SetDatas switches it to "1" whenever a reference number is given.
            /// </summary>
            string cEditStt = "0";
            /// <summary>
            /// Number of the record opened in edit mode, as passed to SetDatas.
            /// </summary>
            string cReqNo = "";
        /// <summary>
        /// End variables
        /// </summary>
        #endregion VARIABLES

        #region INITIAL_MANAGING
        /// <summary>
        /// Start initialize
        /// </summary>
        public Form_VCSellAsset2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set initial datas
        /// </summary>
        public void SetDatas(string cEStt , string cReferNo)
        {
            // Any non-blank cReferNo forces edit mode below, whatever cEStt holds.
            cEditStt = cEStt;  // 0 or 1=Edit Mode
            cReqNo = cReferNo;  // In Edit mode
            // Each price assignment fires TextChanged, so Calculate1 rewrites txt_diff_price as
            // "0"; setting the difference last leaves it at "0.00".
            txt_base_price.Text = "0.00";
            txt_req_price.Text = "0.00";
            txt_diff_price.Text = "0.00";
            if (cReferNo.Trim() != "")
            {
                cEditStt = "1";   // Edit mode
                LoadData(cReqNo);  // Load data
            }
        }

        /// <summary>
        /// Procedure load data
        /// </summary>
        /// <param name="cNo"></param>
        private void LoadData(String cNo)
        {
            String cSql = "";
            DB_MIS1 DB1 = new DB_MIS1();
            // Single quotes are doubled so the number stays one SQL string literal; rows whose chk
            // is x or X are treated as deleted and never load.
            cSql = " select * from mis.Asset1_SellOut2_Head where ASell2_No='" + cNo.Replace("'", "''") + "' and chk not in ('x','X') ";
            DataSet DsData = DB1.DataSetSelect(cSql);

            // Saving and date editing stay off unless a live record is found and the form is in
            // edit mode with an empty Chk flag, so a checked record opens read-only.
            bt_Save.Enabled = false;
            mtb_Refer_Date.Enabled = false;
            btn_Refer_Date.Enabled = false;
            Boolean bPass = false;
            if (DsData.Tables.Count > 0 && DsData.Tables[0].Rows.Count > 0) {
                bPass = true;
                txt_Refer_No.Text = DsData.Tables[0].Rows[0]["ASell2_No"].ToString();
                // If the column holds yyyy-MM-dd text, ChkDate turns it into dd/MM/yyyy to fit the
                // 00/00/0000 mask.
                mtb_Refer_Date.Text = ChkDate(DsData.Tables[0].Rows[0]["ASell2_Date"].ToString());
                // Setting both prices triggers Calculate1 through TextChanged, and the stored
                // Diff_Price assigned just after replaces the recomputed value.
                txt_base_price.Text = DsData.Tables[0].Rows[0]["Base_Price"].ToString();
                txt_req_price.Text = DsData.Tables[0].Rows[0]["Req_Price"].ToString();
                txt_diff_price.Text = DsData.Tables[0].Rows[0]["Diff_Price"].ToString();

                txt_supp_id.Text = DsData.Tables[0].Rows[0]["Supp_Id"].ToString();
                txt_supp_name.Text = DsData.Tables[0].Rows[0]["Supp_Name"].ToString();

                wr_ComboBox myFunction = new wr_ComboBox();
                // Chooses the list entry matching the stored disposal number.
                myFunction.setValue(cbb_ADisp_No, DsData.Tables[0].Rows[0]["ADisp_No"].ToString());

                if (cEditStt == "1" && DsData.Tables[0].Rows[0]["Chk"].ToString().Trim() == "")  {
                    bt_Save.Enabled = true;
                    mtb_Refer_Date.Enabled = true;
                    btn_Refer_Date.Enabled = true;
                }
            }
            // With no record found there is nothing to print, so printing is disabled.
            if (!bPass) {
                bt_Print.Enabled = false;
            }
        }


        /// <summary>
        /// Get Datas
        /// </summary>
        /// <returns></returns>
        public ArrayList GetResult() {
            // Holds the reference number added by each successful save, in save order; it stays
            // empty if nothing was saved.
            return aResult;
        }

        /// <summary>
        /// When Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_VCSellAsset2_Load(object sender, EventArgs e)
        {
        /// <summary>
        /// Start Managing :: Connecting with Database and Declaring Variables
        /// </summary>
            monthCalendar1.Hide();
            DB_MIS1 DB1 = new DB_MIS1();
            Naga_OfficeLib1.Naga_Function myFunction = new Naga_Function();
            // Newest disposal numbers come first because of the descending sort; rows flagged x or
            // X are left out.
            string cSql = " select * from mis.Asset1_Dispose_Head where Chk not in ('x','X') order by ADisp_No desc ";
            DataSet DsData = DB1.DataSetSelect(cSql);
            if (DsData.Tables.Count > 0 && DsData.Tables[0].Rows.Count > 0) {
                // The list is cleared only when rows come back, so an empty query leaves any
                // existing items in place.
                cbb_ADisp_No.Items.Clear();
                for (int i = 0; i < DsData.Tables[0].Rows.Count; i++) {
                    // Each item reads "number, dd/MM/yyyy, amount", for example "AD000123,
                    // 03/12/2012, 1500.00"; Save later takes the disposal number back from the
                    // first eight characters.
                    cbb_ADisp_No.Items.Add(DsData.Tables[0].Rows[i]["ADisp_No"].ToString() + ", " + ChkDate(DsData.Tables[0].Rows[i]["ADisp_Date"].ToString().Trim())
                        + ", " + myFunction.getDouble(DsData.Tables[0].Rows[i]["Total_Amount"].ToString().Trim()).ToString("0.00"));
                }
            }
        /// <summary>
        /// Stop Managing :: Connecting with Database and Declaring Variables
        /// </summary>
        }

        /// <summary>
        /// View Calendar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Refer_Date_Click(object sender, EventArgs e)
        {
            // Toggles the calendar that Form load hides.
            if (monthCalendar1.Visible) {
                monthCalendar1.Hide();
            } else {
                monthCalendar1.Show();
            }
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate TD = new ThaiDate();
            // SelectionEnd is used, so when a range is chosen the last day of the range is taken.
            TD.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month, monthCalendar1.SelectionEnd.Date.Year);
            // ThaiDate formats the picked date for the masked box, which Save later checks with
            // CheckThaiDate.
            mtb_Refer_Date.Text = TD.getThaiDate();
            mtb_Refer_Date.Focus();
            monthCalendar1.Hide();
        }

        /// <summary>
        /// Find Supplier
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Find_Supp_Click(object sender, EventArgs e)
        {
            frm_Find_Supplier openFrm = new frm_Find_Supplier();
            openFrm.ShowDialog(this);
            // An empty list leaves both supplier boxes unchanged.
            ArrayList aList = openFrm.getDatas();
            if (aList.Count > 0) {
                // The first entry is split on commas: part 0 becomes the id and part 1 the name,
                // so text after a second comma is dropped.
                string[] cData = aList[0].ToString().Split(',');
                // An entry without a comma clears both boxes instead of keeping the old supplier.
                if (cData.Length < 2) {
                    txt_supp_id.Text = "";
                    txt_supp_name.Text = "";
                } else {
                    txt_supp_id.Text = cData[0].ToString();
                    txt_supp_name.Text = cData[1].ToString();
                }
            }
        }
        
        /// <summary>
        /// Save Datas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Procedure to save data
        /// </summary>
        private void Save()
        {
        /// <summary>
        /// Start checking data;
        /// </summary>
            ThaiDate TD = new ThaiDate();
            // Checks run in a fixed order, and the first failure shows its message and stops the
            // save: date, supplier, disposal reference, then prices.
            if (TD.CheckThaiDate(mtb_Refer_Date.Text) == false) {
                MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The id box holds at most 13 characters, so this accepts only a full 13-character id.
            if (txt_supp_id.Text.Trim().Length < 13) {
                MessageBox.Show(this, "กรุณาเลือก ใส่ข้อมูลผู้ขายด้วย", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cbb_ADisp_No.Text.Trim().Length < 1) {
            	MessageBox.Show(this, "กรุณาใส่ อ้างถึงการขาย ด้วย", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            decimal nBasePrice, nReqPrice, nDiffPrice;
            // Thousands separators are removed and the invariant culture is used, so "1,500.00"
            // parses as 1500.00 whatever the machine locale; all three prices must parse.
            if (!decimal.TryParse(txt_base_price.Text.Trim().Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out nBasePrice)
                || !decimal.TryParse(txt_req_price.Text.Trim().Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out nReqPrice)
                || !decimal.TryParse(txt_diff_price.Text.Trim().Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out nDiffPrice)) {
                MessageBox.Show(this, "กรุณาใส่ราคาเป็นตัวเลข", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        /// <summary>
        /// End checking data;
        /// </summary>
            
            DB_MIS1 Dbs = new DB_MIS1();  // connect to DB server

            wr_GenSQLStatement genStatement = new wr_GenSQLStatement();

            // Nothing is written unless the user confirms.
            if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                if (cEditStt == "0") {

        // ---------------------------------------------
	                	String cSql = " select substring(Byear,3,2) as Byear from mis.AssetRunNo2 ";
	                    DataSet DsData = Dbs.DataSetSelect(cSql);
	                    string cR1 = DsData.Tables[0].Rows[0][0].ToString() + "AQ";
	        // --------------------------------------------

                    genStatement.setRunning(cR1 + "$0", "select Byear,AD3_No from mis.AssetRunNo2", "update  mis.AssetRunNo2 set AD3_No = AD3_No+1", 1, 4, 1);
                    // "$0" here and in cR1 is the slot that setRunning fills with the running
                    // number, so the key stored matches the number returned below.
                    genStatement.AddField("ASell2_No", "'$0'");
                    genStatement.AddField("ASell2_Date", ChkDate(mtb_Refer_Date.Text));

                    // Invariant formatting writes a '.' decimal point in the SQL whatever the
                    // locale.
                    genStatement.AddField("Base_Price", nBasePrice.ToString(CultureInfo.InvariantCulture));
                    genStatement.AddField("Req_Price", nReqPrice.ToString(CultureInfo.InvariantCulture));
                    genStatement.AddField("Diff_Price", nDiffPrice.ToString(CultureInfo.InvariantCulture));
                    // The first eight characters of the list text are stored only when none of
                    // them is blank after trimming; otherwise a single space is stored.
                    if (cbb_ADisp_No.Text.Length >= 8 && cbb_ADisp_No.Text.Substring(0,8).Trim().Length >= 8) {
                        genStatement.AddField("ADisp_No", cbb_ADisp_No.Text.Substring(0, 8).Trim());
                    } else {
                        genStatement.AddField("ADisp_No", " ");
                    }
                    genStatement.AddField("Supp_Id", txt_supp_id.Text.Trim());
                    genStatement.AddField("Supp_Name", txt_supp_name.Text.Trim());

                    genStatement.AddField("User_Id", LogonDatas.cUserId);
                    // A blank Chk marks the record as live and still editable, which LoadData
                    // tests before allowing edits.
                    genStatement.AddField("Chk", " ");
                    genStatement.AddField("Delete_User", " ");
                    genStatement.AddField("Delete_Date", " ");

                    genStatement.createInsert("mis.Asset1_SellOut2_Head");
                    // The result text is read as "flag,number": a positive flag means the insert
                    // succeeded and the second part is the number that was assigned.
                    string cSql1 = Dbs.SQLExecuteRun2(genStatement.Serialization());
                    string[] cRes = cSql1.Split(',');
                    int nFlag = int.Parse(cRes[0].ToString());
                    if (nFlag > 0) {
                        // Showing the new number is what lets Print1 find the saved row.
                        txt_Refer_No.Text = cRes[1].ToString().Trim();
                        aResult.Add(cRes[1].ToString().Trim());

       // ---------------------------------------------- Print1 ---------
		                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Printing runs right after a save; Save stays disabled afterwards so
                            // the same entry cannot be inserted twice.
                            Print1();
		                    bt_Save.Enabled = false;
		                    bt_Print.Enabled = true;

		       // --------------------------------------------
                    } else {
                        MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                } else if (cEditStt == "1" && txt_Refer_No.Text.Trim().Length >= 8) {

                    string cReNo = txt_Refer_No.Text.Trim();

                    // ASell2_No, Chk and the delete fields are not in the update, so the key and
                    // status of the record stay as they were.
                    genStatement.AddField("ASell2_Date", ChkDate(mtb_Refer_Date.Text));

                    genStatement.AddField("Base_Price", nBasePrice.ToString(CultureInfo.InvariantCulture));
                    genStatement.AddField("Req_Price", nReqPrice.ToString(CultureInfo.InvariantCulture));
                    genStatement.AddField("Diff_Price", nDiffPrice.ToString(CultureInfo.InvariantCulture));
                    if (cbb_ADisp_No.Text.Length >= 8 && cbb_ADisp_No.Text.Substring(0, 8).Trim().Length >= 8) {
                        genStatement.AddField("ADisp_No", cbb_ADisp_No.Text.Substring(0, 8).Trim());
                    } else {
                        genStatement.AddField("ADisp_No", " ");
                    }
                    genStatement.AddField("Supp_Id", txt_supp_id.Text.Trim());
                    genStatement.AddField("Supp_Name", txt_supp_name.Text.Trim());
                    genStatement.AddField("User_Id", LogonDatas.cUserId);

                    // The WHERE clause names the record by its number with quotes doubled; success
                    // is a positive count of affected rows.
                    genStatement.createUpdate("mis.Asset1_SellOut2_Head", " ASell2_No='" + cReNo.Replace("'", "''") + "' ");
                    if (Dbs.SQLExecuteRun(genStatement.Serialization()) > 0) {

                        aResult.Add(cReNo);
       // ---------------------------------------------- Print1 ---------
		                    MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Print1();
		                    bt_Save.Enabled = false;
		                    bt_Print.Enabled = true;
                            mtb_Refer_Date.Enabled = false;
                            btn_Refer_Date.Enabled = false;
		       // --------------------------------------------
                    } else {
                        MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// When push Cancel Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Print Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            Print1();
        }

        /// <summary>
        /// Procedure for print datas
        /// </summary>
        private void Print1() {
            
            /// Save file
            ProjectPublicDatas project2 = new ProjectPublicDatas();
            // The Temp folder under the report path is created if missing; failure to create it is
            // ignored and printing goes on.
            if (Directory.Exists(project2.getPathReport() + @"\Temp") == false){
                try
                {
                    Directory.CreateDirectory(project2.getPathReport() + @"\Temp");
                }
                catch (Exception)
                {
                }
            }

            // Print stays disabled while the document is built and is enabled again on every exit
            // path.
            bt_Print.Enabled = false;
            String cNo = txt_Refer_No.Text.Trim();
            String cSql = "";
            DB_MIS1 Db1 = new DB_MIS1();

            // The supplier address comes from mis.gf_Supplier, matched by Supp_Id against Tax_No;
            // with no match the left join and isnull give a single space.
            cSql = " select a.*,isnull(b.Supp_Address,' ') as Supp_Address from (select * from mis.Asset1_SellOut2_Head where chk not in ('x','X') " +
                   "  and ASell2_No='" + cNo.Replace("'", "''") + "') a left join " +
                   "  mis.gf_Supplier b on a.Supp_Id=b.Tax_No ";
            DataSet DsData = Db1.DataSetSelect(cSql);

            if (DsData.Tables.Count > 0 && DsData.Tables[0].Rows.Count > 0) {


                // Export data to record
                Naga_Function myFunctionA = new Naga_Function();
                Naga_OfficeLib1.Naga_File myFunction = new Naga_OfficeLib1.Naga_File();
                // The template is copied to a working file so the replacements below never alter
                // AS_Announce1.doc itself.
                if (myFunction.CopyFile(project2.getPathReport() + "AS_Announce1.doc", project2.getPathReport() + "AS_Announce1_p.doc", true, true) == false) {
                    bt_Print.Enabled = true;
                    MessageBox.Show("สำเนาแฟ้มไม่ได้");
                    return;
                }

                msWord Word1 = new msWord();

                Word1.Open(project2.getPathReport() + "AS_Announce1_p.doc", false);
                Word1.Replace("[cNo]", DsData.Tables[0].Rows[0]["ASell2_No"].ToString());
                Word1.Replace("[Supp_Name]", DsData.Tables[0].Rows[0]["Supp_Name"].ToString());
                
                Word1.Replace("[Address]", DsData.Tables[0].Rows[0]["Supp_Address"].ToString());
                // "N2" adds separators and two decimals, so 1500 becomes "1,500.00"; the matching
                // Thai field spells the same amount out in words.
                Word1.Replace("[Average_Amount]", myFunctionA.getDouble(DsData.Tables[0].Rows[0]["Base_Price"].ToString()).ToString("N2"));
                Word1.Replace("[Average_AmountThai]", new BahtText().getBahtText(myFunctionA.getDouble(DsData.Tables[0].Rows[0]["Base_Price"].ToString().Trim())));
                Word1.Replace("[Bid_Amount]", myFunctionA.getDouble(DsData.Tables[0].Rows[0]["Req_Price"].ToString()).ToString("N2"));
                Word1.Replace("[Bid_AmountThai]", new BahtText().getBahtText(myFunctionA.getDouble(DsData.Tables[0].Rows[0]["Req_Price"].ToString().Trim()))); 
                Word1.Replace("[Overpriced_Amount]", myFunctionA.getDouble(DsData.Tables[0].Rows[0]["Diff_Price"].ToString()).ToString("N2"));

                // The stored date is yyyy-MM-dd, so its first four characters are the year.
                Word1.Replace("[year]", DsData.Tables[0].Rows[0]["ASell2_Date"].ToString().Substring(0,4));
                // ChkDate turns the stored yyyy-MM-dd date into dd/MM/yyyy before ThaiDate builds
                // its long form.
                Word1.Replace("[comm_date]", new ThaiDate(ChkDate(DsData.Tables[0].Rows[0]["ASell2_Date"].ToString())).getLongThaiDate());
               
                // The filled document is left open in Word for the user to print or save.
                Word1.SetVisible(true);  // View word
            }
            bt_Print.Enabled = true;
        }

        /// <summary>
        /// Procedure for Adjust date format for AD system
        /// Input Date Example  : 03/12/2012
        /// Output Date Example : 2012-12-03
        /// </summary>
        /// <param name="cDate"></param>
        /// <returns></returns>
        public String ChkDate(String cDate)
        {
            String cDate1 = "";
            // Only 10-character input is converted, so anything else returns an empty string.
            if (cDate.Trim().Length == 10)
            {
                String[] S1 = cDate.Split('-');
                if (S1.Length == 3)
                {
                    // Splitting on '-' with three parts handles the reverse direction too:
                    // "2012-12-03" becomes "03/12/2012".
                    cDate1 = S1[2] + "/" + S1[1] + "/" + S1[0];
                }
                else
                {
                    S1 = cDate.Split('/');
                    cDate1 = S1[2] + "-" + S1[1] + "-" + S1[0];
                }
            }
            return cDate1;
        }

        /// <summary>
        /// Procedure for Calculate the difference between base price and offered price.
        /// </summary>
        private void Calculate1() {
            // Start Calculation
            Naga_Function myFunction = new Naga_Function();
            // If either price cannot be read, the exception is swallowed and the difference shows
            // 0.
            double nDiff = 0;
            try{
                double nValue1 = myFunction.getDouble(txt_base_price.Text.Trim());
                double nValue2 = myFunction.getDouble(txt_req_price.Text.Trim());
                // The difference is base minus offered price: base 1000 and offer 1250.4 give
                // -250.4.
                nDiff = nValue1 - nValue2;}
            catch{}
            // Format "0" drops the decimals, so -250.4 shows as "-250", and Save stores this
            // rounded text as Diff_Price.
            txt_diff_price.Text = nDiff.ToString("0");
            // End Calculation
        }
        #endregion INITIAL_MANAGING

        /// <summary>
        /// WHEN EVENT CHANGE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_base_price_TextChanged(object sender, EventArgs e)
        {
            // Keeps the difference in step with each keystroke in either price box.
            Calculate1();
        }

        private void txt_req_price_TextChanged(object sender, EventArgs e)
        {
            Calculate1();
        }
        
    }
}
