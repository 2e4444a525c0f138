// Stands in for wr_Lib1.ThaiFunction.BahtText of the maker's library wr_Lib1, which can't be had.
// getBahtText writes an amount in Thai words, the standard reading used on Thai documents:
// 1234567.25 -> "หนึ่งล้านสองแสนสามหมื่นสี่พันห้าร้อยหกสิบเจ็ดบาทยี่สิบห้าสตางค์", 21 -> "ยี่สิบเอ็ดบาทถ้วน".
using System;

namespace wr_Lib1.ThaiFunction
{
    public class BahtText
    {
        private static readonly string[] Digits = { "ศูนย์", "หนึ่ง", "สอง", "สาม", "สี่", "ห้า", "หก", "เจ็ด", "แปด", "เก้า" };
        private static readonly string[] Places = { "", "สิบ", "ร้อย", "พัน", "หมื่น", "แสน" };

        /// <summary>The amount, rounded to satang, in Thai words; "...บาทถ้วน" when there are no satang.</summary>
        public string getBahtText(double amount)
        {
            decimal v = Math.Round((decimal)amount, 2, MidpointRounding.AwayFromZero);
            string sign = v < 0 ? "ลบ" : "";
            v = Math.Abs(v);
            long baht = (long)Math.Truncate(v);
            int satang = (int)((v - baht) * 100);

            string text = baht > 0 ? Number(baht) + "บาท" : "";
            if (satang == 0)
                text = (baht > 0 ? text : "ศูนย์บาท") + "ถ้วน";
            else
                text += Number(satang) + "สตางค์";
            return sign + text;
        }

        // A whole number > 0 in words; millions repeat ("ล้านล้าน").
        private static string Number(long n)
        {
            if (n >= 1000000)
            {
                long rest = n % 1000000;
                return Number(n / 1000000) + "ล้าน" + (rest > 0 ? Group((int)rest, true) : "");
            }
            return Group((int)n, false);
        }

        // 1..999999. A last digit 1 reads "เอ็ด" when any higher digit of the number is non-zero.
        private static string Group(int n, bool higher)
        {
            string s = "";
            string d = n.ToString();
            for (int i = 0; i < d.Length; i++)
            {
                int digit = d[i] - '0';
                int place = d.Length - 1 - i;
                if (digit == 0) continue;
                if (place == 1 && digit == 1) s += "สิบ";
                else if (place == 1 && digit == 2) s += "ยี่สิบ";
                else if (place == 0 && digit == 1 && (n > 1 || higher)) s += "เอ็ด";
                else s += Digits[digit] + Places[place];
            }
            return s;
        }
    }
}
