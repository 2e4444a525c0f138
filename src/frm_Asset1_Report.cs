namespace MiriZa
{
    /// <summary>
    /// รายงานครุภัณฑ์ประจำปี : frm_Asset2_Report on the equipment register (mis.Asset1).
    /// </summary>
    public class frm_Asset1_Report : frm_Asset2_Report
    {
        public frm_Asset1_Report()
        {
            cAssetTable = "mis.Asset1";
            cReportTitle = "รายงานครุภัณฑ์ประจำปี";
            Text = "รายงานครุภัณฑ์ประจำปี";
        }
    }
}
