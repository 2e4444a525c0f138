namespace MiriZa
{
    /// <summary>
    /// รายงานทะเบียนงานระหว่างทำคงเหลือ ณ วันสิ้นปีงบประมาณ : Form_Report_Asset23's report over the
    /// work still in progress at the end of the current budget year (30 September): assets ordered
    /// (PO_Date) on or before that day whose delivery (Refer_Date) is not recorded by then.
    /// </summary>
    public class Form_Report_Asset22 : Form_Report_Asset23
    {
        public Form_Report_Asset22()
        {
            string cYearEnd = new ProjectPublicDatas().getBudgetYear().Replace("'", "''") + "-09-30";
            cAssetWhere = "len(isnull(PO_Date,''))=10 and PO_Date<='" + cYearEnd + "' and (len(isnull(Refer_Date,''))<10 or Refer_Date>'" + cYearEnd + "')";
            cReport = "ASReport22";
            cTitle = "รายงานทะเบียนงานระหว่างทำคงเหลือ ณ วันที่ " + ChkDate(cYearEnd);
            Text = "รายงานทะเบียนงานระหว่างทำคงเหลือ ณ วันสิ้นปีงบประมาณ";
        }
    }
}
