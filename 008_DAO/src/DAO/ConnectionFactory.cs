/*
 * Opens a SQL Server connection that attaches a database file chosen by CNPJ from the given
 * folder, using Windows integrated security, and returns it already open. If opening fails, the
 * error is printed to standard error and the process ends.
 */
using System.Data.SqlClient;

namespace DAO.DAO {
    public class ConnectionFactory {
        private string localDatabasePath;

        public SqlConnection GetConnection(string local, string cnpj) {
            localDatabasePath = local;
            SqlConnection connection = null;
            try {
                // The file path is folder + "\baseNFe" + cnpj + ".mdf"; for example, local "C:\db"
                // and cnpj "123" give C:\db\baseNFe123.mdf. Pass the cnpj without a mask, because
                // '/' in a masked CNPJ would be read as a path separator.
                connection = new SqlConnection {
                    ConnectionString = new SqlConnectionStringBuilder {
                        AttachDBFilename = localDatabasePath + "\\baseNFe" + cnpj + ".mdf",
                        IntegratedSecurity = true
                    }.ConnectionString
                };
                connection.Open();
            } catch (SqlException e) {
                System.Console.Error.WriteLine($"{e.GetType()}: {e.Message}");
                // Ends the process, so the caller never gets back a null or unopened connection.
                System.Environment.Exit(0);
            }
            System.Console.WriteLine("Opened database successfully");
            return connection;
        }
    }
}
