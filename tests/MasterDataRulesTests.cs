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
            var f = (Form)Activator.CreateInstance(typeof(Form_Dynamic1).Assembly.GetType("MiriZa.Form_AssetDocType", true), true);
            using (new Dialogs()) f.Show();
            using (new Dialogs(w =>
            {
                if (!(w is Form_Dynamic2)) return false;
                w.Controls["DocType_Id"].Text = "Z9";
                w.Controls["DocType_Name"].Text = "เอกสารทดสอบ";
                w.BeginInvoke(new Action(() => Click(w, "Save_Click")));
                return true;
            }))
                Click(f, "Add_Click");
            f.Dispose();
            var r = Rows("select * from mis.Asset_DocType where DocType_Id='Z9'");
            Assert.Equal(1, r.Count);
            Assert.Equal("", r[0]["DocType_Stt"].ToString().Trim());
        }

        [Fact]
        public void A_dropdown_locked_for_editing_is_disabled_when_a_row_is_edited()
        {
            var f = (Form)Activator.CreateInstance(typeof(Form_Dynamic1).Assembly.GetType("MiriZa.Form_Asset_FSN1", true), true);
            var add = new Form_Dynamic2(Get<Naga_Dynamic1Table>(f, "dt"), "", 0);
            var edit = new Form_Dynamic2(Get<Naga_Dynamic1Table>(f, "dt"), "", 1);
            Assert.True(add.Controls["ASGroup_Id"].Enabled);
            Assert.False(edit.Controls["ASGroup_Id"].Enabled);
            Assert.True(edit.Controls["Chk"].Enabled);
            add.Dispose();
            edit.Dispose();
            f.Dispose();
        }
    }
}
