/*
 * Reuses the asset search on mis.Asset2 and, for a picked item, opens that item's transfer history
 * as a modal dialog.
 */
using System;
using System.Windows.Forms;
namespace MiriZa
{
    /// <summary>
    /// ค้นหารายการวัสดุคงทน (mis.Asset2) แล้วเปิดประวัติการโอนย้าย (frm_Asset_UsedL_List).
    /// </summary>
    public class frm_Find_Asset_UsedL : frm_Find_Asset_Used
    {
        public frm_Find_Asset_UsedL()
        {
            cTable = "mis.Asset2";
            this.Name = "frm_Find_Asset_UsedL";
            this.Text = "ค้นหารายการวัสดุคงทน (บันทึกการโอนย้าย)";
        }

        /// <summary>
        /// Loads the history for cAsset_Id before ShowDialog, waits until the dialog closes,
        /// disposes it, and then calls RefreshList.
        /// </summary>
        protected override void OpenAsset(string cAsset_Id, int set)
        {
            frm_Asset_UsedL_List xFr = new frm_Asset_UsedL_List();
            xFr.LoadsDatas(cAsset_Id);
            xFr.ShowDialog(this);
            xFr.Dispose();
            RefreshList();
        }
    }
}
