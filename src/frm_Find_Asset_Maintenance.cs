using System;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// ค้นหารายการครุภัณฑ์แล้วบันทึกการส่งซ่อม (frm_Asset_Maintenance): the add button records a new
    /// repair, the edit button opens the asset's latest repair.
    /// </summary>
    public class frm_Find_Asset_Maintenance : frm_Find_Asset_Used
    {
        public frm_Find_Asset_Maintenance()
        {
            btn_Edit.Visible = true;
            this.Name = "frm_Find_Asset_Maintenance";
            this.Text = "ค้นหารายการครุภัณฑ์ (บันทึกการซ่อมบำรุง)";
        }

        protected override void OpenAsset(string cAsset_Id, int set)
        {
            frm_Asset_Maintenance xFr = new frm_Asset_Maintenance();
            xFr.SetDatas(cAsset_Id, set);
            xFr.ShowDialog(this);
            bool lOk = xFr.Chk_Ok;
            xFr.Dispose();
            if (lOk)
            {
                RefreshList();
            }
        }
    }
}
