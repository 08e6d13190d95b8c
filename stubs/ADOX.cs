// Stands in for ADOX (Microsoft ADO Ext. for DDL and Security), the Windows COM library that
// DatabaseHelper.CreateDatabaseFile uses to create an empty Access file. There is no such COM
// server under Mono, so Create fails as it does where the provider is missing, and the caller
// reports false.
namespace ADOX
{
    public class CatalogClass
    {
        public object ActiveConnection;

        public object Create(string connectString)
        {
            throw new System.Runtime.InteropServices.COMException("ADOX is not available");
        }
    }
}
