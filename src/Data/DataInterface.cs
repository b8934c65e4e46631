/*
 * Overwrites the default value of the database connection-string application setting with the
 * given string.
 */
using System.Data.SqlClient;

namespace MarsRoverCenterLibrary.Data
{
    public class DataInterface
    {
        public static void SetConnectionString(string p_connection_string)
        {
            Properties.Settings.Default.Properties["MarsRoverDatabaseConnectionString"].DefaultValue = p_connection_string;
        }
    }
}
