/*
 * Lets a user load asset rows from an Excel sheet into a grid and then insert them into one of two
 * asset tables. The read button opens the chosen workbook, finds how many rows are filled, copies
 * the header row and data rows into a DataSet and binds it to dataGrid1. The save button takes
 * that same DataSet back from the grid and builds one INSERT per row, sending them in batches of
 * five through DB_MIS1. Reading must therefore come before saving, and the grid's column headers
 * must match the database field names that the save step looks up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Globalization;

namespace MiriZa
{
    /// <summary>
    /// Imports asset records from an Excel file into the asset tables.
    /// </summary>
    public class Form_InportAsset1 : System.Windows.Forms.Form
    {
        private Button bt_ReadData;
        private DataGrid dataGrid1;
        private Label msg1;
        private Button bt_save;
        private ComboBox cbb_FileType;
        private ComboBox cb_AssetType;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_InportAsset1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Both buttons and the cursor are locked while the sheet is read, and every path that
        /// returns after the dialog unlocks them again.
        /// </summary>
        private void bt_ReadData_Click(object sender, System.EventArgs e)
        {
            if (cbb_FileType.Text.Trim().Length >0)
            {
                this.Cursor = Cursors.WaitCursor;
                bt_ReadData.Enabled = false;
                bt_save.Enabled = false;
                // The open-file dialog can change the process's current directory, so the
                // directory is kept here and set back after a cancel or a finished read.
                string oldD = System.IO.Directory.GetCurrentDirectory();
                // The combo items start with their code, so the first character gives "1" or "2";
                // any code other than "1" gets the 44-column layout.
                string fType = cbb_FileType.Text.Trim().Substring(0, 1);
                string fName = @"C:\MiriZa\";
                // Displays an OpenFileDialog so the user can select a file.
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx|Excel files (*.xls)|*.xls";
                openFileDialog1.InitialDirectory = @"C:\MiriZa\";
                openFileDialog1.Title = "Select a Excel file";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fName = openFileDialog1.FileName; 
                }
                else
                {
                    System.IO.Directory.SetCurrentDirectory(oldD);
                    this.Cursor = Cursors.Default;
                    bt_ReadData.Enabled = true;
                    bt_save.Enabled = true;
                    return;
                }
                // Dispose the dialog.
                openFileDialog1.Dispose();
                if ( System.IO.File.Exists( fName ) )
                {
                    try
                    {
                        // The thread culture is set to Thai before Excel is opened and is not set
                        // back, so later formatting on this thread also uses it.
                        Thread.CurrentThread.CurrentCulture  = new CultureInfo("th-TH");
                        wr_Lib1.msOffice.msExcel msex = new wr_Lib1.msOffice.msExcel();
                        if (fType == "1")
                        {
                            msex.Open(fName, "Sheet1", false);
                        }
                        else if (fType == "2")
                        {
                            msex.Open(fName, "Sheet1", false);
                        }
                        else
                        {
                            msex.Open(fName, "Sheet1", false);
                        }
                        msex.SetVisible(false);
                        // The column count and the last column letter must agree: AR is the 44th
                        // column and AF is the 32nd, so the range read below is exactly nCol wide.
                        int nCol = 44;
                        string ncName = "AR";
                        if (fType == "1")
                        {
                            nCol = 32;
                            ncName = "AF";
                        }

                        // After this loop, i is the number of consecutive rows from row 2 whose
                        // column-1 text is longer than four characters, including the header row.
                        int i = 0;
                        try
                        {
                            System.Data.DataSet ds = new DataSet();
                            ds.Tables.Add("table1");
                            // At most rows 2 to 5003 are scanned, and the scan stops at the first
                            // short or empty cell.
                            for (int j = 2; j <= 5003; j++)
                            {
                                // isNull turns an empty cell's null into an empty string, so Trim
                                // and Length never run on null.
                                if (isNull(msex.CellsText(j, 1)).ToString().Trim().Length > 4)
                                {
                                    i += 1;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // Example: header in row 2 and data in rows 3 to 11 give i = 10, and
                            // adding 2 makes the range A2 to AF12 for type 1.
                            i += 2;
                            // The loops use this array from index 1, so row 1 of the array is
                            // sheet row 2 (the header) and column 1 is column A.
                            object[,] allVal = msex.RangeArray("A2", ncName + i.ToString("0"));
                            for (int j = 1; j <= nCol; j++)
                            {
                                // The header texts become the DataSet column names that the save
                                // step reads by name, so they must be unique and non-empty.
                                ds.Tables[0].Columns.Add(allVal[1, j].ToString().Trim());
                            }

                            // With i = 12 from the example, j runs from 2 to 10, which gives nine
                            // data rows (sheet rows 3 to 11); the row after the last filled one is
                            // left out.
                            for ( int j =2;j < i-1;j++)
                            {
                                object[] dataRows = new object[nCol];
                                for (int k = 1; k <= nCol; k++)
                                {
                                    // The first five columns are copied as they are; every later
                                    // column goes through isNull.
                                    if (k > 5)
                                        dataRows[k - 1] = isNull(allVal[j, k], 0);
                                    else
                                        dataRows[k - 1] = allVal[j, k];
                                }
                                // Rows.Add takes the values in column order, which is why dataRows
                                // is filled by k - 1.
                                ds.Tables[0].Rows.Add(dataRows);
                            }

                            string tableName = ds.Tables[0].TableName;
                            dataGrid1.DataSource = ds;
                            dataGrid1.DataMember = tableName;
                        }
                        catch (System.Exception e1)
                        {
                            MessageBox.Show(this, e1.Message, "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // The inner try means a failure while building the grid still reaches
                        // Close and Quit, but a failure in Open skips them and goes to the outer
                        // catch.
                        msex.Close(false);
                        msex.Quit();
                        // i - 3 is the data row count, for example 12 - 3 = 9; if the read fails
                        // partway, this still shows the count from the scan.
                        msg1.Text = " อ่านรายการได้ " + (i - 3).ToString("0") + " รายการ";
                    }
                    catch (System.Exception e2)
                    {
                        MessageBox.Show(this, e2.Message, "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    System.IO.Directory.SetCurrentDirectory(oldD);
                }
                this.Cursor = Cursors.Default;
                bt_ReadData.Enabled = true;
                bt_save.Enabled = true;

            }

        }

        /// <summary>
        /// The save only runs when both the file type and the asset type have been picked.
        /// </summary>
        private void bt_save_Click(object sender, System.EventArgs e)
        {
            if (cbb_FileType.Text.Trim().Length > 0 && cb_AssetType.Text.Trim().Length > 0)
            {
                string tableName = "mis.Asset1";
                // Asset type code "1" goes to mis.Asset1 and any other code goes to mis.Asset2.
                if ( cb_AssetType.Text.Trim().Substring(0,1)=="1")
                {
                    tableName = "mis.Asset1";
                }
                else
                {
                    tableName = "mis.Asset2";
                }
                string fType = cbb_FileType.Text.Trim().Substring(0, 1);
                // The three arrays below run in parallel, each with 44 entries in the same field
                // order, so an entry added to one must be added at the same index in the others.
                string[] fldDatabase = new string[] { "Asset_Id", "Asset_Name", "Asset_Detail", "Asset_Price", "Asset_Num", "Asset_Unit", "Regist_Date"
                    ,"Max_Age","DRate","Age","Used_Status","Budget_Id","Budget_Type_Id","Fund_Id","Dep_id","Dep_Name","SubDep_Name","Location_Name","Actor_Name"
                    ,"Supp_Id","Supp_Name","Guarantee_End_Date","Guarantee_Detail","Refer_Date","Refer_No","Regist_Year","ASClass_Id","ASType_Id","Asset_Lot_No"
                    ,"Old_Id","Last_Price","VD_PerYear","VD_Total","VD_Last_Cal","Regist_User","Edit_User","Outof_Date","Outof_Remark","Outof_Amount","Outof_User","Asset_Model"
                    ,"Asset_inType", "Post_Date", "Post_Time" };

                // An empty entry here means the value is not read from the grid and the fldDef
                // entry at the same index is written instead.
                string[] fldExcel = new string[] { "Asset_Id", "Asset_Name", "Asset_Detail", "Asset_Price", "", "Asset_Unit", "Regist_Date"
                    ,"","","","Used_Status","Budget_Id","","","","Dep_Name","","Location_Name","Actor_Name"
                    ,"","Supp_Name","","","Regist_Date","Refer_No","Regist_Year","","ASType_Id","","","","","","","","","Outof_Date","","","","","","","" };

                string[] fldDef = new string[] {" ", " ", " ", "0", "1", " ", " "
                    ,"0","0","0","1","1","1"," "," "," "," "," "," "
                    ," "," "," "," "," "," "," "," "," "," "," ","0"
                    ,"0","0"," "," "," "," "," ","0"," "," ","0"," "," "
                };
                ThaiDate thaiD = new ThaiDate();

                // ChkDate reorders the ten-character date from ThaiDate; it is computed once, so
                // every row in this save gets the same post date and time.
                string postDate = ChkDate(thaiD.getThaiDate());
                string postTime = DateTime.Now.ToString("HH:mm");

                DB_MIS1 dbTemp2 = new DB_MIS1();

                this.Cursor = Cursors.WaitCursor;
                bt_ReadData.Enabled = false;
                bt_save.Enabled = false;
                dataGrid1.Enabled = false;
                try
                {
                    // If nothing has been read yet, the DataSource is null, and the first use of
                    // ds throws into the catch below, which shows the message.
                    System.Data.DataSet ds = (DataSet)dataGrid1.DataSource;
                    // The log is opened relative to the current directory and is overwritten on
                    // each save; only batches that fail after their retries are written to it.
                    System.IO.StreamWriter fl = new System.IO.StreamWriter("import_log.txt");
                    string sql = "";
                    string sql2, sql3, str1;
                    int cnt2 = 0, total = 0;
                    // The column list is built once and used as the prefix of every INSERT.
                    sql2 = "insert into " + tableName + " (" + fldDatabase[0];
                    for (int j = 1; j < fldDatabase.Length; j++)
                    {
                        sql2 += ", " + fldDatabase[j];
                    }
                    sql2 += ") values (";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Values are quoted and any single quotes in them are doubled; a grid
                        // column missing for any name throws and ends the whole save through the
                        // catch.
                        sql3 = "'" + ds.Tables[0].Rows[i][fldDatabase[0]].ToString().Replace("'", "''") + "'";
                        if( fType =="2")
                        {
                            // The loop stops before the last two fields, Post_Date and Post_Time,
                            // which are added at the end of each row.
                            for (int j = 1; j < fldDatabase.Length-2; j++)
                            {
                                sql3 += ", '" + ds.Tables[0].Rows[i][fldDatabase[j]].ToString().Replace("'", "''") + "'";
                            }
                        }
                        else
                        {
                            for (int j = 1; j < fldDatabase.Length - 2; j++)
                            {
                                if ( fldExcel[j]=="")
                                {
                                    sql3 += ", '" + fldDef[j] + "'";
                                }
                                else
                                {
                                    sql3 += ", '" + ds.Tables[0].Rows[i][fldDatabase[j]].ToString().Replace("'", "''") + "'";
                                }
                            }

                        }
                        // Each row's statement closes with the shared post date and post time.
                        sql3 += ",'" + postDate + "','"+ postTime + "')";
                        str1 = sql2 + sql3;
                        cnt2 += 1;
                        sql += str1 + "; ";
                        // Statements are sent five at a time; for example, 12 rows go out as 5, 5
                        // and then 2 in the tail block after the loop.
                        if (cnt2 >= 5)
                        {
                            int cnt = 0;
                            // A batch is tried up to three times and is accepted on the first
                            // positive return from SQLExecute.
                            for (int ix = 0; ix < 3; ix++)
                            {
                                cnt = dbTemp2.SQLExecute(sql);
                                if (cnt > 0)
                                {
                                    break;
                                }
                            }
                            if (cnt > 0)
                            {
                                // total adds up whatever SQLExecute returns for each accepted
                                // batch.
                                total += cnt;
                            }
                            else
                            {
                                // A batch that still fails is written to the log and reported, and
                                // the loop goes on with the next rows.
                                fl.WriteLine(sql);
                                MessageBox.Show(this, " ไม่สามารถบันทึกข้อมูลได้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            sql = "";
                            cnt2 = 0;
                            msg1.Text = "บันทึกได้ " + total.ToString() + " / " + ds.Tables[0].Rows.Count.ToString() + " รายการ";
                            // Update repaints the form so the progress label shows during this
                            // long loop on the UI thread.
                            this.Update();
                        }
                    }
                    // This sends the last one to four statements that did not fill a batch of
                    // five.
                    if (cnt2 > 0)
                    {
                        int cnt = 0;
                        for (int ix = 0; ix < 3; ix++)
                        {
                            cnt = dbTemp2.SQLExecute(sql);
                            if (cnt > 0)
                            {
                                break;
                            }
                        }
                        if (cnt > 0)
                        {
                            total += cnt;
                        }
                        else
                        {
                            fl.WriteLine(sql);
                            MessageBox.Show(this, " ไม่สามารถบันทึกข้อมูลได้!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        sql = "";
                        cnt2 = 0;
                    }
                    fl.Close();
                    msg1.Text = "บันทึกได้ " + total.ToString() + " / " + ds.Tables[0].Rows.Count.ToString() + " รายการ";
                    MessageBox.Show(this, "บันทึกสำเร็จ " + total.ToString() + " รายการ", "แจ้งให้ทราบ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (System.Exception e1)
                {
                    MessageBox.Show(this, e1.Message, "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The controls are always unlocked here, whether the save finished or went through
                // the catch.
                this.Cursor = Cursors.Default;
                bt_ReadData.Enabled = true;
                bt_save.Enabled = true;
                dataGrid1.Enabled = true;
            }

        }

        /// <summary>
        /// Returns the given value, or an empty string when it is null.
        /// </summary>
        private object isNull(object oData)
        {
            return isNull(oData, "");
        }

        private object isNull(object oData, object oDefData)
        {
            object oCheck = "";
            if (oData != null)
            {
                oCheck = oData;
            }
            return oCheck;
        }

        private void Form_InportAsset1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A ten-character date split by '-' into three parts is rebuilt as the reverse order
        /// joined by '/', for example yyyy-mm-dd to dd/mm/yyyy; otherwise it is split on '/' and
        /// rebuilt in reverse with '-'. Any other length gives an empty string.
        /// </summary>
        public string ChkDate(String cDate)
        {
            string re = "";
            if (cDate.Trim().Length == 10)
            {
                string[] bb = cDate.Split('-');
                if (bb.Length == 3)
                {
                    //dd/mm/yyyy
                    re = bb[2] + "/" + bb[1] + "/" + bb[0];

                }
                else
                {
                    // This branch expects three parts split by '/'; a ten-character string without
                    // them makes bb[2] throw.
                    bb = cDate.Split('/');
                    re = bb[2] + "-" + bb[1] + "-" + bb[0];
                }
            }
            else
            {
                re = "";
            }
            return re;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the grid and other controls are
            // released by base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_InportAsset1));
                this.bt_ReadData = new System.Windows.Forms.Button();
                this.dataGrid1 = new System.Windows.Forms.DataGrid();
                this.msg1 = new System.Windows.Forms.Label();
                this.bt_save = new System.Windows.Forms.Button();
                this.cbb_FileType = new System.Windows.Forms.ComboBox();
                this.cb_AssetType = new System.Windows.Forms.ComboBox();
                ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
                this.SuspendLayout();
                // 
                // bt_ReadData
                // 
                this.bt_ReadData.BackColor = System.Drawing.Color.Honeydew;
                this.bt_ReadData.Location = new System.Drawing.Point(170, 12);
                this.bt_ReadData.Name = "bt_ReadData";
                this.bt_ReadData.Size = new System.Drawing.Size(155, 36);
                this.bt_ReadData.TabIndex = 1;
                this.bt_ReadData.Text = "อ่านข้อมูลจาก Excel";
                this.bt_ReadData.UseVisualStyleBackColor = false;
                this.bt_ReadData.Click += new System.EventHandler(this.bt_ReadData_Click);
                // 
                // dataGrid1
                // 
                this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
                this.dataGrid1.CaptionFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.dataGrid1.DataMember = "";
                this.dataGrid1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                this.dataGrid1.Location = new System.Drawing.Point(4, 54);
                this.dataGrid1.Name = "dataGrid1";
                this.dataGrid1.Size = new System.Drawing.Size(1047, 408);
                this.dataGrid1.TabIndex = 4;
                // 
                // msg1
                // 
                this.msg1.AutoSize = true;
                this.msg1.ForeColor = System.Drawing.Color.Red;
                this.msg1.Location = new System.Drawing.Point(335, 16);
                this.msg1.Name = "msg1";
                this.msg1.Size = new System.Drawing.Size(0, 29);
                this.msg1.TabIndex = 3;
                // 
                // bt_save
                // 
                this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.bt_save.BackColor = System.Drawing.Color.LemonChiffon;
                this.bt_save.Location = new System.Drawing.Point(896, 12);
                this.bt_save.Name = "bt_save";
                this.bt_save.Size = new System.Drawing.Size(155, 36);
                this.bt_save.TabIndex = 3;
                this.bt_save.Text = "บันทึกการนำเข้า";
                this.bt_save.UseVisualStyleBackColor = false;
                this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
                // 
                // cbb_FileType
                // 
                this.cbb_FileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbb_FileType.FormattingEnabled = true;
                this.cbb_FileType.Items.AddRange(new object[] {
                "1, ไฟล์แบบที่ 1",
                "2, ไฟล์แบบที่ 2"});
                this.cbb_FileType.Location = new System.Drawing.Point(7, 11);
                this.cbb_FileType.Name = "cbb_FileType";
                this.cbb_FileType.Size = new System.Drawing.Size(158, 37);
                this.cbb_FileType.TabIndex = 0;
                // 
                // cb_AssetType
                // 
                this.cb_AssetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cb_AssetType.FormattingEnabled = true;
                this.cb_AssetType.Items.AddRange(new object[] {
                "1, ครุภัณฑ์ ที่ดิน สิ่งก่สร้าง",
                "2, วัสดุคงทน"});
                this.cb_AssetType.Location = new System.Drawing.Point(732, 11);
                this.cb_AssetType.Name = "cb_AssetType";
                this.cb_AssetType.Size = new System.Drawing.Size(158, 37);
                this.cb_AssetType.TabIndex = 2;
                // 
                // Form_InportAsset1
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.AliceBlue;
                this.ClientSize = new System.Drawing.Size(1056, 466);
                this.Controls.Add(this.cb_AssetType);
                this.Controls.Add(this.cbb_FileType);
                this.Controls.Add(this.bt_save);
                this.Controls.Add(this.msg1);
                this.Controls.Add(this.bt_ReadData);
                this.Controls.Add(this.dataGrid1);
                this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
                this.Name = "Form_InportAsset1";
                this.Text = "นำเข้าข้อมูลสินทรัพย์";
                this.Load += new System.EventHandler(this.Form_InportAsset1_Load);
                ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

        }
    }
}
