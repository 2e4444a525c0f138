// Stands in for Naga_OfficeLib1.Naga_Function of the maker's library Naga_OfficeLib1, which can't
// be had. Also declares a global Naga_Function, so the name works bare in MiriZa files that have
// no `using Naga_OfficeLib1` (Form_VCSellAsset2.cs:136 assigns the bare one to the qualified type:
// the global class derives from it).
namespace Naga_OfficeLib1
{
    public class Naga_Function
    {
        /// <summary>
        /// Turns a date between its two text forms (both in the Buddhist year):
        /// "dd/mm/yyyy" (typed in a box) -> "yyyy-mm-dd" (stored), and "yyyy-mm-dd" -> "dd/mm/yyyy".
        /// Callers use both ways (Form_SetAssetChecker1.cs:67 and :326). Text that is not 10
        /// characters in one of these forms gives "".
        /// </summary>
        public string ConvDate(string date)
        {
            string s = (date ?? "").Trim();
            if (s.Length != 10) return "";
            string[] p = s.Split('-');
            if (p.Length == 3) return p[2] + "/" + p[1] + "/" + p[0];
            p = s.Split('/');
            if (p.Length == 3) return p[2] + "-" + p[1] + "-" + p[0];
            return "";
        }

        /// <summary>The number in the text (commas ignored), or 0.</summary>
        public double getDouble(string text) { return Val.Parse(text); }

        /// <summary>The whole part of the number in the text, or 0.</summary>
        public int getInt(string text) { return (int)System.Math.Truncate(Val.Parse(text)); }
    }
}

/// <summary>The same Naga_Function, reachable bare from MiriZa files with no `using Naga_OfficeLib1`.</summary>
public class Naga_Function : Naga_OfficeLib1.Naga_Function
{
}
