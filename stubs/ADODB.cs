// Stand-in for ADO's COM library: what basCostanti uses, handed on to System.Data.Odbc.
namespace ADODB
{
    using System.Data.Odbc;

    public interface Connection
    {
        string ConnectionString { get; set; }
        void Open(string ConnectionString, string UserID, string Password, int Options);
        int State { get; }
        void Close();
    }

    public class ConnectionClass : Connection
    {
        private OdbcConnection odbc;
        public string ConnectionString { get; set; }
        public int State => (int) (odbc?.State ?? 0);

        /// <summary>
        /// Arguments are ignored and the ConnectionString property is used, unlike ADO, which opens
        /// with a given string.
        /// </summary>
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            odbc = new OdbcConnection(this.ConnectionString);
            odbc.Open();
        }

        public void Close() => odbc.Close();
    }
}
