// Stand-in for ADO's COM library: what basCostanti uses, handed on to System.Data.Odbc.
namespace ADODB
{
    using System.Data.Odbc;

    public interface Connection
    {
        string ConnectionString { get; set; }
        void Open(string ConnectionString, string UserID, string Password, int Options);
    }

    public class ConnectionClass : Connection
    {
        private OdbcConnection odbc;
        public string ConnectionString { get; set; }

        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            odbc = new OdbcConnection(this.ConnectionString);
            odbc.Open();
        }
    }
}
