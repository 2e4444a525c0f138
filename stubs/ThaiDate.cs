// Stands in for wr_Lib1.ThaiFunction.ThaiDate of the maker's library wr_Lib1, which can't be had.
// Also declares a global ThaiDate, so the name works bare in MiriZa files that have no
// `using wr_Lib1.ThaiFunction`.
// Dates are in the Buddhist era (BE = Gregorian + 543). Two string forms:
//   Thai (display) "dd/mm/yyyy" BE: the masked text boxes the program fills have Mask "00/00/0000";
//   storage (SQL)   "yyyy-mm-dd" BE: the text written into the date columns.
using System;
using System.Globalization;

namespace wr_Lib1.ThaiFunction
{
    public class ThaiDate
    {
        private const int BuddhistOffset = 543;
        private static readonly string[] LongMonths = { "มกราคม", "กุมภาพันธ์", "มีนาคม", "เมษายน", "พฤษภาคม", "มิถุนายน",
            "กรกฎาคม", "สิงหาคม", "กันยายน", "ตุลาคม", "พฤศจิกายน", "ธันวาคม" };
        private static readonly string[] ShortMonths = { "ม.ค.", "ก.พ.", "มี.ค.", "เม.ย.", "พ.ค.", "มิ.ย.",
            "ก.ค.", "ส.ค.", "ก.ย.", "ต.ค.", "พ.ย.", "ธ.ค." };

        // Gregorian date held; null when the text given to the constructor was no Thai date.
        private DateTime? date;

        /// <summary>Today.</summary>
        public ThaiDate() { date = DateTime.Today; }

        public ThaiDate(DateTime value) { date = value.Date; }

        /// <summary>A Thai date "dd/mm/yyyy" (BE). Any other text leaves the object empty: its get* return "".</summary>
        public ThaiDate(string thaiDate)
        {
            DateTime d;
            date = TryParseThai(thaiDate, out d) ? d : (DateTime?)null;
        }

        /// <summary>Day, month, year as a MonthCalendar gives them (Gregorian year); a year from 2400 up is taken as BE.</summary>
        public void setDate(int day, int month, int year)
        {
            if (year >= 2400) year -= BuddhistOffset;
            date = new DateTime(year, month, day);
        }

        /// <summary>"dd/mm/yyyy" in BE, or "" when empty.</summary>
        public string getThaiDate()
        {
            return date.HasValue ? ToThai(date.Value) : "";
        }

        /// <summary>e.g. "5 มกราคม 2568".</summary>
        public string getLongThaiDate()
        {
            return date.HasValue ? Words(date.Value, LongMonths) : "";
        }

        /// <summary>e.g. "5 ม.ค. 2568".</summary>
        public string getShortThaiDate()
        {
            return date.HasValue ? Words(date.Value, ShortMonths) : "";
        }

        /// <summary>Storage form "yyyy-mm-dd" in BE, or "" when empty.</summary>
        public string getSDate()
        {
            return date.HasValue ? ToStorage(date.Value) : "";
        }

        /// <summary>True when the text is a real calendar day written "dd/mm/yyyy" with a BE year.</summary>
        public bool CheckThaiDate(string thaiDate)
        {
            DateTime d;
            return TryParseThai(thaiDate, out d);
        }

        /// <summary>"dd/mm/yyyy" -> "yyyy-mm-dd" (both BE); "" when the text is no Thai date.</summary>
        public string CovertTDate2SDate(string thaiDate)
        {
            DateTime d;
            return TryParseThai(thaiDate, out d) ? ToStorage(d) : "";
        }

        /// <summary>"yyyy-mm-dd" -> "dd/mm/yyyy" (both BE); "" when the text is no storage date.</summary>
        public string CovertSDate2TDate(string sDate)
        {
            DateTime d;
            return TryParseStorage(sDate, out d) ? ToThai(d) : "";
        }

        /// <summary>Storage date "yyyy-mm-dd" (BE) -> the Gregorian DateTime.</summary>
        public DateTime CovertSDate2Date(string sDate)
        {
            DateTime d;
            if (!TryParseStorage(sDate, out d)) throw new FormatException("Not a date in the form yyyy-mm-dd (Buddhist year): '" + sDate + "'");
            return d;
        }

        /// <summary>Thai date "dd/mm/yyyy" (BE) -> the Gregorian DateTime.</summary>
        public DateTime ConvertThaiToEng(string thaiDate)
        {
            DateTime d;
            if (!TryParseThai(thaiDate, out d)) throw new FormatException("Not a date in the form dd/mm/yyyy (Buddhist year): '" + thaiDate + "'");
            return d;
        }

        private static string ToThai(DateTime d)
        {
            return d.Day.ToString("00") + "/" + d.Month.ToString("00") + "/" + (d.Year + BuddhistOffset).ToString("0000");
        }

        private static string ToStorage(DateTime d)
        {
            return (d.Year + BuddhistOffset).ToString("0000") + "-" + d.Month.ToString("00") + "-" + d.Day.ToString("00");
        }

        private static string Words(DateTime d, string[] months)
        {
            return d.Day.ToString(CultureInfo.InvariantCulture) + " " + months[d.Month - 1] + " " + (d.Year + BuddhistOffset).ToString(CultureInfo.InvariantCulture);
        }

        private static bool TryParseThai(string text, out DateTime d)
        {
            d = DateTime.MinValue;
            string[] p = (text ?? "").Trim().Split('/');
            return p.Length == 3 && Make(p[2], p[1], p[0], out d);
        }

        private static bool TryParseStorage(string text, out DateTime d)
        {
            d = DateTime.MinValue;
            string[] p = (text ?? "").Trim().Split('-');
            return p.Length == 3 && Make(p[0], p[1], p[2], out d);
        }

        // Year (BE, four digits), month and day as text -> Gregorian date, when it is a real day.
        private static bool Make(string year, string month, string day, out DateTime d)
        {
            d = DateTime.MinValue;
            int y, m, dd;
            year = year.Trim();
            if (year.Length != 4 || !Num(year, out y) || !Num(month.Trim(), out m) || !Num(day.Trim(), out dd)) return false;
            y -= BuddhistOffset;
            if (y < 1857 || m < 1 || m > 12 || dd < 1 || dd > DateTime.DaysInMonth(y, m)) return false;
            d = new DateTime(y, m, dd);
            return true;
        }

        private static bool Num(string s, out int n)
        {
            return int.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out n) && s.Length > 0 && s.Length <= 4;
        }
    }
}

/// <summary>The same ThaiDate, reachable bare from MiriZa files with no `using wr_Lib1.ThaiFunction`.</summary>
public class ThaiDate : wr_Lib1.ThaiFunction.ThaiDate
{
    public ThaiDate() { }
    public ThaiDate(System.DateTime value) : base(value) { }
    public ThaiDate(string thaiDate) : base(thaiDate) { }
}
