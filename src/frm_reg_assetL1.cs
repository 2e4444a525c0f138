/*
 * Registers fixed assets through a Windows Forms screen. The load handler fills the lookup combo
 * boxes, and the user then fills the fields by hand or from a purchasing record through
 * load_buy_Click. btn_gen_id_Click previews the ID range and enables saving, and btn_save_Click
 * writes one row per unit plus a running-number row as a single batch. SelectLastId supplies the
 * last used sequence number to both buttons and sets lChkAddRunno, which decides whether that
 * running-number row is inserted or updated. aSerialNo carries per-unit serial details into the
 * save loop, and cAsset_id holds the IDs written by the last save for the print routines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections;

using Naga_OfficeLib1;

using wr_Lib1;
using wr_Lib1.ThaiFunction;
using wr_Lib1.msOffice;

namespace MiriZa
{
    public partial class frm_reg_assetL1 : Form
    {
        /// <summary>
        /// Stays 0 until a purchase record has been loaded. While it is 0, picking or leaving the
        /// registration date rewrites txt_asset_lot from that date. load_buy_Click sets it to 1 so
        /// the loaded lot number is kept.
        /// </summary>
        int cTest = 0;
        /// <summary>
        /// Set by SelectLastId: true when a running-number row matched the current year, budget
        /// type, department and asset type, and false when it fell back to the asset type master.
        /// </summary>
        bool Chkneedle = false;
        //
        ArrayList aSql;
        /// <summary>
        /// Asset IDs built by the last btn_save_Click, in sequence order. The list is cleared at
        /// the start of each save and again when the batch fails, so Print2 only labels IDs from a
        /// batch that reported success.
        /// </summary>
        ArrayList cAsset_id;
        /// <summary>
        /// Default department label. It is replaced by the ASName column of mis.AssetDepM whenever
        /// the load handler, save or ID generation finds the department row.
        /// </summary>
        private string cDepNoText = "หนว.";
        /// <summary>
        /// Chooses the running-number statement added to the save batch: true inserts a new
        /// mis.AssetRunnoM2 row, and false updates No2 on the existing one. SelectLastId sets it,
        /// and so does the asset-type selection handler.
        /// </summary>
        bool lChkAddRunno = false;
        Label txt_VC_No;
        private Button bt_Add_detail;
        /// <summary>
        /// One ArrayList per unit, read by position in the save loop: index 1 is the serial number,
        /// index 2 a holder name that overrides txt_actor_name, and index 3 a remark.
        /// load_buy_Click fills it, and bt_SetRunning_Click replaces it with the dialog's list.
        /// </summary>
        private ArrayList aSerialNo;
        /// <summary>
        /// Lot number and item number of the purchasing record loaded by load_buy_Click. After a
        /// successful save they select the mis.gf_buy_Asset1 row that receives the start asset ID,
        /// and then both are reset to empty.
        /// </summary>
        private string cLoadBuyCutPaidNo = "";
        private string cLoadBuyCutPaidCount = "";

        public frm_reg_assetL1()
        {
            InitializeComponent();
            //
            aSql = new ArrayList();
            // The lists are created right after InitializeComponent, so they exist before any
            // handler runs. aSerialNo starts empty, which makes the save loop use the plain detail
            // text until serial rows are supplied.
            cAsset_id = new ArrayList();
            aSerialNo = new ArrayList();
        } //end sub new

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so a'b becomes a''b. Callers still add the surrounding quotes themselves. A null value
        /// throws, because Replace is called on it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// เลือกรหัสครุภัณฑ์ล่าสุดของ ปี+Dep_Id +Class_Id
        /// </summary>
        /// <returns></returns>
        private int SelectLastId()
        {
            //create runing number of asset from RunNo table
            int iReturn = 0;
            // Returns the last sequence number used for the selected budget year, budget type,
            // department and asset type, or 0 when no running-number row exists yet. Callers add 1
            // to get the first new number. The method also sets lChkAddRunno and Chkneedle, and it
            // may fill an empty asset class combo.
            DB_MIS1 db_mis1 = new DB_MIS1();

            // The first five characters of the department combo text are the department ID,
            // because the load handler builds each item as ID, space, name. A combo text shorter
            // than five characters makes Substring throw before any query runs.
            string cDepId2 = cbb_dep_id.Text.Substring(0, 5);

            // query running number
            iReturn = 0;
            // Matches mis.AssetRunnoM2 on the year, the one-character budget type, the department
            // and the first 13 characters of the asset type. The class is not a key here, but the
            // later update in save also filters on ASClass_Id.
            DataSet dataset1 = db_mis1.DataSetSelect("select a.*,b.Dep_Name,b.ASName,b.Remark,b.Chk from mis.AssetRunnoM2 a " +
                " left join mis.AssetDepM b on a.Dep_Id=b.Dep_Id " +
                "where a.BYear='" + SqlText(txt_budget_year.Text.Trim()) + "' and a.BudgetType_Id='" + cbb_budget_id.Text.Trim().Substring(0, 1) + "' and a.Dep_Id='" + cDepId2 +
                "' and a.ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "'  order by  a.BYear desc ");
            if (dataset1.Tables.Count > 0 && dataset1.Tables[0].Rows.Count > 0)
            {
                // No2 holds the last number issued for this key set, so a stored 7 makes the next
                // ID end in 008. The asset class is copied from the same row only when the class
                // combo is still blank.
                iReturn = Convert.ToInt32(dataset1.Tables[0].Rows[0]["No2"].ToString());
                Chkneedle = true;

                // กรณีการเพิ่มรายการ ให้โหลดหมวดสินทรัพย์จาก เลขที่ทะเบียนสินทรัพย์ ใหม่ทุกครั้ง
                if (cbb_asclass_id.Text.Trim().Length == 0)
                {
                    wr_ComboBox wr_combobox1 = new wr_ComboBox();
                    wr_combobox1.setValue(cbb_asclass_id, dataset1.Tables[0].Rows[0]["ASClass_Id"].ToString());
                }
                // An existing row was found, so save must update it rather than insert a second
                // row for the same keys.
                lChkAddRunno = false;
            } //endif dataset1
            else
            {
                Chkneedle = false;
                // Fallback when this key set has no running number yet: the asset type master is
                // read only to pick a default class, and the sequence restarts from 0.
                DataSet dataset2 = db_mis1.DataSetSelect("select * from mis.AssetRunNoM where ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "'  order by BYear desc ");
                if (dataset2.Tables.Count > 0 && dataset2.Tables[0].Rows.Count > 0)
                {
                    iReturn = 0;
                    // กรณีการเพิ่มรายการ ให้โหลดหมวดสินทรัพย์จาก เลขที่ทะเบียนสินทรัพย์ ใหม่ทุกครั้ง
                    if (cbb_asclass_id.Text.Trim().Length == 0)
                    {
                        wr_ComboBox wr_combobox1 = new wr_ComboBox();
                        wr_combobox1.setValue(cbb_asclass_id, dataset2.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    }
                }
                else
                {
                    // Neither table knows the asset type. The method still returns 0 and marks the
                    // running number for insert.
                    MessageBox.Show(this, "ระบบข้อมูลไม่ถูกต้อง อาจทำให้การบันทึกข้อมูลไม่ถูกต้อง!", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } //end if dataset2
                // Reached both after the fallback hit and after the warning, so the next save
                // inserts a new running-number row holding the last number it issues.
                lChkAddRunno = true;
            }//end if dataset1
            return iReturn;
        }//end sub SelectLastId

        /// <summary>
        /// Hides the three date pickers, then fills each lookup combo from its table in turn,
        /// reusing dataset1. Each fill clears its combo first, so running the handler again does
        /// not duplicate items.
        /// </summary>
        private void frm_reg_asset1_Load(object sender, EventArgs e)
        {
            monthCalendar1.Hide();
            monthCalendar2.Hide();
            monthCalendar3.Hide();

            // The default budget year comes from ProjectPublicDatas. Its characters from the third
            // one onward later form the year part of every asset ID.
            txt_budget_year.Text = new ProjectPublicDatas().getBudgetYear();
            string cNewname, cDepAssetCode1;

            // ประกาศตัวแปรอ่านฐานข้อมูล
            DB_MIS1 db_mis1 = new DB_MIS1();

            // สร้างรายการหมวดของทรัพย์สิน
            DataSet dataset1 = db_mis1.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            cbb_asclass_id.Items.Clear();
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    // The blank first item lets the class combo stay empty. SelectLastId and the
                    // asset type handler test for that before filling it, and btn_gen_id_Click
                    // returns early while it is still empty.
                    cbb_asclass_id.Items.Add(" ");
                    for (int i = 0; i <= dataset1.Tables[0].Rows.Count - 1; i = i + 1)
                    {
                        // Asset class combo list
                        cNewname = dataset1.Tables[0].Rows[i]["ASClass_Id"].ToString() + " " + dataset1.Tables[0].Rows[i]["ASClass_Name"].ToString();
                        cbb_asclass_id.Items.Add(cNewname);
                    }//end for
                }//end if dataset1
            }//end if dataset1
            dataset1.Clear();

            // assets type combo
            dataset1 = db_mis1.DataSetSelect("select ASType_id,ASType_Name from mis.AssetTypeM where len(rtrim(ASType_Id))>=8 and rtrim(ASType_Name)<>'-' and (not  ASType_Id like '__-00-00%') order by ASType_Id");
            // The query keeps only asset types whose ID has at least 8 significant characters and
            // whose name is not a single dash. It also drops IDs matching the LIKE pattern
            // __-00-00%, where each underscore stands for exactly one character.
            cbb_astype_id.Items.Clear();
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataset1.Tables[0].Rows.Count; i++)
                    {
                        // Type items put a comma between ID and name, while the other combos use a
                        // space. All later code reads only the first 13 characters, so the
                        // separator itself is never parsed.
                        cNewname = dataset1.Tables[0].Rows[i]["ASType_Id"].ToString() + "," + dataset1.Tables[0].Rows[i]["ASType_Name"].ToString();
                        cbb_astype_id.Items.Add(cNewname);
                    }// end for
                } //end if dataset1  
            }//end if dataset1  
            dataset1.Clear();

            // department combo
            dataset1 = db_mis1.DataSetSelect("select Dep_Id,Dep_Name from mis.Asset_Department order by Dep_Id ");
            cbb_dep_id.Items.Clear();
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataset1.Tables[0].Rows.Count; i++)
                    {
                        cNewname = dataset1.Tables[0].Rows[i]["Dep_Id"].ToString() + " " + dataset1.Tables[0].Rows[i]["Dep_Name"].ToString();
                        cbb_dep_id.Items.Add(cNewname);
                    }//end for
                }//end if dataset1
            }//end if dataset1
            dataset1.Clear();

            // dep id default
            if (cbb_dep_id.Items.Count > 0)
            {
                // Selects the item whose first five characters equal the logged-on user's
                // department. The loop does not break, so when several items match, the last one
                // wins. With no match the combo text is left as it was.
                for (int i = 0; i < cbb_dep_id.Items.Count; i++)
                {
                    if (cbb_dep_id.Items[i].ToString().Substring(0, 5) == LogonDatas.cUserDepartment)
                    {
                        cbb_dep_id.Text = cbb_dep_id.Items[i].ToString();
                    }//end if
                } //end for
            }//end if dataset1
            // budget type combo
            dataset1 = db_mis1.DataSetSelect("select BudgetType_Id,BudgetType_Name from mis.Asset_BudgetType order by BudgetType_Id ");
            cbb_budget_id.Items.Clear();
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataset1.Tables[0].Rows.Count; i++)
                    {
                        cNewname = dataset1.Tables[0].Rows[i]["BudgetType_Id"].ToString() + " " + dataset1.Tables[0].Rows[i]["BudgetType_Name"].ToString();
                        cbb_budget_id.Items.Add(cNewname);
                    }//end for
                }//end if dataset1  
            }//end if dataset1  
            dataset1.Clear();
            // fund type default
            dataset1 = db_mis1.DataSetSelect("select FundCenter_Id,FundCenter_Name from mis.FundCenter order by FundCenter_Id ");
            cbb_fund_id.Items.Clear();
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataset1.Tables[0].Rows.Count; i++)
                    {
                        cNewname = dataset1.Tables[0].Rows[i]["FundCenter_Id"].ToString() + " " + dataset1.Tables[0].Rows[i]["FundCenter_Name"].ToString();
                        cbb_fund_id.Items.Add(cNewname);
                    }//nd for
                }//nd if dataset1  
            }//end if dataset1  
            dataset1.Clear();
            // unit default
            dataset1 = db_mis1.DataSetSelect("select * from mis.gf_unit order by unit_name");
            cbb_unit.Items.Clear();
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataset1.Tables[0].Rows.Count; i++)
                    {
                        cNewname = dataset1.Tables[0].Rows[i]["unit_name"].ToString();
                        cbb_unit.Items.Add(cNewname);
                    }//nd for
                }//nd if dataset1  
            }//end if dataset1  
            dataset1.Clear();
            // cDepNoText is looked up here with the department asset code derived from the user's
            // department, not the combo selection. chk=' ' restricts the lookup to rows whose Chk
            // column holds a single space.
            cDepAssetCode1 = new ProjectPublicDatas().getDepAssetCode1(LogonDatas.cUserDepartment);
            dataset1 = db_mis1.DataSetSelect("select * from mis.AssetDepM where chk=' ' and Dep_Id='" + cDepAssetCode1 + "' ");
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    cDepNoText = dataset1.Tables[0].Rows[0]["ASName"].ToString().Trim();
                }
            }
            dataset1.Clear();

            // Saving stays disabled until btn_gen_id_Click has built an ID range, so the user sees
            // the range before the confirm dialog.
            btn_save.Enabled = false;

            if (cbb_Asset_inType.Text.Trim().Length == 0)
            {
                // Defaults the acquisition-method combo to its first item. Later code reads only
                // its first character, and that character is the method code.
                cbb_Asset_inType.Text = cbb_Asset_inType.Items[0].ToString();
            }
            // set date,time to buy
            txt_post_date.Text = "";
            txt_post_time.Text = "00:00";
            // If the Thai date helper throws, the post date stays empty and the time stays 00:00.
            // Save refreshes both values anyway before it builds statements.
            try
            {
                txt_post_date.Text = (new ThaiDate()).getThaiDate();
                txt_post_time.Text = DateTime.Now.ToString("HH:mm");
            }
            catch
            {
            }
            txt_VC_No.Text = "";
        }//end sub frm_reg_asset1_Load

        /// <summary>
        /// Picks a default asset class when the asset type changes. It first looks for a
        /// running-number row for the user's department code and this type, newest year first. If
        /// there is none, it falls back to the asset type master.
        /// </summary>
        private void cbb_astype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            DB_MIS1 db_mis1 = new DB_MIS1();
            // Uses the department code derived from the logged-on user, not the department combo,
            // and applies no year or budget filter. So it can find a row where SelectLastId, which
            // uses all four keys, finds none.
            string cDepid = new ProjectPublicDatas().getDepAssetCode1(LogonDatas.cUserDepartment);
            DataSet dataset1 = db_mis1.DataSetSelect("select a.*,b.Dep_Name,b.ASName,b.Remark,b.Chk from mis.AssetRunnoM2 a " +
               " left join mis.AssetDepM b on a.Dep_Id=b.Dep_Id " +
               "where a.Dep_Id='" + cDepid + "' and a.ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "'  order by  a.BYear desc ");
            if (dataset1.Tables.Count > 0 && dataset1.Tables[0].Rows.Count > 0)
            {
                wr_ComboBox wr_combobox1 = new wr_ComboBox();
                wr_combobox1.setValue(cbb_asclass_id, dataset1.Tables[0].Rows[0]["ASClass_Id"].ToString());
                this.ActiveControl = txt_asset_name;
                // The flag set here is provisional. btn_gen_id_Click and btn_save_Click both call
                // SelectLastId, which sets it again from the exact key set before it is used.
                lChkAddRunno = false;
            }
            else
            {
                lChkAddRunno = true;
                dataset1 = db_mis1.DataSetSelect("select * from mis.AssetRunNoM where ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "'  order by BYear desc ");
                if (dataset1.Tables.Count > 0 && dataset1.Tables[0].Rows.Count > 0)
                {
                    wr_ComboBox wr_combobox1 = new wr_ComboBox();
                    wr_combobox1.setValue(cbb_asclass_id, dataset1.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    this.ActiveControl = txt_asset_name;
                }
                else
                {
                    // With no class found anywhere, the combo is reset to its blank first item,
                    // which makes btn_gen_id_Click return without building IDs.
                    cbb_asclass_id.Text = cbb_asclass_id.Items[0].ToString();
                    MessageBox.Show(this, "ไม่พบหมวดสินทรัพย์", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } //end if dataset2
            }//end if dataset1
        }//end sub cbb_astype_id_SelectedIndexChanged

        private void cbb_assubtype_id_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btn_find_supplier_Click(object sender, EventArgs e)
        {
            // At least three characters are needed after trimming: "ab" is refused and "abc" is
            // searched.
            if (!(txt_supp_id.Text.Trim().Length > 2))
            {
                MessageBox.Show("กรอกข้อมูลอย่างน้อย 3 ตัวอักษรครับ");
                return;
            } //end if

            //Call method find_supplier
            frm_find_supp frmfindsupp = new frm_find_supp();
            frmfindsupp.find_supp(txt_supp_id.Text);

            // The dialog is modal. getChk reports whether a row was chosen, and the returned array
            // holds the supplier ID at index 0 and the name at index 1.
            frmfindsupp.ShowDialog();
            //
            if (frmfindsupp.getChk())
            {
                txt_supp_id.Text = frmfindsupp.getValue().GetValue(0).ToString().Trim();
                txt_supp_name.Text = frmfindsupp.getValue().GetValue(1).ToString().Trim();
            }
        }//end sub btn_find_supplier_Click

        /// <summary>
        /// Validates dates and required fields, asks for confirmation, and then builds one insert
        /// per unit. It adds a running-number insert or update after the last insert and passes the
        /// whole queue to SQLExecuteRun in one call. The result decides the message and whether the
        /// purchase record is stamped.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // ตรวจสอบความถูกต้องของค่าวันที่
            if (txt_refer_date.Text.Trim().Length > 0)
            {
                // CheckThaiDate validates the slash-separated date text. An empty field skips this
                // check, but the required-field test below rejects an empty reference date and an
                // empty guarantee end date.
                if (!(new ThaiDate()).CheckThaiDate(txt_refer_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่วันที่/ส่งของไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            } //end if
            //
            if (txt_guarantee_end_date .Text.Trim().Length > 0)
            {
                if (!(new ThaiDate()).CheckThaiDate(txt_guarantee_end_date.Text))
                {
                    MessageBox.Show(this, "คุณใส่หมดรับประกันไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            } //end if
            //
            if (!(txt_actor_name.Text.Trim().Length > 0 && txt_asset_detail.Text.Trim().Length > 0 &&
                txt_asset_lot.Text.Trim().Length > 0 &&
                txt_asset_name.Text.Trim().Length > 0 && txt_budget_year.Text.Trim().Length > 0 &&
                txt_guarantee_detail.Text.Trim().Length > 0 && txt_guarantee_end_date.Text.Trim().Length > 0 &&
                txt_location_name.Text.Trim().Length > 0 && txt_num.Text.Trim().Length > 0 && txt_price.Text.Trim().Length > 0 &&
                txt_regist_date.Text.Trim().Length > 0 && txt_subdep_name.Text.Trim().Length > 0 && txt_supp_id.Text.Trim().Length > 0 &&
                txt_supp_name.Text.Trim().Length > 0 && cbb_unit.Text.Trim().Length > 0 && cbb_asclass_id.Text.Trim().Length > 0 &&
                cbb_budget_id.Text.Trim().Length > 0 && cbb_dep_id.Text.Trim().Length > 0 && cbb_fund_id.Text.Trim().Length > 0 &&
                txt_refer_no.Text.Trim().Length>0) || !(txt_refer_date.Text.Trim().Length>0))
            {
                // Every listed field must be non-blank after trimming, and the final !(...) term
                // adds the reference date. Unlike btn_gen_id_Click, this test needs the asset
                // class and guarantee end date but not the asset type.
                MessageBox.Show("กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน");
                return;
            } //end if
            double dPrice;
            // TryParse uses the current culture. dPrice is later written unquoted into every
            // insert as the unit price, formatted by ToString under that same culture.
            if (!double.TryParse(txt_price.Text, out dPrice))
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                return;
            }
            // save confirm
            if (MessageBox.Show(
                "คุณได้ตรวจสอบรายการที่จะบันทึกและพร้อมที่จะทำการบันทึกแล้ว ใช่หรือไม่",
                "ยืนยันการบันทึกรายการ",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //get time post.
                try
                {
                    // Post date and time are refreshed just before the statements are built, so
                    // they record when save was confirmed rather than when the form opened.
                    txt_post_date.Text = (new ThaiDate()).getThaiDate();
                    txt_post_time.Text = DateTime.Now.ToString("HH:mm");
                } catch {
                }
                ////
                string cSql1 = "";

                // Select Last Id
                int iLast_id = SelectLastId();
                // SelectLastId is called again instead of reusing the preview from
                // btn_gen_id_Click. So the numbers come from the running-number table as it stands
                // at save time, and lChkAddRunno is refreshed.
                cAsset_id.Clear();
                // Becomes true only when the batch call returns a positive result. It decides both
                // the final message and the purchase-record update.
                bool lSqlSta = false;
                //
                int iRec_sql = 0, iRec_fail = 0;

                //used asset id string
                string cStart_id1 = txt_start_id.Text.Trim();
                // cStart_id1 above was read from txt_start_id before the loop changes any field,
                // so it holds the start ID shown when save was pressed.
                string cDepId2 = cbb_dep_id.Text.Substring(0, 5);
                //
                int iLastPatch = 0;
                // find department code, ASName
                DB_MIS1 db_mis1 = new DB_MIS1();
                DataSet dataset1 = new DataSet();
                // Re-reads the department label for the department selected in the combo.
                dataset1 = db_mis1.DataSetSelect("select * from mis.AssetDepM where chk=' ' and Dep_Id='" + cDepId2 + "' ");
                if (dataset1.Tables.Count > 0)
                {
                    if (dataset1.Tables[0].Rows.Count > 0)
                    {
                        cDepNoText = dataset1.Tables[0].Rows[0]["ASName"].ToString().Trim();
                    }
                }//end if dataset1
                dataset1.Clear();
                //////
                wr_GenSQLStatement genstatement1 = new wr_GenSQLStatement();
                // SelectLastId returns 0 or a stored No2 value, so this test passes unless a
                // stored number is negative.
                if (iLast_id >= 0)
                {
                    // for loop

                    string[] cRegist_date = txt_regist_date.Text.Trim().Split('/');
                    // Dates are entered as day/month/year. Each one is split on '/' here and later
                    // written as year-month-day with zero padding, so 5/3/4321 becomes 4321-03-05.
                    string[] cInstall_date2 = txt_guarantee_end_date.Text.Trim().Split('/');
                    string[] cCheck_date2 = txt_refer_date.Text.Trim().Split('/');
                    string[] cTime2 = txt_post_date.Text.Trim().Split('/');
                    // The quantity is parsed as a double and truncated, so 3.9 gives 3 units. Zero
                    // units means the loop never runs and nothing is executed, so the failure
                    // message is shown.
                    int iTotal = (int) Convert.ToDouble(txt_num.Text.Trim());
                    //
                    DataSet dataset3 = db_mis1.DataSetSelect("select Max_Age,DRate from  mis.AssetClass where ASClass_Id='" + cbb_asclass_id.Text.Substring(0, 5) + "'");
                    //
                    DataSet dataset4 = db_mis1.DataSetSelect("select BudgetType_Id from  mis.FundCenter where FundCenter_Id='" + cbb_fund_id.Text.Substring(0, 4) + "'");
                    //
                    for (int i = 1; i <= iTotal; i++)
                    {
                        // Numbers continue from the last stored one: with iLast_id 7 and three
                        // units, the rows get 8, 9 and 10.
                        int iTemp = (int)iLast_id + i;
                        // The first two characters of the department combo form the department
                        // part of the ID.
                        string cAssetChk = cbb_dep_id.Text.Trim().Substring(0, 2);

                        cSql1 = "insert into mis.Asset2 (Asset_Id,Asset_Name,Asset_Detail,Asset_Price,Asset_Num,Asset_Unit,Regist_Date,Max_Age,DRate,Used_Status,Budget_Id,Budget_Type_Id,Fund_Id,Dep_id,Dep_Name,SubDep_Name,Location_Name,Actor_Name,Supp_Id,Supp_Name,Guarantee_End_Date,Guarantee_Detail,Refer_Date,Refer_No,Regist_Year,ASClass_Id,ASType_Id,Asset_Lot_No,Old_Id,Regist_User,Edit_User,Asset_inType,Post_Date,Post_Time) ";
                        // The listed classes and the default branch build the ID the same way. It
                        // is the first 13 characters of the asset type, a dash, the budget year
                        // from its third character, the budget type code, the two department
                        // characters, a dash, and the number padded to three digits. Year text
                        // 4321, budget 1, department AB and number 8 give the tail -211AB-008.
                        switch (cbb_asclass_id.Text.Substring(0, 5))
                        {
                            case "01.00": // คอมพิวเตอร์ โน้ตบุ๊ค เน็ตบุ๊ค 
                            case "02.00": // ครุภัณฑ์ สนง.(เครื่องเรือน)
                            case "03.10": // ครุภัณฑ์ ห้องเรียน
                            case "03.20": // ครุภัณฑ์ สิ่งก่อสร้าง
                            case "20.10": // เปียโนไฟฟ้า
                            case "20.20": // พิณ
                            case "20.30": // จะเข้ 
                            case "20.40": // ระนาด
                            case "20.50": // กลอง
                            case "20.60": // ขลุย 
                            case "90.00": // เบ็ดเตล็ด
                                cSql1 = cSql1 +
                                " values ('" + SqlText(cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cAssetChk + "-" + iTemp.ToString("000")) + "',";
                                // The assignment inside Add also writes each ID into txt_stop_id,
                                // so after the loop the field shows the last ID. cAsset_id keeps
                                // every ID in order.
                                cAsset_id.Add(txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cAssetChk + "-" + iTemp.ToString("000"));
                                // iLastPatch ends as the highest number issued in this save, and
                                // it becomes the new No2 of the running-number row.
                                iLastPatch = iTemp;
                                break;
                            default:
                                cSql1 = cSql1 +
                                " values ('" + SqlText(cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cAssetChk + "-" + iTemp.ToString("000")) + "',";
                                cAsset_id.Add(txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cAssetChk + "-" + iTemp.ToString("000"));
                                iLastPatch = iTemp;
                                iLastPatch = iTemp;
                                break;
                        }//end switch
                        // Values from here on must follow the column list above, one value per
                        // column in the same order.
                        cSql1 = cSql1 + "'" + SqlText(txt_asset_name.Text.Trim()) + "',";
                        string cActor_name = txt_actor_name.Text.Trim();
                        // Per-unit details apply only when there is at least one serial row per
                        // unit, and unit i reads row i-1. Otherwise every row gets the same detail
                        // text and the form's holder name.
                        if (aSerialNo.Count >= iTotal)
                        {
                            ArrayList arrtemp1 = (ArrayList)aSerialNo[i - 1];
                            string cDetailtemp1 = "";
                            // Builds a suffix such as " S/N : X1" plus a remark part, which is
                            // appended to the shared detail text. A non-blank index 2 replaces the
                            // holder name for this unit only.
                            if (arrtemp1[1].ToString().Trim().Length > 0)
                            {
                                cDetailtemp1 = " S/N : " + arrtemp1[1].ToString().Trim();
                            }
                            if (arrtemp1[2].ToString().Trim().Length > 0)
                            {
                                cActor_name = arrtemp1[2].ToString().Trim();
                            }
                            if (arrtemp1[3].ToString().Trim().Length > 0)
                            {
                                cDetailtemp1 = cDetailtemp1 + " หมายเหตุ : " + arrtemp1[3].ToString().Trim();
                            }
                            cSql1 = cSql1 + "'" + SqlText(txt_asset_detail.Text.Trim() + cDetailtemp1) + "',";
                        }
                        else
                        {
                            cSql1 = cSql1 + "'" + SqlText(txt_asset_detail.Text.Trim()) + "',";
                        }
                        // Each row stands for a single unit, so the price is the unit price and
                        // Asset_Num is fixed at 1 on the next line.
                        cSql1 = cSql1 + dPrice.ToString() + ",";
                        // crate total_num,total_unit
                        cSql1 = cSql1 + "1,"; //Asset num
                        cSql1 = cSql1 + "'" + SqlText(cbb_unit.Text.Trim()) + "',";


                        // Registration date, rearranged from day/month/year into year-month-day
                        // with two-digit month and day.
                        cSql1 = cSql1 + "'" + cRegist_date[2] + "-" + cRegist_date[1].PadLeft(2, '0') + "-" + cRegist_date[0].PadLeft(2, '0') + "',";
                        // add maxage,drate
                        cSql1 = cSql1 + dataset3.Tables[0].Rows[0][0].ToString() + ",";
                        // Max_Age and DRate come from the class lookup made once before the loop,
                        // keyed by the first five class characters. Both are read from its first
                        // row and inserted unquoted as numbers. Two values later, Budget_Type_Id
                        // comes from the fund center lookup, keyed by the first four fund combo
                        // characters.
                        cSql1 = cSql1 + dataset3.Tables[0].Rows[0][1].ToString() + ",";
                        // add used status (1=ใช้งานดี,2=เสื่อมสภาพ)
                        cSql1 = cSql1 + "'1',";
                        //
                        cSql1 = cSql1 + "'" + cbb_budget_id.Text.Trim().Substring(0, 1) + "',";
                        //
                        cSql1 = cSql1 + "'" + dataset4.Tables[0].Rows[0][0].ToString() + "',";
                        //
                        cSql1 = cSql1 + "'" + cbb_fund_id.Text.Substring(0, 4) + "',";
                        //
                        cSql1 = cSql1 + "'" + cbb_dep_id.Text.Trim().Substring(0, 5) + "',";
                        // The department name is the trimmed combo text after its five-character
                        // ID, so it keeps the separating space: "AB123 Name" gives " Name".
                        cSql1 = cSql1 + "'" + SqlText(cbb_dep_id.Text.Trim().Substring(5, cbb_dep_id.Text.Trim().Length - 5)) + "',";
                        //
                        cSql1 = cSql1 + "'" + SqlText(txt_subdep_name.Text.Trim()) + "',";
                        cSql1 = cSql1 + "'" + SqlText(txt_location_name.Text.Trim()) + "',";
                        cSql1 = cSql1 + "'" + SqlText(cActor_name) + "',";
                        //
                        cSql1 = cSql1 + "'" + SqlText(txt_supp_id.Text.Trim()) + "',";
                        cSql1 = cSql1 + "'" + SqlText(txt_supp_name.Text.Trim()) + "',";
                        //
                        cSql1 = cSql1 + "'" + cInstall_date2[2] + "-" + cInstall_date2[1].PadLeft(2, '0') + "-" + cInstall_date2[0].PadLeft(2, '0') + "',";
                        //
                        cSql1 = cSql1 + "'" + SqlText(txt_guarantee_detail.Text.Trim()) + "',";
                        //
                        cSql1 = cSql1 + "'" + cCheck_date2[2] + "-" + cCheck_date2[1].PadLeft(2, '0') + "-" + cCheck_date2[0].PadLeft(2, '0') + "',";
                        //
                        cSql1 = cSql1 + "'" + SqlText(txt_refer_no.Text) + "',";
                        //
                        cSql1 = cSql1 + "'" + SqlText(txt_budget_year.Text.Trim()) + "',";
                        cSql1 = cSql1 + "'" + cbb_asclass_id.Text.Trim().Substring(0, 5) + "',";
                        cSql1 = cSql1 + "'" + cbb_astype_id.Text.Substring(0, 13).Trim() + "',";
                        //
                        cSql1 = cSql1 + "'" + SqlText(txt_asset_lot.Text) + "',";
                        cSql1 = cSql1 + "'" + SqlText(txt_old_id.Text.Trim()) + "',";
                        // The registering user comes from the logon data, and Edit_User is left as
                        // a single space for new rows.
                        cSql1 = cSql1 + "'" + LogonDatas.cUserId + "',";
                        /////
                        cSql1 = cSql1 + "' ',";
                        // Only the first character of the acquisition-method combo is stored.
                        // Print1 maps that same code back to a label.
                        cSql1 = cSql1 + "'" + cbb_Asset_inType.Text.Substring(0, 1) + "',";
                        //
                        cSql1 = cSql1 + "'" + cTime2[2] + "-" + cTime2[1].PadLeft(2, '0') + "-" + cTime2[0].PadLeft(2, '0') + "',";
                        // The post date is converted like the other dates. The post time is cut to
                        // its first five characters, HH:mm as set above.
                        cSql1 = cSql1 + "'" + txt_post_time.Text.Trim().Substring(0, 5) + "')";
                        // Each finished insert is queued in genstatement1, and cSql1 is reset for
                        // the next unit.
                        genstatement1.AddStatement(cSql1);
                        cSql1 = "";
                        iRec_sql = iRec_sql + 1;
                        // True only on the last unit, because iRec_sql counts statements from 1
                        // and is not reset before then. So the running-number statement is queued
                        // once, after all inserts.
                        if (iRec_sql == iTotal)
                        {
                            if (lChkAddRunno)
                            {
                                // New running-number row: year, budget type, department, class and
                                // type keys, with No2 set to the last number issued and the
                                // remaining counters set to 0.
                                genstatement1.AddStatement("insert into mis.AssetRunnoM2 values ('" + SqlText(txt_budget_year.Text.Trim()) + "','" + cbb_budget_id.Text.Trim().Substring(0, 1) + "','" + cDepId2 + "','" + cbb_asclass_id.Text.Substring(0, 5) + "','" + cbb_astype_id.Text.Substring(0, 13) + "','0','" + iLastPatch.ToString() + "','0','0')");
                            }
                            else
                            {
                                // Existing row: only No2 moves forward to the last number issued.
                                // The where clause also includes the class, so it only matches a
                                // row stored with the class currently selected.
                                genstatement1.AddStatement("update mis.AssetRunNoM2 set No2=" + iLastPatch.ToString() + " where  BYear='" + SqlText(txt_budget_year.Text.Trim()) + "' and BudgetType_Id='" + cbb_budget_id.Text.Trim().Substring(0, 1) + "' and Dep_Id='" + cDepId2 + "' and ASType_Id='" + cbb_astype_id.Text.Substring(0, 13) + "' and ASClass_Id='" + cbb_asclass_id.Text.Substring(0, 5) + "' ");
                            }
                            // The whole queue, inserts plus running number, is serialized and
                            // executed in one call, and a positive return counts as success.
                            int iChkSql1 = db_mis1.SQLExecuteRun(genstatement1.Serialization());
                            if (iChkSql1 > 0)
                            {
                                lSqlSta = true;
                                iRec_sql = 0;
                                iRec_fail = iRec_fail + 1;
                                // On success the start and stop fields show the first and last IDs
                                // actually written. These can differ from the preview when the
                                // running number changed between preview and save.
                                txt_start_id.Text = cAsset_id[0].ToString();
                                txt_stop_id.Text = cAsset_id[cAsset_id.Count - 1].ToString();
                            }
                            else
                            {
                                iRec_sql = 0;
                                iRec_fail = iRec_fail + 1;
                                // On failure the ID list is emptied, so the print routines see no
                                // IDs from a failed batch.
                                cAsset_id.Clear();
                            }//end
                        }//end if iRec_sql==iTotal
                    }//end for2
                }//end if

                if (lSqlSta)
                {
                    // Both keys are set only after load_buy_Click. The purchase row then receives
                    // cStart_id1, the start ID that was shown when save was pressed.
                    if (cLoadBuyCutPaidNo != "" && cLoadBuyCutPaidCount != "")
                    {
                        db_mis1.SQLExecute("update mis.gf_buy_Asset1 set Asset_Id='" + cStart_id1 + "' where Asset_Lot_No='" + cLoadBuyCutPaidNo + "' and Item_No='" + cLoadBuyCutPaidCount + "' ");

                    }
                    // The keys are cleared after every successful save, so a later save of
                    // manually entered data does not stamp the same purchase row.
                    cLoadBuyCutPaidNo = "";
                    cLoadBuyCutPaidCount = "";
                    MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }//end if
                else
                {
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//end if
            } //end if
        }//end sub btn_save_Click

        /// <summary>
        /// ใบเบิก ' and ใบตัดจ่าย
        /// </summary>
        private void Print1()
        {
            // initial data
            string cReq_No = "";
            // Builds the issue and cut-paid document. It finds or creates the requisition record
            // for the lot, gathers the cut-paid and voucher references, fills a copy of the
            // template and shows it. The requisition date starts as the registration date text.
            string cReq_Date = txt_regist_date.Text.Trim();
            //
            // 1. เรียกข้อมูลใบเบิกทรัพย์สินมาตรวจสอบก่อนว่า มีหรือไม่ (ถ้าไม่มีให้บันทึกลงฐานข้อมูล) 
            // select from  table mis.Asset1_CUsing
            DB_MIS1 db_mis1 = new DB_MIS1();
            DataSet dataset1 = db_mis1.DataSetSelect("select * from mis.Asset1_CUsing where CutPaid_No='" + SqlText(txt_asset_lot.Text.Trim()) + "' ");
            // An existing requisition for this lot is reused. Its number is kept, and its date is
            // converted by ChkDate from year-month-day to day/month/year.
            if (dataset1.Tables.Count > 0 && dataset1.Tables[0].Rows.Count > 0)
            {
                // เลขที่ใบเบิก
                cReq_No = dataset1.Tables[0].Rows[0]["Req_No"].ToString().Trim();
                // วันที่เบิก
                cReq_Date = ChkDate(dataset1.Tables[0].Rows[0]["Req_Date"].ToString().Trim());

            }
            else
            {
                // Asset1_CUsing
                wr_GenSQLStatement gensql1 = new wr_GenSQLStatement();
                // A new requisition number is generated. The prefix is 2- plus the two year digits
                // read from mis.AssetRunNo2, and $0 marks where setRunning places the counter
                // taken from Req4_No, which the update statement then advances.
                DataSet dataset2 = db_mis1.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
                string cyear11 = "2-" + dataset2.Tables[0].Rows[0][0].ToString();
                gensql1.setRunning(cyear11 + "$0",
                                "select  Byear,Req4_No  from mis.AssetRunNo2",
                                "update  mis.AssetRunNo2 set Req4_No=Req4_No+1",
                                      1, 4, 1);
                // Req_No uses the same $0 placeholder, so the stored number is the generated one.
                gensql1.AddField("Req_No", "'$0'");
                // ChkDate turns the day/month/year text into year-month-day for the insert, and
                // returns an empty string unless the text is exactly 10 characters.
                gensql1.AddField("Req_Date", ChkDate(cReq_Date));
                gensql1.AddField("CutPaid_No", txt_asset_lot.Text.Trim());
                // Here the department ID is taken as six characters, and the name as the text from
                // index 6.
                gensql1.AddField("Dep_Id", cbb_dep_id.Text.Substring(0, 6));
                gensql1.AddField("Dep_Name", cbb_dep_id.Text.Substring(6).Trim());
                gensql1.AddField("Actor_Name", txt_actor_name.Text.Trim());
                gensql1.AddField("Actor_Pos", "-");
                gensql1.AddField("User_Id", LogonDatas.cUserId);
                gensql1.AddField("Chk", " ");
                gensql1.createInsert("mis.Asset1_CUsing");

                // SQLExecuteRun2 returns text of the form count,value. When the count part is
                // positive, the value part is taken as the generated requisition number.
                string sta1 = db_mis1.SQLExecuteRun2(gensql1.Serialization());
                string[] lresult = sta1.Split(',');

                if (int.Parse(lresult[0].ToString()) > 0)
                {
                    cReq_No = lresult[1].ToString().Trim();
                }
            }

            // 1.2 create documement
            /// ใบเบิก

            /// ใบตัดจ่าย
            //* MS Word *//        
            string subject1 = txt_regist_date.Text;
            // These defaults are used when the purchase tables have no match: the cut-paid date
            // falls back to the registration date, and the reference number and date to the label
            // text and registration date.
            string no1 = txt_VC_No.Text;
            string date1 = txt_regist_date.Text;
            // Cancelled purchase heads, with Chk x or X, are excluded from the cut-paid date
            // lookup.
            dataset1 = db_mis1.DataSetSelect("select Budget_Year, CutPaid_No, CutPaid_Date, Act_Id, Dep_Id from mis.gf_buy_head where CutPaid_No = '" + SqlText(txt_asset_lot.Text.Trim()) + "' and Chk not in ('x','X') ");
            if (wr_CheckDataSet.HaveDatas(dataset1))
            {
                subject1 = dataset1.Tables[0].Rows[0]["CutPaid_Date"].ToString().Trim();
            }
            // The voucher view supplies the reference number and date, and its number is also
            // copied into the label.
            dataset1 = db_mis1.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name from mis.v_VCPay2_Item where rtrim(CutPaid_No)='" + SqlText(txt_asset_lot.Text.Trim()) + "' and h_Chk not in ('x','X') ");
            if (wr_CheckDataSet.HaveDatas(dataset1))
            {
                no1 = dataset1.Tables[0].Rows[0]["VC_No"].ToString().Trim();
                date1 = dataset1.Tables[0].Rows[0]["VC_Date"].ToString().Trim();
                //
                txt_VC_No.Text = no1;

            }
            //

            string pathfile1_old1 = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M_p.doc";
            // The template is copied over a working file each time and only the copy is opened, so
            // the replacements never alter the template.
            string pathfile1 = new ProjectPublicDatas().getPathReport() + "VCAssetOut1M.doc";

            Naga_File naga_file1 = new Naga_File();
            if (!naga_file1.CopyFile(pathfile1, pathfile1_old1, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }

            msWord ms_word1 = new msWord();
            ms_word1.Open(pathfile1_old1, false);

            // วิธีการซื้อ
            string cASIn = "วิธีเฉพาะเจาะจง";
            // The first character of the acquisition-method combo is located in "12345678": code 1
            // gives index 0 and code 8 gives index 7. Any other character keeps the default label.
            int icASInPos1 =  "12345678".IndexOf(cbb_Asset_inType.Text.Substring(0,1));
            if (icASInPos1 >= 0 && icASInPos1 <= 7)
            {
                string[] cASIn2 = new string[8] {
                   "วิธีเฉพาะเจาะจง", "วิธีคัดเลือก", "วิธีประกวดราคาอิเล็กทรอนิกส์",
                   "วิธีพิเศษ", "กรณีพิเศษ", "บริจาค", "วิธีอื่นๆ" , "วิธีตลาดอิเล็กทรอนิกส์"};
                // Labels are listed in code order, so code n picks element n-1.
                cASIn = cASIn2[icASInPos1];
            }

            // set data to tble
            ms_word1.Replace("[no]", cReq_No);
            ms_word1.Replace("[date]", cReq_Date);
            // The year is "25" followed by the third and fourth characters of the requisition
            // number. For numbers built with the prefix above, those are the two year digits after
            // "2-": 2-21 gives 2521.
            ms_word1.Replace("[year]", "25" + cReq_No.Substring(2, 2));  // "[year]",
            ms_word1.Replace("[dep_name]", cbb_dep_id.Text.Substring(6).Trim()); //  "[dep_name]",
            ms_word1.Replace("[budget_name]", cbb_budget_id.Text.Substring(2).Trim());//"[budget_name]",
            ms_word1.Replace("[Req_neme]", txt_actor_name.Text.Trim());//"[Req_neme]",
            ms_word1.Replace("[position]", " ");//"[position]",
            ms_word1.Replace("[cutpaid_no]", txt_asset_lot.Text.Trim());//"[cutpaid_no]",
            ms_word1.Replace("[cutpaid_date]", subject1);//"[cutpaid_date]",

            ms_word1.Replace("[refer_no]", no1);
            ms_word1.Replace("[refer_date]", date1);

            ms_word1.Replace("[supp_name]", txt_supp_name.Text.Trim()); //"[supp_name]",
            ms_word1.Replace("[asset_intype]", cASIn);//"[Asset_inType]",
            ms_word1.Replace(
                "[subdep_name]", txt_subdep_name.Text.Trim());//"[subdep_name]", 
            ms_word1.Replace("[Req_neme]", txt_actor_name.Text.Trim());//"[Req_neme]",
            //
            
            int i = 2;
            // The line total is quantity times unit price: 3 units at 1500.5 give 4501.5, shown as
            // 4,501.50.
            double dTemp_1 =(Convert.ToDouble(txt_num.Text.Trim())) * Convert.ToDouble(txt_price.Text.Trim());
            // Writes row 2 of table 2, columns 1 to 8. Only this one line is produced, however
            // many units were registered.
            ms_word1.SetTableCell(2, i, 1, "1"); //  "[no]",
            ms_word1.SetTableCell(2, i, 2, txt_regist_date.Text.Trim());//"[asset_date]",
            ms_word1.SetTableCell(2, i, 3, txt_asset_name.Text.Trim());//"[asset_name]",
            ms_word1.SetTableCell(2, i, 4, txt_num.Text.Trim());//"[amount]",
            ms_word1.SetTableCell(2, i, 5, txt_price.Text.Trim());//"[cost_unit]",
            ms_word1.SetTableCell(2, i, 6, dTemp_1.ToString("#,##0.00"));//"[cost_total]",
            //
            if (Convert.ToDouble(txt_num.Text.Trim()) > 1)
            {
                // For more than one unit, the asset number cell shows the start and stop IDs
                // joined by a connecting word. A single unit shows the start ID alone.
                ms_word1.SetTableCell(2, i, 7, txt_start_id.Text.Trim() + " ถึง " +txt_stop_id.Text.Trim());// "[asset_no]",
            }
            else
            {
                ms_word1.SetTableCell(2, i, 7, txt_start_id.Text.Trim());
            } //end if num
            //
            ms_word1.SetTableCell(2, i, 8, txt_location_name.Text.Trim());//"[use_at]"
            // total in bahttext
            BahtText wrbahttext = new BahtText();
            //
            ms_word1.Replace("[number]", txt_num.Text.Trim());//"[number]",
            ms_word1.Replace("[total]", dTemp_1.ToString("#,##0.00"));//"[total]",
            // getBahtText spells the line total in words for the [total_name] placeholder.
            ms_word1.Replace("[total_name]", wrbahttext.getBahtText(dTemp_1));//"[total_name]",
            // The filled working copy is made visible for the user and is left open.
            ms_word1.SetVisible(true);
        }//end sub Print1

        /// <summary>
        /// Fills a copy of the spreadsheet template for the asset issue form, with the same
        /// quantity, total and IDs that Print1 uses.
        /// </summary>
        private void Print1_Excel()
        {// initial data
            // copy file
            string pathfile1 = new ProjectPublicDatas().getPathReport() + "VCAssetOut2_p.xls";
            string pathfile1_2 = new ProjectPublicDatas().getPathReport() + "VCAssetOut2M.xls";
            Naga_File naga_file1 = new Naga_File();
            // Copies VCAssetOut2M.xls over VCAssetOut2_p.xls through Naga_File, and then File.Copy
            // overwrites it once more before the working copy is opened.
            if (!naga_file1.CopyFile(pathfile1_2, pathfile1, true, true))
            {
                MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                return;
            }

            File.Copy(pathfile1_2, pathfile1, true);
            //
            msExcel msexcel1 = new msExcel();
            // Cells takes a row and a column. Row 10 is the item line, and row 11 below it carries
            // the detail and, for several units, the stop ID.
            msexcel1.Open(pathfile1, "Sheet1", false);
            //
            int i = 10;
            //*
            msexcel1.Cells(4, 5, "วันที่ " + txt_regist_date.Text.Trim());
            msexcel1.Cells(5, 2, txt_actor_name.Text.Trim());
            msexcel1.Cells(6, 3, txt_asset_lot.Text.Trim());
            //*
            msexcel1.Cells(i, 1, "1");
            //*
            msexcel1.Cells(i, 2, txt_asset_name.Text);
            msexcel1.Cells(i + 1, 2, txt_asset_detail.Text);
            //*
            msexcel1.Cells(i, 3, txt_num.Text.Trim());
            //*
            double dTemp_1 = (Convert.ToDouble(txt_num.Text.Trim()) * Convert.ToDouble(txt_price.Text.Trim()));
            msexcel1.Cells(i, 4, dTemp_1.ToString("#,##0.00"));
            //*
            if (Convert.ToDouble(txt_num.Text.Trim()) > 1)
            {
                msexcel1.Cells(i, 5, txt_start_id.Text.Trim() + " ถึง ");
                msexcel1.Cells(i + 1, 5, txt_stop_id.Text.Trim());
            }
            else
            {
                msexcel1.Cells(i, 5, txt_start_id.Text.Trim())
                ;
            } //end if num
            //
            BahtText wrbahttext = new BahtText();
            // Row 23 holds the summary: the quantity, the formatted total and the total in words.
            msexcel1.Cells(23, 1, "รวม  " + txt_num.Text.Trim() + " รายการ เป็นเงินทั้งสิ้น " + dTemp_1.ToString("#,##0.00") + " บาท " + wrbahttext.getBahtText(dTemp_1) + " ");
            msexcel1.Cells(24, 1, "ซื้อหรือได้มาจาก " + txt_supp_name.Text.Trim());
            //*
            msexcel1.Cells(25, 1, "โดยใช้เงิน " + cbb_budget_id.Text.Substring(2).Trim());
            msexcel1.Cells(27, 2, "เพื่อใช้ในกิจกรรมของ " + cbb_dep_id.Text.Substring(6).Trim());
            msexcel1.Cells(28, 1, "หน่วยงานย่อย " + txt_subdep_name.Text.Trim());
            //*
            msexcel1.Cells(33, 2, "(" + LogonDatas.cUserName.Trim() + ")");
            msexcel1.Cells(33, 4, "(" + txt_actor_name.Text.Trim() + ")");

            msexcel1.SetVisible(true);
        }//end sub Print1_Excel

        /// <summary>
        /// Swaps between year-month-day and day/month/year for 10-character input, so "yyyy-mm-dd"
        /// becomes "dd/mm/yyyy" and "dd/mm/yyyy" becomes "yyyy-mm-dd". Any other length returns an
        /// empty string, so an 8-character date such as 5/3/4321 is not converted.
        /// </summary>
        public string ChkDate(string cDate)
        {
            string cTemp_1 = "";

            if (cDate.Trim().Length == 10)
            {
                string[] cTemp_2 = cDate.Split('-');
                // Three dash-separated parts mean the input is year-month-day, and any other split
                // is handled as slash-separated.
                if (cTemp_2.Length == 3)
                {
                    cTemp_1 = cTemp_2[2] + "/" + cTemp_2[1] + "/" + cTemp_2[0];
                }
                else
                {
                    cTemp_2 = cDate.Split('/');
                    cTemp_1 = cTemp_2[2] + "-" + cTemp_2[1] + "-" + cTemp_2[0];
                }
            } // end if
            return cTemp_1;
        }//end function chkdat

        private void Print1_old()
        {

        }//end sub Print1_old

        /// <summary>
        /// For each saved ID, fills a copy of the AS_ID.doc label template with the ID, asset name,
        /// department and registration date. It shows the copy and then asks whether to continue.
        /// </summary>
        private void Print2()
        {
            // copy file
            int icount = 0;
            for (int i = 0; i < cAsset_id.Count; i++)
            {
                msWord ms_word1 = new msWord();
                icount = icount + i;
                string pathfile1 = new ProjectPublicDatas().getPathReport() + "AS_ID_p" + icount.ToString() + ".doc";
                string pathfile1_2 = new ProjectPublicDatas().getPathReport() + "AS_ID.doc";

                if (!new Naga_File().CopyFile(pathfile1_2, pathfile1, true, true))
                {
                    MessageBox.Show(this, "สำเนาแฟ้มไม่ได้");
                    return;
                }
                ms_word1.Open(pathfile1, false);
                //
                ms_word1.Replace("[Asset_id]", "หมายเลขครุภัณฑ์ " + cAsset_id[i].ToString().Trim());
                ms_word1.Replace("[Asset_name]", "ชื่อ " + txt_asset_name.Text.Trim());
                // The department name is the combo text from index 5 onward, trimmed.
                ms_word1.Replace("[Dep_name]", "หน่วยงาน " + cbb_dep_id.Text.Substring(5).Trim());
                ms_word1.Replace("[Date_Reg]", "วันที่ลงทะเบียน " + txt_regist_date.Text.Trim());
                ms_word1.SetVisible(true);

                try
                {
                    // Whichever button is pressed, the document is closed without saving and
                    // msWord is quit. Any exception from the prompt or the close is swallowed, so
                    // the loop moves on to the next ID.
                    if (MessageBox.Show("ต้องการพิมพ์ใบต่อไปหรือไม่  !", "การทำงาน",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        ms_word1.Close(false);
                        ms_word1.Quit();
                    }
                    else
                    {
                        ms_word1.Close(false);
                        ms_word1.Quit();
                    } //end if 
                }
                catch
                {
                }
                if (i == cAsset_id.Count)
                {
                    Close();
                }//end if
            }//end for
        }//end sub Print2

        /// <summary>
        /// Previews the ID range without writing anything. It checks required fields, reads the
        /// last number through SelectLastId, fills txt_start_id and txt_stop_id, and enables
        /// saving.
        /// </summary>
        private void btn_gen_id_Click(object sender, EventArgs e)
        {
            // Same required-field test as save, except that it needs the asset type instead of the
            // asset class and does not need the guarantee end date.
            if (!(txt_actor_name.Text.Trim().Length > 0 && txt_asset_detail.Text.Trim().Length > 0 &&
                txt_asset_lot.Text.Trim().Length > 0 &&
                txt_asset_name.Text.Trim().Length > 0 && txt_budget_year.Text.Trim().Length > 0 &&
                txt_guarantee_detail.Text.Trim().Length > 0 &&
                txt_location_name.Text.Trim().Length > 0 && txt_num.Text.Trim().Length > 0 && txt_price.Text.Trim().Length > 0 &&
                txt_regist_date.Text.Trim().Length > 0 && txt_subdep_name.Text.Trim().Length > 0 && txt_supp_id.Text.Trim().Length > 0 &&
                txt_supp_name.Text.Trim().Length > 0 && cbb_unit.Text.Trim().Length > 0 && cbb_astype_id.Text.Trim().Length > 0 &&
                cbb_budget_id.Text.Trim().Length > 0 && cbb_dep_id.Text.Trim().Length > 0 && cbb_fund_id.Text.Trim().Length > 0 &&
                txt_refer_no.Text.Trim().Length > 0 )||!(txt_refer_date.Text.Trim().Length>0))
            {
                MessageBox.Show(this, "กรอกข้อมูลไม่ครบครับ", "รายการแจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } //end if

            // find department_code from 
            string cDepId = cbb_dep_id.Text.Substring(0, 5);
            //
            DB_MIS1 db_mis1 = new DB_MIS1();
            DataSet dataset1 = new DataSet();
            // Refreshes the department label for the selected department before the numbers are
            // read.
            dataset1 = db_mis1.DataSetSelect("select * from mis.AssetDepM where chk=' ' and Dep_Id='" + cDepId + "' ");
            if (dataset1.Tables.Count > 0)
            {
                if (dataset1.Tables[0].Rows.Count > 0)
                {
                    cDepNoText = dataset1.Tables[0].Rows[0]["ASName"].ToString().Trim();
                }
            }//end if dataset1
            dataset1.Clear();
            //////

            int iFirst_id = SelectLastId() + 1;
            // SelectLastId may have filled the class combo just before this test. If it is still
            // blank, no IDs are built and the save button keeps its state.
            if (cbb_asclass_id.Text.Trim().Length == 0)
            {
                return;
            }
            // The last number in the range is the first plus the quantity minus one: a stored 7
            // and quantity 3 give 8 to 10, shown as -008 and -010.
            int iLast_id = (iFirst_id + (int)Convert.ToDouble(txt_num.Text.Trim())) - 1;

            string cDepAssetCode1 = cbb_dep_id.Text.Trim().Substring(0, 2); 
            // Both branches build the start and stop IDs with the same layout that save uses, so
            // the preview matches what save writes when the running number has not moved.
            switch (cbb_asclass_id.Text.Substring(0, 5))
            {
                case "01.00": // คอมพิวเตอร์ โน้ตบุ๊ค เน็ตบุ๊ค 
                case "02.00": // ครุภัณฑ์ สนง.(เครื่องเรือน)
                case "03.10": // ครุภัณฑ์ ห้องเรียน
                case "03.20": // ครุภัณฑ์ สิ่งก่อสร้าง
                case "20.10": // เปียโนไฟฟ้า
                case "20.20": // พิณ
                case "20.30": // จะเข้ 
                case "20.40": // ระนาด
                case "20.50": // กลอง
                case "20.60": // ขลุย 
                case "90.00": // เบ็ดเตล็ด
                    txt_start_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDepAssetCode1 + "-" + iFirst_id.ToString("000");
                    txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDepAssetCode1 + "-" + iLast_id.ToString("000");
                    // Save becomes clickable here, after the load handler disabled it.
                    btn_save.Enabled = true;
                    break;
                default:
                    txt_start_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDepAssetCode1 + "-" + iFirst_id.ToString("000");
                    txt_stop_id.Text = cbb_astype_id.Text.Trim().Substring(0, 13).Trim() + "-" + txt_budget_year.Text.Trim().Substring(2) + cbb_budget_id.Text.Trim().Substring(0, 1) + cDepAssetCode1 + "-" + iLast_id.ToString("000");
                    btn_save.Enabled = true;
                    break;
            }//end switch
        }//end sub btn_gen_id_Click

        /// <summary>
        /// Toggles the registration-date picker; a picked date hides it again in
        /// monthCalendar1_DateSelected.
        /// </summary>
        private void btn_find_regist_date_Click(object sender, EventArgs e)
        {
            //monthcalder1 
            if (monthCalendar1.Visible)
            {
                monthCalendar1.Hide();
            }
            else
            {
                monthCalendar1.Show();
            } //end if
        }//end sub btn_find_regist_date_Click

        /// <summary>
        /// Converts the picked day into date text through ThaiDate. Until a purchase record has
        /// been loaded, it then derives the lot number as year, month and day, so 5/3/4321 gives
        /// 43210305.
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate wr_thaidate1 = new ThaiDate();
            wr_thaidate1.setDate(monthCalendar1.SelectionEnd.Date.Day, monthCalendar1.SelectionEnd.Date.Month,
                monthCalendar1.SelectionEnd.Date.Year);
            txt_regist_date.Text = wr_thaidate1.getThaiDate();
            //
            monthCalendar1.Hide();

            // set running to receipt_no
            string[] temp1 = txt_regist_date.Text.Split('/');
            if (cTest == 0)
            {
                txt_asset_lot.Text = temp1[2] + temp1[1].PadLeft(2, '0') + temp1[0].PadLeft(2, '0');
            }
        }//end sub monthCalendar1_DateSelected

        private void btn_find_ge_date_Click(object sender, EventArgs e)
        {
            //monthcalder2 
            if (monthCalendar2.Visible)
            {
                monthCalendar2.Hide();
            }
            else
            {
                monthCalendar2.Show();
            } //end if
        }//end sub btn_find_ge_date_Click

        /// <summary>
        /// Toggles the reference-date picker; a picked date hides it again in
        /// monthCalendar3_DateSelected.
        /// </summary>
        private void btn_find_refer_date_Click(object sender, EventArgs e)
        {
            //monthcalder3 
            if (monthCalendar3.Visible)
            {
                monthCalendar3.Hide();
            }
            else
            {
                monthCalendar3.Show();
            } //end if
        }//end btn_find_refer_date_Click

        private void monthCalendar3_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate wr_thaidate1 = new ThaiDate();
            wr_thaidate1.setDate(monthCalendar3.SelectionEnd.Date.Day, monthCalendar3.SelectionEnd.Date.Month,
                monthCalendar3.SelectionEnd.Date.Year);
            txt_refer_date.Text = wr_thaidate1.getThaiDate();
            //
            monthCalendar3.Hide();
        }//end sub monthCalendar3_DatSlected

        /// <summary>
        /// Reformats the price to four decimals, so 1234.5 becomes 1234.5000, and a non-numeric
        /// entry shows a warning and takes focus back. The length test then runs on whatever text
        /// is present and warns at 19 characters or more.
        /// </summary>
        private void txt_price_Leave(object sender, EventArgs e)
        {
            try
            {
                txt_price.Text = Convert.ToDouble(txt_price.Text).ToString("###0.0000");
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
            if (txt_price.Text.Trim().Length >= 19)
            {
                MessageBox.Show("กรุณากรอกข้อมูลเกินกว่าที่กำหนดไว้ครับ", "รายการแจ้งเตือน");
                txt_price.SelectAll();
                txt_price.Focus();
            }
        }//end sub txt_price_Leave

        /// <summary>
        /// Only checks that the quantity parses as a double. The text is not rewritten, and save
        /// and ID generation later truncate it to a whole number.
        /// </summary>
        private void txt_num_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(txt_num.Text);
            }
            catch
            {
                MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลขด้วยครับ", "รารยการแจ้งเตือน");
                txt_num.SelectAll();
                txt_num.Focus();
            }
        }//end sub txt_num_Leave

        /// <summary>
        /// Puts the picked day into the guarantee end date as date text and hides the picker.
        /// </summary>
        private void monthCalendar2_DateSelected(object sender, DateRangeEventArgs e)
        {
            ThaiDate wr_thaidate1 = new ThaiDate();
            wr_thaidate1.setDate(monthCalendar2.SelectionEnd.Date.Day, monthCalendar2.SelectionEnd.Date.Month,
                monthCalendar2.SelectionEnd.Date.Year);
            txt_guarantee_end_date.Text = wr_thaidate1.getThaiDate();
            //
            monthCalendar2.Hide();
        }//end sub

        /// <summary>
        /// The budget year must parse as an int. Otherwise a warning is shown and the text is
        /// selected for correction.
        /// </summary>
        private void txt_budget_year_Leave(object sender, EventArgs e)
        {
            try
            {
                int.Parse(txt_budget_year.Text);
            }
            catch
            {
                MessageBox.Show("กรอกข้อมูลเป็นตัวเลขครับ", "รายการแจ้งเตือน");
                txt_budget_year.SelectAll();
                txt_budget_year.Focus();
            }
        }//end sub

        /// <summary>
        /// Fills the form from the purchasing system. The chosen row gives lot, name, price,
        /// quantity, supplier, department and budget type, and further lookups fill the supplier
        /// name, fund, unit and voucher reference. A matching mis.gf_buy_Asset1 row, when found,
        /// overwrites most fields and supplies per-unit serial rows.
        /// </summary>
        private void load_buy_Click(object sender, EventArgs e)
        {
            // ดึงข้อมูลจากระบบจัดซื้อ
            frm_find_buy1 frm1 = new frm_find_buy1();
            //
            frm1.SetDatas(2, txt_budget_year.Text, " '213' ");
            //
            frm1.ShowDialog((IWin32Window)this);
            // Besides the positions listed below, index 8 is used as the unit ID and index 9 as
            // the item number.
            ArrayList arr = frm1.getResult();
            //
            // 0=Asset_Lot_No,1=Asset_Name,2=Asset_Price,3=Asset_Num,4=อายุ,5=Supp_Id,6=Dep_id,7=Act_Id
            if (arr.Count > 0)
            {
                txt_asset_lot.Text = arr[0].ToString();
                txt_asset_name.Text = arr[1].ToString();
                // Thousands separators are removed so later double parsing works, so 1,500.00
                // becomes 1500.00.
                txt_price.Text = arr[2].ToString().Replace(",", "");
                txt_num.Text = arr[3].ToString().Replace(",", "");
                txt_supp_id.Text = arr[5].ToString();

                wr_ComboBox wrcom1 = new wr_ComboBox();
                Naga_Function fn1 = new Naga_Function();
                wrcom1.setValue(cbb_dep_id, arr[6].ToString());
                // The budget combo is set from the first character of the activity ID.
                wrcom1.setValue(cbb_budget_id, arr[7].ToString().Substring(0, 1));
                //
                string budget_year1 = "1";
                if (txt_budget_year.Text != new ProjectPublicDatas().getBudgetYear())
                {
                    budget_year1 = txt_budget_year.Text.Substring(2);
                }
                //
                // check supp_id
                DB_MIS1 db_mis1 = new DB_MIS1();
                // The supplier value from the purchase row is matched against the tax_no column to
                // find the supplier name.
                DataSet dataset1 = db_mis1.DataSetSelect("select supp_name from mis.gf_Supplier where tax_no='" + arr[5].ToString() + "' ");
                if (wr_CheckDataSet.HaveDatas(dataset1))
                {
                    txt_supp_name.Text = dataset1.Tables[0].Rows[0]["supp_name"].ToString();
                }
                //
                dataset1 = db_mis1.DataSetSelect("select fund_id from mis.Activity where act_id='" + arr[7].ToString() + "' ");
                if (wr_CheckDataSet.HaveDatas(dataset1))
                {
                    wrcom1.setValue(cbb_fund_id, dataset1.Tables[0].Rows[0]["fund_id"].ToString());
                }
                //
                dataset1 = db_mis1.DataSetSelect("select unit_name from mis.gf_unit where unit_id='" + arr[8].ToString() + "' ");
                if (wr_CheckDataSet.HaveDatas(dataset1))
                {
                    wrcom1.setValue(cbb_unit, dataset1.Tables[0].Rows[0]["unit_name"].ToString());
                }
                //
                // set referrange
                txt_VC_No.Text = "";
                dataset1 = db_mis1.DataSetSelect("select CutPaid_No,VC_No,VC_Date,Supp_Id,Supp_Name,Refer_No,Refer_Date from mis.v_VCPay2_Item where rtrim(CutPaid_No)='" + arr[0].ToString() + "' and h_Chk not in ('x','X') ");
                if (wr_CheckDataSet.HaveDatas(dataset1))
                {
                    txt_VC_No.Text = dataset1.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                }

                // assign next  asset id from gf_buy_Asset1
                cLoadBuyCutPaidNo = arr[0].ToString();
                cLoadBuyCutPaidCount = arr[9].ToString();
                //
                dataset1 = db_mis1.DataSetSelect("select a.*,isnull(b.PBuyType_Id,'06') as PBuyType_Id from " +
                    "(select a.*,isnull(b.Vat_Type,'0') as Vat_Type, isnull(b.Vat_Amount,'0.00')as Vat_Amount " +
                    "from mis.gf_buy_Asset1 a left join mis.gf_buy_item b " +
                    "on a.Resv_No=b.Resv_No and a.Item_No=b.Item_No) a " +
                    "left join mis.gf_buy_head b on a.Resv_No=b.Resv_No where a.Asset_Lot_No='" + arr[0].ToString() +
                    "' and a.Item_No='" + arr[9].ToString() + "' ");
                // The query joins the asset row with its purchase item for VAT data, with Vat_Type
                // defaulting to '0' and Vat_Amount to 0.00. It also joins the purchase head for
                // the purchase type, which defaults to '06' when missing.
                if (wr_CheckDataSet.HaveDatas(dataset1))
                {
                    cbb_asclass_id.Text = "";
                    cbb_astype_id.Text = "";
                    txt_asset_name.Text = dataset1.Tables[0].Rows[0]["Asset_Name"].ToString().Trim();
                    txt_asset_detail.Text = dataset1.Tables[0].Rows[0]["Asset_Detail"].ToString().Trim();

                    txt_price.Text = dataset1.Tables[0].Rows[0]["Asset_Price"].ToString().Trim();
                    txt_num.Text = dataset1.Tables[0].Rows[0]["Asset_Num"].ToString().Trim();
                    //
                    if (dataset1.Tables[0].Rows[0]["Vat_Type"].ToString().Trim() == "1")
                    {
                        // With VAT type 1, the VAT amount is spread across the units and added to
                        // the unit price: price 100, VAT 70 and quantity 10 give 107.0000.
                        double d_price1=(new Val(dataset1.Tables[0].Rows[0]["Asset_Price"].ToString().Trim())).getDouble();
                        double d_num1 = (new Val(dataset1.Tables[0].Rows[0]["Asset_Num"].ToString().Trim())).getDouble();
                        double d_vat_amount1=(new Val(dataset1.Tables[0].Rows[0]["Vat_Amount"].ToString().Trim())).getDouble();

                        double d_price2 = (d_price1+(d_vat_amount1/d_num1));
                        txt_price.Text = d_price2.ToString("0.0000");
                    }

                    //
                    wr_ComboBox wr_comcom1 = new wr_ComboBox();
                    wr_comcom1.setValue(cbb_unit, dataset1.Tables[0].Rows[0]["Asset_Unit"].ToString().Trim());
                    //
                    txt_old_id.Text = "-";
                    txt_asset_lot.Text = dataset1.Tables[0].Rows[0]["Asset_Lot_No"].ToString().Trim();
                    //
                    txt_regist_date.Text = fn1.ConvDate(dataset1.Tables[0].Rows[0]["Regist_Date"].ToString().Trim());
                    txt_refer_date.Text = fn1.ConvDate(dataset1.Tables[0].Rows[0]["Refer_Date"].ToString().Trim());
                    txt_refer_no.Text = dataset1.Tables[0].Rows[0]["Refer_No"].ToString().Trim();
                    //
                    wr_comcom1.setValue(cbb_Asset_inType, getASInType(dataset1.Tables[0].Rows[0]["PBuyType_Id"].ToString().Trim()));

                    wr_comcom1.setValue(cbb_dep_id, dataset1.Tables[0].Rows[0]["Dep_id"].ToString().Trim());
                    wr_comcom1.setValue(cbb_budget_id, dataset1.Tables[0].Rows[0]["BudgetType_Id"].ToString().Trim());
                    //
                    txt_subdep_name.Text = dataset1.Tables[0].Rows[0]["SubDep_Name"].ToString().Trim();
                    txt_actor_name.Text = dataset1.Tables[0].Rows[0]["Actor_Name"].ToString().Trim();
                    txt_location_name.Text = dataset1.Tables[0].Rows[0]["Location_Name"].ToString().Trim();
                    //
                    txt_supp_id.Text = dataset1.Tables[0].Rows[0]["Supp_Id"].ToString().Trim();
                    txt_supp_name.Text = dataset1.Tables[0].Rows[0]["Supp_Name"].ToString().Trim();
                    txt_guarantee_detail.Text = dataset1.Tables[0].Rows[0]["Guarantee_Detail"].ToString().Trim();
                    txt_guarantee_end_date.Text = fn1.ConvDate(dataset1.Tables[0].Rows[0]["Guarantee_End_Date"].ToString().Trim());
                    //
                    wr_comcom1.setValue(cbb_asclass_id, dataset1.Tables[0].Rows[0]["ASClass_Id"].ToString().Trim());
                    wr_comcom1.setValue(cbb_astype_id, dataset1.Tables[0].Rows[0]["ASType_Id"].ToString().Trim());
                    //
                    // add DataSerialNo
                    aSerialNo = new ArrayList();
                    DataSet dataset2 = db_mis1.DataSetSelect("select * from mis.gf_buy_Asset2 where Resv_No='" 
                        + dataset1.Tables[0].Rows[0]["Resv_No"].ToString().Trim() + 
                        "' and Item_No='" + arr[9].ToString().Trim() + "' order by item_no,item_count");
                    if (dataset2.Tables.Count > 0 && dataset2.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dataset2.Tables[0].Rows.Count; i++)
                        {
                            ArrayList arr1 = new ArrayList();
                            arr1.Add(dataset2.Tables[0].Rows[i]["Item_count"].ToString());
                            arr1.Add(dataset2.Tables[0].Rows[i]["Serial_No"].ToString().Trim());
                            arr1.Add(dataset2.Tables[0].Rows[i]["Detail"].ToString().Trim());
                            arr1.Add(dataset2.Tables[0].Rows[i]["Remark"].ToString());
                            aSerialNo.Add(arr1);
                        } //end for
                    }
                } //endif {CutPaid_No} and {Item_No}

                else
                {
                    // Without a gf_buy_Asset1 match, rows come from item 1 of the purchase view
                    // for the lot. Indexes 1 and 3 are single-space placeholders, index 2 is the
                    // item text, and index 4 joins the two attachment names with a comma.
                    aSerialNo = new ArrayList();
                    DataSet dataset3 = db_mis1.DataSetSelect("select* from mis.v_gf_buy_item where Chk not in ('x', 'X') and CutPaid_No = '" + cLoadBuyCutPaidNo
                    + "' and item_no=1 ");
                    if (dataset3.Tables.Count > 0 && dataset3.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dataset3.Tables[0].Rows.Count; i++)
                        {
                            ArrayList arr1 = new ArrayList();
                            arr1.Add(dataset3.Tables[0].Rows[i]["item_no"].ToString());
                            arr1.Add(" ");
                            arr1.Add(dataset3.Tables[0].Rows[i]["Item"].ToString().Trim());
                            arr1.Add(" ");
                            arr1.Add(dataset3.Tables[0].Rows[i]["AttFile1"].ToString().Trim() + "," + dataset3.Tables[0].Rows[i]["AttFile2"].ToString().Trim());
                            aSerialNo.Add(arr1);
                        } //end for
                    }
                } //endif {CutPaid_No} and {Item_No}
                //
                cTest = 1;
                // The lot number is locked after a load, and cTest = 1 above stops the date
                // handlers from overwriting it.
                txt_asset_lot.ReadOnly = true;
            } //end if
            else// if data not find in mis.gf_buy_item
            {
                // When no row was returned, the lot field becomes editable again and cTest keeps
                // its value.
                txt_asset_lot.ReadOnly = false;
            }
        }//end sub load_buy_Click

        /// <summary>
        /// Maps a purchase type code to the acquisition-method code that starts each
        /// cbb_Asset_inType item. 06, 11 and unknown codes give 1, 09 and 13 give 2, 07 gives 3, 12
        /// gives 4, 10 gives 7 and 08 gives 8.
        /// </summary>
        private string getASInType(string cPBuyType)
        {
            string cReturn = "1"; // วิธีการซื้อ
            switch (cPBuyType)
            {
                case "06": // เฉพาะเจาะจง
                    cReturn = "1";
                    break;
                case "07": // คัดเลือก
                    cReturn = "3";
                    break;
                case "08": // e-Auction
                    cReturn = "8";
                    break;
                case "09": // สอบราคา
                    cReturn = "2";
                    break;
                case "10": // e- Market
                    cReturn = "7";
                    break;
                case "11": // ตกลงราคา
                    cReturn = "1";
                    break;
                case "12": // พิเศษ
                    cReturn = "4";
                    break;
                case "13": // e-Bidding
                    cReturn = "2";
                    break;
                default:
                    cReturn = "1";
                    break;
            }//end switch
            return cReturn;
        }//end getASInType

        // Button to asserttypesearch form.
        private void bt_find_assettype_Click(object sender, EventArgs e)
        {
            // Opens the asset class finder in mode "M" with an empty type lock, then reads the
            // asset type ID it returns.
            frm_find_asset_class mfrmfindassetclass = new frm_find_asset_class();
            mfrmfindassetclass.setSelect("M");
            mfrmfindassetclass.setLockType("");
            mfrmfindassetclass.ShowDialog(this);
            string cReturn = mfrmfindassetclass.getASTypeId().Trim();
            //* Create check assetstype format and set combobox text. *//
            if (cReturn != "")
            {
                for (int i = 0; i < cbb_astype_id.Items.Count; i = i + 1)
                {
                    // Selects the first type item whose leading characters equal the returned ID,
                    // compared over the returned ID's length. With no match the selection is
                    // unchanged.
                    if (cbb_astype_id.Items[i].ToString().Substring(0, cReturn.Length) == cReturn)
                    {
                        cbb_astype_id.SelectedIndex = i;
                        break;
                    }//end if
                }//end for
            }//* end if *//
        }//* end sub bt_find_assettype_Click *//

        /// <summary>
        /// Shows the selected class's service life and depreciation rate, plus budget details from
        /// the voucher view. The accumulated depreciation line always shows 0.00.
        /// </summary>
        private void bt_ShowASDetail_Click(object sender, EventArgs e)
        {
            if (cbb_asclass_id.Text.Trim().Length >=5)
            {
                string cReturnMsg1 = "อายุการใช้งาน : - ปี\n";
                string cReturnMsg2 = "อัตราค่าเสื่อมราคาต่อปี: 0.00% \n";
                string cReturnMsg3 = "ค่าเสื่อมราคาสะสม : 0.00 บาท\n";
                string cReturnMsg4 = "งบประมาณ : - กิจกรรม : - \n";
                string cClassId = cbb_asclass_id.Text.Trim().Substring(0, 5);
                //  ค้นหาจาก ฐานข้อมูล ใน หมวดสินทรัพย์
                DB_MIS1 db_mis1 = new DB_MIS1();
                DataSet dataset1 = db_mis1.DataSetSelect("select * from mis.AssetClass where ASClass_Id='" + cClassId + "' ");
                if (dataset1.Tables.Count > 0 && dataset1.Tables[0].Rows.Count > 0)
                {
                    // If several class rows matched, the last row's values are shown.
                    for (int i = 0; i < dataset1.Tables[0].Rows.Count; i++)
                    {
                        cReturnMsg1 = "อายุการใช้งาน : " + dataset1.Tables[0].Rows[i]["Max_Age"].ToString().Trim() + " ปี\n";
                        cReturnMsg2 = "อัตราค่าเสื่อมราคาต่อปี: " + dataset1.Tables[0].Rows[i]["DRate"].ToString().Trim() + "%\n";
                    }//end for
                }//end if dataset1

                // งบประมาณ:
                cReturnMsg4 = "งบประมาณ : " + cbb_budget_id.Text.Trim() + " \n";

                //  ดูข้อมูลในหน้า
                dataset1 = db_mis1.DataSetSelect("select * from mis.v_VCPay2_Item where CutPaid_No='" + SqlText(txt_asset_lot.Text.Trim()) + "' ");
                // A voucher match replaces the budget line with its budget type, activity and
                // reference numbers, and with several rows only the last one is shown.
                if (dataset1.Tables.Count > 0 && dataset1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataset1.Tables[0].Rows.Count; i++)
                    {
                        cReturnMsg4 = "งบประมาณ : " + dataset1.Tables[0].Rows[i]["BudgetType_Id"].ToString().Trim() +
                            ", " + dataset1.Tables[0].Rows[i]["BudgetType_Name"].ToString().Trim()
                            +" รหัสกิจกรรม : " + dataset1.Tables[0].Rows[i]["Act_Id"].ToString().Trim() + "\n";
                            cReturnMsg4 = cReturnMsg4 + "เลขที่อ้างอิงใบงบหน้า : " + dataset1.Tables[0].Rows[i]["Refer_No"].ToString().Trim() +
                            " (" + dataset1.Tables[0].Rows[i]["VC_No"].ToString().Trim() + ")";
                    }//end for
                }//end if dataset1

                MessageBox.Show(this, cReturnMsg1+ cReturnMsg2 + cReturnMsg3 + cReturnMsg4, "แจ้งข้อมูลเพิ่มเติม",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, "หมวดสินทรัพย์ ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } //end if
        }//end

        private void bt_Add_detail_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the whole-unit quantity and the current serial rows to the entry dialog, then
        /// takes back its list, which the save loop reads unit by unit.
        /// </summary>
        private void bt_SetRunning_Click(object sender, EventArgs e)
        {
            frm_reg_asset1_add_s frmadd = new frm_reg_asset1_add_s();
            frmadd.setDatas((int)Convert.ToDouble(txt_num.Text.Trim()), aSerialNo);
            frmadd.ShowDialog(this);
            aSerialNo = frmadd.getDatas();
        }//end sub

        /// <summary>
        /// Validates the typed registration date and, until a purchase record has been loaded,
        /// rebuilds the lot number from it the same way as the date picker does.
        /// </summary>
        private void txt_regist_date_Leave(object sender, EventArgs e)
        {
            if (txt_regist_date.Text.Trim().Length > 0)
            {
                if (!(new ThaiDate()).CheckThaiDate(txt_regist_date.Text))
                {
                    // An invalid date keeps its text, and focus returns to the field for
                    // correction.
                    MessageBox.Show(this, "คุณใส่วันที่ลงทะเบียนไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //* put cursor to txt_regist_date *//
                    txt_regist_date.Focus();
                }
                else
                {
                    string[] temp1 = txt_regist_date.Text.Split('/');
                    if (cTest == 0)
                    {
                        txt_asset_lot.Text = temp1[2] + temp1[1].PadLeft(2, '0') + temp1[0].PadLeft(2, '0');
                    }
                }
            }
        }//end sub
    } //end class
} //end ns
