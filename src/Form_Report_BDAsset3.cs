/*
 * Sets the base form's cGroupBy to Budget_Id and its caption, and overrides getLabel so each
 * Budget_Id appears with its name from mis.Asset_BudgetType.
 */
using System.Data;

namespace MiriZa
{
    /// <summary>
    /// สรุปการได้มาของสิ่งก่อสร้างตามประเภทเงิน : Form_Report_BDAsset2's chart grouped by fund
    /// type (Budget_Id), each group named from mis.Asset_BudgetType.
    /// </summary>
    public class Form_Report_BDAsset3 : Form_Report_BDAsset2
    {
        public Form_Report_BDAsset3()
        {
            cGroupBy = "Budget_Id";
            Text = "สรุปการได้มาของสิ่งก่อสร้างตามประเภทเงิน";
        }

        protected override string getLabel(string cId)
        {
            // Returns "id, name" when the id is found and the bare id when it is not; quotes in
            // the id are doubled for the SQL literal.
            DataSet ds = new DB_MIS1().DataSetSelect("select BudgetType_Name from mis.Asset_BudgetType where BudgetType_Id='" + cId.Replace("'", "''") + "'");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return cId + ", " + ds.Tables[0].Rows[0]["BudgetType_Name"].ToString().Trim();
            }
            return cId;
        }
    }
}
