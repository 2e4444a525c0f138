namespace MiriZa
{
    /// <summary>
    /// รายงานค่าเสื่อมตามหน่วยงาน : Form_Report_Asset1 totalled per department.
    /// </summary>
    public class Form_Report_AssetDep : Form_Report_Asset1
    {
        public Form_Report_AssetDep()
        {
            nMode = 2;
            Text = "รายงานค่าเสื่อมตามหน่วยงาน";
        }
    }
}
