/*
 * Drives the asset-type master forms as a user would. A list form is shown, and its add or edit
 * button brings up an entry form. A Dialogs scope passes each window that appears to a callback,
 * which either queues the form's input with Later or presses Yes. The input is then typed and
 * saved from the form's message queue rather than inside the callback. Once the forms close, the
 * tests read the saved rows back from mis.AssetType, mis.AssetRunNo and the supplier tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>
    /// Master data of the asset types: equipment types, durable-material types and a
    /// supplier's bank account, through the forms the menu opens.
    /// </summary>
    public class AssetTypeTests
    {
        /// <summary>
        /// Class 77.10 is recreated before every test so PickClass can find it in the class list.
        /// </summary>
        public AssetTypeTests()
        {
            Logon();
            Exec("delete from mis.AssetClass where ASClass_Id='77.10'");
            Exec("insert into mis.AssetClass (ASClass_Id,ASClass_Name,Max_Age,DRate) values ('77.10','ครุภัณฑ์ทดสอบ',5,20)");
        }

        /// <summary>Presses Yes on a Yes/No message box; Dialogs closes the other windows.</summary>
        internal static bool Yes(Form f)
        {
            // Matches on DialogResult.Yes or on the text with its & mnemonic marker removed; when
            // the form has no such button it returns false and presses nothing.
            Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.Yes || x.Text.Replace("&", "") == "Yes");
            if (b == null) return false;
            b.PerformClick();
            return true;
        }
        /// <summary>
        /// Posts the action to the form's message queue and returns true at once, marking the form
        /// as handled.
        /// </summary>
        internal static bool Later(Form f, Action a) { f.BeginInvoke(new MethodInvoker(() => a())); return true; }

        static void PickClass(Form f, string cls)
        {
            ComboBox cb = Get<ComboBox>(f, "cbb_AssetClass");
            // FindIndex gives -1 when no item starts with the class id, which clears the selection
            // rather than throwing.
            cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith(cls));
        }

        /// <summary>
        /// Adds an equipment type of the class through Form_AssetType_List's add button, with its
        /// running number for the current budget year starting at no1.
        /// </summary>
        internal static void AddEquipmentType(string id, string name, string cls, int no1)
        {
            // The type and its run-number row are removed first, so the add starts from no rows
            // and the run number saved is no1.
            Exec("delete from mis.AssetType where ASType_Id='" + id + "'");
            Exec("delete from mis.AssetRunNo where ASType_Id='" + id + "'");
            var list = new Form_AssetType_List();
            list.Show();
            // The equipment entry form is filled and saved; any other window, such as a
            // confirmation, gets Yes.
            using (new Dialogs(f => f is Form_AssetType ? Later(f, () =>
            {
                PickClass(f, cls);
                Text(f, "txt_AssetType_Id", id);
                Text(f, "txt_AssetType_Name", name);
                Text(f, "txt_No1", no1.ToString());
                Click(f, "bt_Save_Click");
            }) : Yes(f)))
                Click(list, "btn_Add_Click");
            list.Close();
        }

        /// <summary>Renames the type in the list's first row through its edit button.</summary>
        static void Rename(Form_AssetType_List list, string name)
        {
            // The first grid row must be the type to rename, so callers search for it first; both
            // entry form kinds are handled because the equipment and durable lists share this
            // helper.
            Get<DataGridView>(list, "dataGridView1").Rows[0].Selected = true;
            using (new Dialogs(f => f is Form_AssetType || f is Form_AssetTypeL ? Later(f, () =>
            {
                Text(f, "txt_AssetType_Name", name);
                Click(f, "bt_Save_Click");
            }) : Yes(f)))
                Click(list, "btn_Edit_Click");
        }

        [Fact]
        public void Add_an_equipment_type_through_the_type_list()
        {
            AddEquipmentType("7710-009-0001", "เครื่องทดสอบ", "77.10", 4);
            string year = new ProjectPublicDatas().getBudgetYear();
            var run = Rows("select * from mis.AssetRunNo where ASType_Id='7710-009-0001'");
            // The run-number row is keyed to the current budget year and keeps the class and the
            // starting number 4.
            Assert.Equal(year, run[0]["BYear"].ToString().Trim());
            Assert.Equal("77.10", run[0]["ASClass_Id"].ToString().Trim());
            Assert.Equal(4, Convert.ToInt32(run[0]["No1"]));
            Assert.Equal("77.10", Rows("select * from mis.AssetType where ASType_Id='7710-009-0001'")[0]["ASClass_Id"].ToString().Trim());

            var list = new Form_AssetType_List();
            list.Show();
            Text(list, "txt_Serach", "7710-009");
            Click(list, "btn_Serach_Click");
            DataGridView g = Get<DataGridView>(list, "dataGridView1");
            // Grid column 2 shows id and name joined by ", " and column 3 the run number as text.
            Assert.Equal("7710-009-0001, เครื่องทดสอบ", g[2, 0].Value);
            Assert.Equal("4", g[3, 0].Value);
            Rename(list, "เครื่องทดสอบแก้ไข");
            list.Close();
            Assert.Equal("เครื่องทดสอบแก้ไข", Rows("select * from mis.AssetType where ASType_Id='7710-009-0001'")[0]["ASType_Name"].ToString().Trim());
        }

        [Fact]
        public void Add_a_durable_material_type_through_its_list()
        {
            Exec("delete from mis.AssetType where ASType_Id='7710-008-0001'");
            Exec("delete from mis.AssetRunNo where ASType_Id='7710-008-0001'");
            var list = new Form_AssetTypeL_List();
            list.Show();
            using (new Dialogs(f => f is Form_AssetTypeL ? Later(f, () =>
            {
                PickClass(f, "77.10");
                Text(f, "txt_AssetType_Id", "7710-008-0001");
                Text(f, "txt_AssetType_Name", "วัสดุคงทนทดสอบ");
                // Durable-material types keep their running number in No2 rather than No1, as the
                // last assertion reads it.
                Text(f, "txt_No2", "12");
                Click(f, "bt_Save_Click");
            }) : Yes(f)))
                Click(list, "btn_Add_Click");
            Text(list, "txt_Serach", "7710-008");
            Click(list, "btn_Serach_Click");
            Assert.Equal("12", Get<DataGridView>(list, "dataGridView1")[3, 0].Value);
            Rename(list, "วัสดุคงทนแก้ไข");
            list.Close();

            Assert.Equal("วัสดุคงทนแก้ไข", Rows("select * from mis.AssetType where ASType_Id='7710-008-0001'")[0]["ASType_Name"].ToString().Trim());
            Assert.Equal(12, Convert.ToInt32(Rows("select * from mis.AssetRunNo where ASType_Id='7710-008-0001'")[0]["No2"]));
        }

        [Fact]
        public void Add_a_supplier_with_a_bank_account()
        {
            // Supplier and account rows for this tax number, and bank 077, are cleared first; the
            // bank is inserted so the bank combo has an item starting "077,".
            string tax = "7700000000013";
            Exec("delete from mis.gf_Supplier where tax_no='" + tax + "'");
            Exec("delete from mis.gf_SuppBank where tax_no='" + tax + "'");
            Exec("delete from mis.gf_Bank where bank_id='077'");
            Exec("insert into mis.gf_Bank (bank_id,bank_name) values ('077','ธนาคารทดสอบ')");
            // The supplier desk's accounts are checked in upper case ("GF000...", "FN...").
            LogonDatas.cUserId = "GF000";
            var f = new FormAddSupplier();
            f.Show();
            Text(f, "tax_no", tax);
            Text(f, "supp_name", "ห้างหุ้นส่วนทดสอบ");
            Text(f, "supp_add", "1 ถนนทดสอบ");
            Text(f, "owner_name", "นายทดสอบ ระบบ");
            using (new Dialogs(d => d is FormSuppBank ? Later(d, () =>
            {
                Text(d, "acc_no", "123-4-56789-0");
                Text(d, "acc_name", "หจก.ทดสอบ");
                ComboBox b = Get<ComboBox>(d, "bank_id");
                b.SelectedIndex = b.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith("077,"));
                Click(d, "bt_save_Click");
            }) : Yes(d)))
            {
                // The supplier is saved first, then bt_fsupp_Click and add_item_Click run; a
                // FormSuppBank shown in this scope is filled and saved, and its bank name then
                // shows in the fourth column of listItem.
                Click(f, "bt_save_Click");
                Click(f, "bt_fsupp_Click");
                Click(f, "add_item_Click");
            }
            Assert.Equal("ธนาคารทดสอบ", Get<ListView>(f, "listItem").Items[0].SubItems[3].Text);
            f.Close();

            Assert.Equal("ห้างหุ้นส่วนทดสอบ", Rows("select * from mis.gf_Supplier where tax_no='" + tax + "'")[0]["supp_name"].ToString().Trim());
            // The view returns the bank name beside the account, so both can be checked from one
            // row.
            var bank = Rows("select * from mis.v_gf_SuppBank where tax_no='" + tax + "'");
            Assert.Equal("123-4-56789-0", bank[0]["acc_no"].ToString().Trim());
            Assert.Equal("ธนาคารทดสอบ", bank[0]["bank_name"].ToString().Trim());

            // The same tax number saved again, answering No to the update: the one row stays as it was.
            f = new FormAddSupplier();
            f.Show();
            Text(f, "tax_no", tax);
            Text(f, "supp_name", "ชื่อใหม่");
            Text(f, "supp_add", "2 ถนนทดสอบ");
            Text(f, "owner_name", "นายทดสอบ ระบบ");
            using (new Dialogs()) Click(f, "bt_save_Click");
            f.Close();
            // Assert.Single fails if the second save added a row, and the name must still be the
            // first one.
            Assert.Equal("ห้างหุ้นส่วนทดสอบ", Assert.Single(Rows("select * from mis.gf_Supplier where tax_no='" + tax + "'").Cast<DataRow>())["supp_name"].ToString().Trim());
        }
    }

}
