/*
 * HaveDatas is true only when a DataSet has a first table with at least one row; LoadDatas checks
 * it before reading Tables[0].
 */
using System.Data;

namespace MiriZa
{
    public static class wr_CheckDataSet
    {
        public static bool HaveDatas(this DataSet xds)
        {
            bool chk = false;
            if (xds.Tables.Count > 0)
            {
                if (xds.Tables[0].Rows.Count > 0)
                {
                    chk=true;
                }
            }
            return chk;
        }
    }
}
