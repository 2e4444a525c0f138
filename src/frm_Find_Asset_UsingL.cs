/*
 * Reuses the withdrawal pick list as is, only pointing its search at mis.Asset2 and retitling the
 * window.
 */
using System;
namespace MiriZa
{
    /// <summary>
    /// ค้นหารายการวัสดุคงทนที่ต้องการเบิก: frm_Find_Asset_Using on mis.Asset2.
    /// </summary>
    public class frm_Find_Asset_UsingL : frm_Find_Asset_Using
    {
        public frm_Find_Asset_UsingL()
        {
            cTable = "mis.Asset2";
            this.Name = "frm_Find_Asset_UsingL";
            this.Text = "ค้นหารายการวัสดุคงทน ที่ต้องการเบิก";
        }
    }
}
