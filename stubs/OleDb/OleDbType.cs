// Stand-in for System.Data.OleDb.OleDbType (.NET Framework). Mono 6.8 has no working OleDb
// provider, so the program's OleDb types come from stubs/OleDb and hand the commands to MariaDB
// (README, "OleDb stand-in"). The members are those the code names and those an AddWithValue
// value can infer; the numbers are the OLE DB type codes of the framework's enum.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Empty = 0,
        SmallInt = 2,
        Integer = 3,
        Single = 4,
        Double = 5,
        Date = 7,
        Boolean = 11,
        Decimal = 14,
        TinyInt = 16,
        UnsignedTinyInt = 17,
        BigInt = 20,
        Char = 129,
        WChar = 130,
        Numeric = 131,
        DBTimeStamp = 135,
        VarChar = 200,
        VarWChar = 202
    }
}
