// Stands in for two small Thai-date helpers of the maker's libraries, which can't be had
// (their namespace is unknown; src names them bare, so they live in the global namespace):
//   wr_ThaiDate.ConvertDate1(string)  (frm_Asset1_Using.cs:628, frm_Asset1_UsingL.cs:547)
//   ChkThaiDate.thaiDate(string)      (Form_Report_Register_Asset1.cs:245)
// Both are given a stored date 'yyyy-mm-dd' (BE) and give the Thai form dd/mm/yyyy (BE), the form
// the same reports print beside them; text that is no stored date gives "".

public static class wr_ThaiDate
{
    public static string ConvertDate1(string sDate)
    {
        return new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(sDate);
    }
}

public class ChkThaiDate
{
    public string thaiDate(string sDate)
    {
        return new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2TDate(sDate);
    }
}
