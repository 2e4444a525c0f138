// Stands in for AllowDLL of the maker's libraries (namespace unknown; src names it bare, so it
// lives in the global namespace). The real class hands out the licence key for the maker's DLL
// (PostgreSQL_WrsController.cs:86 passes it to wr_Encrypt1). That licence is not available here:
// this stand-in makes no key and refuses.

public class AllowDLL
{
    public string getKey1()
    {
        throw new System.InvalidOperationException(
            "AllowDLL: the maker's licence key is not available here; the licensed library call cannot be made.");
    }
}
