/*
 * Val turns a display string into a double, removing commas and dollar signs, and returns 0
 * instead of throwing when parsing fails.
 */
using System;

namespace MiriZa
{
    public static class wr_Double
    {
        public static double Val(string cNum)
        {
            double num = 0;
            string cVal = cNum.Replace(",", "");
            cVal = cVal.Replace("$", "");
            try
            {
                num = double.Parse(cVal);
            }
            catch
            { 
            }
            return num;
        }
    }
}
