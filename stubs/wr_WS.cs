// Stands in for the maker library's web-service clients wr_WS1, wr_WS2, wr_WS3 (global
// namespace, named bare by src/DB_SQL.cs, DB_SQL2.cs, DB_ORACLE.cs, PostgreSQL_WrsController.cs).
// Port10(class, user, method, parameters[, database]) hands the request to LocalSqlService,
// which runs it on the local PostgreSQL instead of the maker's server.
using System.Collections;

public class wr_WS1
{
    public string Port10(string cClass, string cUser, string cMethod, ArrayList aPara)
    {
        return LocalSqlService.Call(cClass, cMethod, aPara, null);
    }

    public string Port10(string cClass, string cUser, string cMethod, ArrayList aPara, string cDb)
    {
        return LocalSqlService.Call(cClass, cMethod, aPara, cDb);
    }

    public bool CheckError(string cReply)
    {
        return cReply == null || cReply.StartsWith(LocalSqlService.ErrorMark);
    }
}

public class wr_WS2 : wr_WS1 { }

public class wr_WS3 : wr_WS1 { }
