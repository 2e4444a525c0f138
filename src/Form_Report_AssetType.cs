namespace MiriZa
{
    /// <summary>
    /// รายงานค่าเสื่อมตามประเภทสินทรัพย์ : Form_Report_Asset1 totalled per asset type.
    /// </summary>
    public class Form_Report_AssetType : Form_Report_Asset1
    {
        public Form_Report_AssetType()
        {
            nMode = 1;
            Text = "รายงานค่าเสื่อมตามประเภทสินทรัพย์";
        }
    }
}
