namespace MiriZa
{
    /// <summary>
    /// รายงานสินทรัพย์แยกตามชนิดครุภัณฑ์ : frm_Report_Asset1's reports with the rows grouped by
    /// equipment kind (ASType_Id), then by asset id.
    /// </summary>
    public class frm_Report_Asset2 : frm_Report_Asset1
    {
        public frm_Report_Asset2()
        {
            cOrderBy = "x.ASType_Id, x.Asset_Id";
            Text = "รายงานสินทรัพย์แยกตามชนิดครุภัณฑ์";
        }
    }
}
