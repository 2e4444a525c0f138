/*
 * Checks three rules of Form_Dynamic2, the add/edit dialog built from a master-data form's field
 * table. A new row saves with an unselected optional dropdown left blank. Edit mode disables a
 * dropdown locked for editing. An edited date field is stored as year-month-day. The dialog is
 * built from the parent form's dt field, with 0 as the last argument when adding and 1 when
 * editing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiriZa;
using Xunit;
using static MiriZa.Tests.TestUtil;

namespace MiriZa.Tests
{
    /// <summary>Rules of the master-data add/edit dialog (Form_Dynamic2).</summary>
    public class MasterDataRulesTests
    {
        [Fact]
        public void A_new_row_saves_with_an_optional_dropdown_left_unselected()
        {
            Exec("delete from mis.Asset_DocType where DocType_Id='Z9'");
            var f = MasterDataTests.New("Form_AssetDocType");
            // Showing is wrapped so a message raised on an empty list is closed.
            using (new Dialogs()) f.Show();
            using (new Dialogs(w =>
            {
                if (!(w is Form_Dynamic2)) return false;
                w.Controls["DocType_Id"].Text = "Z9";
                w.Controls["DocType_Name"].Text = "เอกสารทดสอบ";
                // Save is posted with BeginInvoke so it runs from the dialog's own message loop
                // after the handler returns.
                w.BeginInvoke(new Action(() => Click(w, "Save_Click")));
                return true;
            }))
                Click(f, "Add_Click");
            f.Dispose();
            var r = Rows("select * from mis.Asset_DocType where DocType_Id='Z9'");
            Assert.Equal(1, r.Count);
            // The unselected DocType_Stt dropdown is stored as blank, read back trimmed as "".
            Assert.Equal("", r[0]["DocType_Stt"].ToString().Trim());
        }

        [Fact]
        public void A_dropdown_locked_for_editing_is_disabled_when_a_row_is_edited()
        {
            var f = MasterDataTests.New("Form_Asset_FSN1");
            var add = new Form_Dynamic2(Get<Naga_Dynamic1Table>(f, "dt"), "", 0);
            var edit = new Form_Dynamic2(Get<Naga_Dynamic1Table>(f, "dt"), "", 1);
            Assert.True(add.Controls["ASGroup_Id"].Enabled);
            Assert.False(edit.Controls["ASGroup_Id"].Enabled);
            // Only the locked dropdown is disabled; Chk stays editable.
            Assert.True(edit.Controls["Chk"].Enabled);
            add.Dispose();
            edit.Dispose();
            f.Dispose();
        }

        [Fact]
        public void A_date_field_and_a_blank_upper_case_dropdown_are_saved_on_edit()
        {
            Exec("delete from mis.ContractColla where Contract_No='C-EDIT'");
            Exec("insert into mis.ContractColla values (null,'2568-01-05','ซื้อครุภัณฑ์','C-EDIT',100,'1','2568-01-05','2569-01-05','เงินสด',' ',5,'0','05/01/2568','1234567890123','บริษัท ก','GF001')");
            var f = MasterDataTests.New("Form_Asset_ContractC1");
            var dt = Get<Naga_Dynamic1Table>(f, "dt");
            // The field table is changed before the dialog is built, so it makes a date box and an
            // upper-case blank Chk dropdown.
            foreach (Naga_Dynamic1FieldSets fs in dt.Table_FieldLists)
            {
                if (fs.Field_Name == "Guarantee_ReturnDate") fs.Field_Type = "date";
                if (fs.Field_Name == "Chk") fs.Field_CharCase = "U";
            }
            var w = new Form_Dynamic2(dt, "C-EDIT", 1);
            w.Controls["Guarantee_ReturnDate"].Text = "05/02/2569";
            using (new Dialogs()) Click(w, "Save_Click");
            // The typed 05/02/2569 is expected back as "2569-02-05".
            Assert.Equal("2569-02-05", Rows("select Guarantee_ReturnDate from mis.ContractColla where Contract_No='C-EDIT'")[0][0].ToString());
            w.Dispose();
            f.Dispose();
        }
    }
}
