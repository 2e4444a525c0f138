/*
 * Adds or edits an asset type together with its running-number row. In add mode the user picks a
 * class, which loads that class's existing types, and picking a type proposes the next child code
 * in txt_AssetType_Id. SetData switches to edit mode: it locks the class, type and code, then
 * fills the fields from the database. Save builds either inserts or updates through
 * wr_GenSQLStatement and runs them with DB_MIS1. On success it fills aResult for GetData and
 * closes. Combo items hold "Id, Name" text, and the handlers recover the ID by cutting at the
 * first comma.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class Form_AssetTypeL : Form, IAssetTypeForm
    {
        /// <summary>
        /// Class ID whose types are currently listed in cbb_AssetType. The class handlers compare
        /// against it so the type list is reloaded only when the class changes.
        /// </summary>
        string cASClassID = "";
        /// <summary>
        /// 0 means add mode, where Save inserts. Any other value, set through SetData, means edit
        /// mode, where Save updates.
        /// </summary>
        int nSET = 0;
        /// <summary>
        /// Filled by Save only after a write succeeds, so GetData returns an empty list if the form
        /// closed without saving.
        /// </summary>
        ArrayList aResult = new ArrayList();


        public Form_AssetTypeL()
        {
            InitializeComponent();
        }

        public ArrayList GetData()
        {
            return aResult;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in the SQL text; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public void SetData(string cASClass_ID, string cASType_ID, int nset)
        {
            // A nonzero nset makes Save issue updates, and the key controls are locked so the
            // edited record's class, type and code stay fixed.
            nSET = nset;
            cbb_AssetClass.Enabled = false;
            cbb_AssetType.Enabled = false;
            txt_AssetType_Id.ReadOnly = true;
    
           // Fills the class list here, so the Load handler later sees items already present and
           // does not add them a second time.
           LoadDatas();
            // Reads the AssetRunNo row for this class and type in BYear 2557, with the class and
            // type names joined in. Only the first row is used, and the fields stay as they are if
            // none match.
            string cSQL = "select c.*,d.ASType_Name from ";
            cSQL +="(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            cSQL += "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClass_ID) + "'  ";
            cSQL += "and c.ASType_Id ='" + SqlText(cASType_ID) + "'  and BYear='2557' order by c.ASType_Id";

            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect(cSQL);
            if (ds.Tables.Count > 0)
           {
                 if (ds.Tables[0].Rows.Count > 0)
                {
                    // Selects the class item whose ID matches, through wr_ComboBox.
                    new wr_ComboBox().setValue(cbb_AssetClass, ds.Tables[0].Rows[0]["ASClass_Id"].ToString());
                    txt_AssetType_Id.Text = ds.Tables[0].Rows[0]["ASType_Id"].ToString().Trim();
                    txt_AssetType_Name.Text = ds.Tables[0].Rows[0]["ASType_Name"].ToString().Trim();
                    txt_No2.Text = ds.Tables[0].Rows[0]["No2"].ToString().Trim();
                }
            }
        }

        /// <summary>
        ///  โหลดหมวดสินทรัพย์
        /// </summary>
        private void LoadDatas()
        {
            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect("select * from mis.AssetClass order by ASClass_Id");
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each class becomes one "ASClass_Id, ASClass_Name" item; the text before
                        // the comma is what Save and LoadAST_ID parse back as the ID.
                        cbb_AssetClass.Items.Add(ds.Tables[0].Rows[i]["ASClass_Id"].ToString() + ", " + ds.Tables[0].Rows[i]["ASClass_Name"].ToString().Trim());
                    }
                }
            }

        }
        /// <summary>
        /// A class must be selected; otherwise an error is shown and nothing is saved. Both
        /// statements run as one batch, and any affected row counts as success.
        /// </summary>
        private void Save()
        {

            // Items carry "Id, Name", so text without a comma means no class is selected.
            if (cbb_AssetClass.Text.IndexOf(',') < 0)
            {
                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DB_MIS1 db = new DB_MIS1();
            wr_GenSQLStatement sSql = new wr_GenSQLStatement();

            // Add mode builds a new AssetType row, then an AssetRunNo row for BYear 2557 with No2
            // from the form and the other counters set to "0".
            if (nSET == 0)
            {
                
                sSql.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                sSql.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                sSql.createInsert("mis.AssetType");

                sSql.AddField("BYear", "2557");
                sSql.AddField("ASClass_Id", cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')));
                sSql.AddField("ASType_Id", txt_AssetType_Id.Text.Trim());
                sSql.AddField("No1", "0");
                sSql.AddField("No2", txt_No2.Text);
                sSql.AddField("No3", "0");
                sSql.AddField("No4", "0");
                sSql.createInsert("mis.AssetRunNo");
            }
            else 
            {
      
                // Edit mode renames the type by its ID, then updates No2 on the AssetRunNo row
                // matching BYear 2557, the selected class and the type.
                sSql.AddField("ASType_Name", txt_AssetType_Name.Text.Trim());
                sSql.createUpdate("mis.AssetType", "ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");
                sSql.AddField("No2", txt_No2.Text);
                sSql.createUpdate("mis.AssetRunNo", "BYear='2557' and ASClass_Id='" + SqlText(cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim()) + "' and ASType_Id ='" + SqlText(txt_AssetType_Id.Text.Trim()) + "'");
            }

            if (db.SQLExecuteRun(sSql.Serialization()) > 0)
            {
                MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้วครับ", "ผลการบันทึก", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Order callers read through GetData: year, class item text, "typeId, name", then
                // No2.
                aResult.Add("2557");
                aResult.Add(cbb_AssetClass.Text.Trim());
                aResult.Add(txt_AssetType_Id.Text.Trim() + ", " + txt_AssetType_Name.Text.Trim());
                aResult.Add(txt_No2.Text);
                Close();
            }
            else
            {

                MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้ !", "ผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_No1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handler bound to txt_No2: it rejects any key that is neither a digit nor a control
            // key such as Backspace.
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

            // Runs before the key is applied, so an emptied box is reset to "0" and selected,
            // letting the next digit replace it.
            if (txt_No2.Text.Trim().Length == 0)
            { txt_No2.Text = "0"; txt_No2.SelectAll(); }
        }

        private void Form_AssetType_Load(object sender, EventArgs e)
        {
            // Skips loading when SetData has already filled the list, which would otherwise list
            // every class twice.
            if (cbb_AssetClass.Items.Count == 0)
            {
                LoadDatas();
            }           
        }
        /// <summary>
        /// โหลดข้อมูลประเภทหลักของหมวดสินทรัพย์
        /// </summary>
        private void LoadAST_ID()
        {
            // Cleared first so switching class does not mix the types of two classes.
            cbb_AssetType.Items.Clear();
            cASClassID = cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim();
            string cSQL = "select c.*,d.ASType_Name from ";
            cSQL += "(select  a.*,b.ASClass_Name from mis.AssetRunNo a  left  join mis.AssetClass b on a.ASClass_Id=b.ASClass_Id) c ";
            // Unlike SetData there is no year filter, so every AssetRunNo row of the class is
            // listed, ordered by type ID.
            cSQL += "  left join mis.AssetType d  on c.ASType_Id =d.ASType_Id  where   c.ASClass_Id='" + SqlText(cASClassID) + "'  order by c.ASType_Id";

            DB_MIS1 db = new DB_MIS1();
            DataSet ds = db.DataSetSelect(cSQL);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                       cbb_AssetType.Items.Add(ds.Tables[0].Rows[i]["ASType_Id"].ToString() + ", " + ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim());  
                    }
                    // Focus moves to the type list only when the class has rows.
                    ActiveControl = cbb_AssetType;
                }
            }

        }

        private void cbb_AssetClass_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cbb_AssetClass.SelectedIndex >= 0)
            {
                // Index -1, meaning nothing is selected, is ignored. The list is reloaded only
                // when the ID before the comma differs from cASClassID.
                if (cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
                {
                    LoadAST_ID();
                }
            }
        }

        private void cbb_AssetClass_Validated(object sender, EventArgs e)
        {
            if (cbb_AssetClass.SelectedIndex >= 0)
            {

                // Uses the same check as the selection handler, so leaving the combo after a
                // selection does not reload the list again.
                if (cASClassID.Trim() != cbb_AssetClass.Text.Substring(0, cbb_AssetClass.Text.IndexOf(',')).Trim())
                {
                    LoadAST_ID();
                }
            }
        }

        /// <summary>
        /// Proposes the next child code under the chosen type and writes it to txt_AssetType_Id. It
        /// takes the first two dot parts of the chosen ID, e.g. "1.2" from "1.2.1, B". It then
        /// scans the items starting with that prefix where no digit follows, which excludes "1.20".
        /// A two-part item sets the maximum to 0 and records its second part's width; a three-part
        /// item raises the maximum to its third part. With items 1.2, 1.2.1 and 1.2.2 the maximum
        /// is 2 and the width 1, giving "1.2.3". It returns the last such item's text, or the input
        /// if nothing matched.
        /// </summary>
        private string ChkAssetType(ComboBox cb,string cAssetType_ID)
        {
            string cs=cAssetType_ID;           
                if (cAssetType_ID.Trim().Length > 0)
                {
                    int imax=-1;
                    int nmax = 0;
                    int Length = 0;
                    // Cutting after the comma leaves it on the last part: "1.2," splits into "1"
                    // and "2,". With exactly two parts the comma is stripped below; with more, the
                    // second part has none.
                    string[] csa = cAssetType_ID.Substring(0, cAssetType_ID.IndexOf(',') + 1).Split('.');
                    if (cb.Items.Count > 0)
                    {
                        for (int i = 0; i < cb.Items.Count; i++)
                        {
                            string cc = "";
                            if (csa.Length >= 2)
                            {
                                if (csa.Length == 2)
                                {
                                    cc = csa[0] + "." + csa[1].Substring(0, csa[1].IndexOf(',')).Trim();
                                }
                                else 
                                { cc = csa[0] + "." + csa[1]; }
                                if (cc == cb.Items[i].ToString().Substring(0, cc.Length).Trim() && cb.Items[i].ToString().Length > cc.Length && !Char.IsDigit(cb.Items[i].ToString()[cc.Length]))
                                {
                                    string[] csb = cb.Items[i].ToString().Substring(0, cb.Items[i].ToString().IndexOf(',') + 1).Split('.');
                                    if (csb.Length > 2)
                                    {
                                        // Using >= lets the later item with the top number win, so
                                        // imax points at the highest-numbered sibling.
                                        if (int.Parse(csb[2].Substring(0, csb[2].IndexOf(','))) >= nmax)
                                        {
                                            nmax = int.Parse(csb[2].Substring(0, csb[2].IndexOf(',')));
                                            Length = csb[2].Substring(0, csb[2].IndexOf(',')).Trim().Length ;
                                            imax = i;
                                        }
                                    }
                                    else 
                                    {
                                        nmax = 0;
                                        Length = csb[1].Substring(0, csb[1].IndexOf(',')).Trim().Length;
                                        imax = i;
                                    }
                                }
                            }
                        }
                        if (imax >= 0)
                        {
                            cs = cb.Items[imax].ToString();
                            int nn = nmax + 1;
                            string[] csd = cs.Substring(0, cs.IndexOf(',')).Split('.');
                            if (csd.Length == 2 )
                            {
                                // A width of 1 formats the next number unpadded (3); any other
                                // width pads it to two digits (03, 11).
                                if (Length == 1)
                                { txt_AssetType_Id.Text = csd[0].Trim() + "." + csd[1].Trim() + "." + (nn.ToString("0")); }
                                else 
                                { txt_AssetType_Id.Text = csd[0].Trim() + "." + csd[1].Trim() + "." + (nn.ToString("00")); }                                
                            }
                            else if (csd.Length > 2)
                            {
                                if (Length == 1)
                                { txt_AssetType_Id.Text = csd[0].Trim() + "." + csd[1].Trim()+ "." +  (nn.ToString("0")); }
                                else
                                 { txt_AssetType_Id.Text = csd[0].Trim() + "." + csd[1].Trim() + "." + (nn.ToString("00")); } 
                                
                            }
                            // Focus moves to the code box so the proposed code can be checked or
                            // edited.
                            ActiveControl = txt_AssetType_Id;
                        }

                    }
                }
            
            return cs;
        }


        private void cbb_AssetType_Validated(object sender, EventArgs e)
        {
            if (cbb_AssetType.Text.Trim().Length > 0)
            {
               // Replaces the combo text with the sibling item returned by ChkAssetType, after the
               // proposed code has been written to the code box.
               cbb_AssetType.Text= ChkAssetType(cbb_AssetType, cbb_AssetType.Text);
           }
        }

        private void cbb_AssetType_SelectedIndexChanged(object sender, EventArgs e)
        {
           if (cbb_AssetType.Text.Trim().Length > 0)
           {
               // Same proposal as on validation, so choosing a type from the list updates the code
               // at once.
               cbb_AssetType.Text = ChkAssetType(cbb_AssetType, cbb_AssetType.Text);
           }
        }

    }
}
