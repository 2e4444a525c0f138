/*
 * Maintains the three-level AssetType code table. Load fills the first combo with top-level rows.
 * Choosing one fills the second combo with its sub-levels, and choosing a sub-level lists its
 * detail rows in lv_result. The add, edit and remove buttons write to AssetType through con_db and
 * then patch lv_result directly instead of re-querying, so the list matches the table only as long
 * as every change goes through these handlers. Every query is built by string concatenation, with
 * each text value passed through SqlText and each table name prefixed by cUserServer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiriZa
{
    public partial class frm_asset_type : Form
    {
        public frm_asset_type()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; a null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frm_asset_type_Load(object sender, EventArgs e)
        {
            string val;
            con_db datacon = new con_db();
            // Top-level rows are those with '00' at characters 3–4. Only their two-character
            // prefix is kept, so each item reads as that code, a space and the name, and the next
            // handler recovers the code with Substring(0, 2).
            DataSet ds = datacon.DataSetSelect("select left(ASType_id,2) as ASType_Id2,ASType_Name from " + datacon.cUserServer + "AssetType where  substring(ASType_id,3,2)='00' order by ASType_Id");
            
            cbb_astype_id.Items.Clear();

            if (ds.Tables.Count > 0)
            {
                for (int intLp = 0; intLp < ds.Tables[0].Rows.Count; intLp++)
                {
                    val = ds.Tables[0].Rows[intLp]["ASType_Id2"].ToString() + " " + ds.Tables[0].Rows[intLp]["ASType_Name"].ToString();
                    cbb_astype_id.Items.Add(val);
                }
            }
            ds.Clear();
        }

        private void cbb_astype_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            string val;
            con_db datacon = new con_db();
            // Sub-level rows share the chosen two-character prefix and have something other than
            // '00' at characters 3–4 and '000' at characters 6–8. Their first four characters
            // become the item code that the next handler reads back with Substring(0, 4).
            DataSet ds = datacon.DataSetSelect("select  left(ASType_id,4) as ASType_Id,ASType_Name from " + datacon.cUserServer + "AssetType where  left(ASType_id,2)='" + SqlText(cbb_astype_id.Text.Substring(0, 2)) + "' and substring(ASType_id,3,2)<>'00' and substring(ASType_id,6,3)='000' order by ASType_Id");

            cbb_assubtype_id.Items.Clear();
            // Detail rows belong to the previously chosen sub-level, so they are cleared here as
            // well.
            lv_result.Items.Clear();
            if (ds.Tables.Count > 0)
            {
                for (int intLp = 0; intLp < ds.Tables[0].Rows.Count; intLp++)
                {
                    val = ds.Tables[0].Rows[intLp]["ASType_Id"].ToString() + " " + ds.Tables[0].Rows[intLp]["ASType_Name"].ToString();
                    cbb_assubtype_id.Items.Add(val);
                }
            }
            ds.Clear();
        }

        private void cbb_assubtype_id_SelectedIndexChanged(object sender, EventArgs e)
        {

            con_db datacon = new con_db();
            // Detail rows share the four-character sub-level prefix and have something other than
            // '000' at characters 6–8, which leaves out the sub-level row itself.
            DataSet ds = datacon.DataSetSelect("select ASType_id as ASType_Id,ASType_Name from " + datacon.cUserServer + "AssetType where left(ASType_id,4)='" + SqlText(cbb_assubtype_id.Text.Substring(0, 4)) + "' and  substring(ASType_id,6,3)<>'000' order by ASType_Id ");
            
            lv_result.Items.Clear();
            if (ds.Tables.Count > 0)
            {

                for (int intLp = 0; intLp < ds.Tables[0].Rows.Count; intLp++)
                {
                    // Rows are added in order, so Items[intLp] is the item just added, and it gets
                    // the name as its second column.
                    lv_result.Items.Add(ds.Tables[0].Rows[intLp][0].ToString());
                    lv_result.Items[intLp].SubItems.Add(ds.Tables[0].Rows[intLp][1].ToString());
                }
            }
            ds.Clear();

        }

        private void btn_add_order_Click(object sender, EventArgs e)
        {
            // The sub-level combo's text must be non-blank after trimming; the type combo only
            // needs non-empty text.
            if (cbb_assubtype_id.Text.Trim().Length > 0 && cbb_astype_id.Text.Length > 0)
            {

                frm_asset_class_detail frm = new frm_asset_class_detail();
                // The detail dialog is seeded with the four-character sub-level prefix taken from
                // the combo text.
                frm.LoadForm(cbb_assubtype_id.Text.Substring(0, 4));
                frm.ShowDialog();

                // Nothing is queried or written unless getChk() returns true after the modal
                // dialog closes; getDetail() then supplies the id at index 0 and the name at index
                // 1.
                if (frm.getChk())
                {

                    con_db datacon = new con_db();
                    // The duplicate check covers every AssetType row, not just rows under the
                    // current sub-level.
                    DataSet ds = datacon.DataSetSelect("select ASType_Id from " + datacon.cUserServer + "AssetType where ASType_Id='" + SqlText(frm.getDetail().GetValue(0).ToString()) + "'");

                    bool chk = false;
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("ไม่สามารถเพิ่มรายการได้ครับ เนื่องจากมีรหัสนี้ในฐานข้อมูลแล้ว", "รายการแจ้งเตือน");
                            chk = true;
                        }
                    }

                    if (!chk)
                    {

                        datacon.DataCommand("insert into " + datacon.cUserServer + "AssetType(ASType_Id,ASType_Name) values('" + SqlText(frm.getDetail().GetValue(0).ToString()) + "','" + SqlText(frm.getDetail().GetValue(1).ToString()) + "')");

                        // The count before adding is the new item's index, e.g. with 3 existing
                        // rows the new item lands at index 3, where its name column is attached.
                        int val = lv_result.Items.Count;
                        lv_result.Items.Add(frm.getDetail().GetValue(0).ToString());
                        lv_result.Items[val].SubItems.Add(frm.getDetail().GetValue(1).ToString());

                        MessageBox.Show("เพิ่มรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                    }
                    else
                    {
                        ds.Clear();
                    }

                }
            }
            else
            {
                MessageBox.Show("ทำการเลือกข้อมูลให้ครบก่อนครับ", "รายการแจ้งเตือน");
            }
        }

        private void btn_edit_order_Click(object sender, EventArgs e)
        {


            // Editing also needs a selected detail row, whose id and name are passed to the
            // dialog.
            if (cbb_assubtype_id.Text.Trim().Length > 0 && cbb_astype_id.Text.Length > 0 && lv_result.SelectedItems.Count > 0)
            {
                frm_asset_class_detail frm = new frm_asset_class_detail();
                frm.LoadForm(lv_result.SelectedItems[0].SubItems[0].Text, lv_result.SelectedItems[0].SubItems[1].Text);
                frm.ShowDialog();
                if (frm.getChk())
                {

                    con_db datacon = new con_db();
                    // Only the name changes, and the row is located by the id the dialog returns.
                    datacon.DataCommand("update " + datacon.cUserServer + "AssetType set ASType_Name = '" + SqlText(frm.getDetail().GetValue(1).ToString()) + "' where ASType_Id='" + SqlText(frm.getDetail().GetValue(0).ToString()) + "'");

                    // The list row is patched in place to match the updated name.
                    lv_result.SelectedItems[0].SubItems[1].Text = frm.getDetail().GetValue(1).ToString();

                    MessageBox.Show("แก้ไขรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                }
            }
            else
            {
                MessageBox.Show("ทำการเลือกข้อมูลให้ครบก่อนครับ", "รายการแจ้งเตือน");
            }
        }

        private void btn_remove_order_Click(object sender, EventArgs e)
        {
            if (lv_result.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("คุณต้องการลบข้อมูล \r\n====================\r\n รหัส : " + lv_result.SelectedItems[0].SubItems[0].Text + "\r\n รายละเอียด : " + lv_result.SelectedItems[0].SubItems[1].Text + "\r\n====================\r\nใช่หรือไม่", "ยืนยันการลบข้อมูล", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    con_db datacon = new con_db();
                    // Any Asset1 row that uses this id blocks the delete, so no asset is left
                    // referring to a removed type.
                    DataSet dsx = datacon.DataSetSelect("select ASType_Id from " + datacon.cUserServer + "Asset1 where ASType_Id='" + SqlText(lv_result.SelectedItems[0].SubItems[0].Text) + "'");
                    if (dsx.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("ไม่สามารถทำการลบข้อมูลได้ เนื่องจากรายการนี้ได้ถูกนำไปใช้แล้วครับ", "รายการแจ้งเตือน");
                    }
                    else
                    {
                        datacon.DataCommand("delete " + datacon.cUserServer + "AssetType where ASType_Id = '" + SqlText(lv_result.SelectedItems[0].SubItems[0].Text) + "'");

                        // The list row is removed only after the delete command has been issued.
                        lv_result.Items.Remove(lv_result.SelectedItems[0]);
                        MessageBox.Show("ลบรายการเรียบร้อยแล้วครับ", "ยืนยันการบันทึก");
                    }

                    dsx.Clear();
                }
            }
            else
            {
                MessageBox.Show("คุณยังไม่ได้เลือกรายการที่ต้องการลบครับ", "รายการแจ้งเตือน");
            }
        }


    }
}
