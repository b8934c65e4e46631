/*
 * Opens the database named by the library's settings and checks that a query on a missing table
 * throws a SqlException naming it, and that the same connection then still answers a scalar query.
 */
using System.Data.SqlClient;
using Xunit;

namespace MarsRoverCenterLibrary.Tests
{
    public class SqlServerTests
    {
        [Fact]
        public void SqlErrorReachesCallerAsSqlException()
        {
            using (var connection = new SqlConnection(Properties.Settings.Default.MarsRoverDatabaseConnectionString))
            {
                connection.Open();
                var command = new SqlCommand("SELECT * FROM NoSuchTable WHERE x = @x", connection);
                command.Parameters.AddWithValue("@x", 1);
                // The server reports the unknown table when the command runs, so the throw is
                // expected from ExecuteReader.
                var error = Assert.Throws<SqlException>(() => command.ExecuteReader());
                Assert.Contains("NoSuchTable", error.Message);
                // the connection stays usable after an error
                Assert.Equal(2, new SqlCommand("SELECT 1 + 1", connection).ExecuteScalar());
            }
        }
    }
}
