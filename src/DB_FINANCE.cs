using System.Windows.Forms;
using System.Data.SqlClient;
using wr_Library1;
using VBReport1;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Naga_DB1;

namespace MiriZa
{
    public class DB_FINANCE : DB_ORACLE
    {
        public DB_FINANCE()
        {

            setClass("WS_WRS1", "DB_FINANCE");
        }
    }
}
