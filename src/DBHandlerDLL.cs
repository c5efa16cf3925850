using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace DBHandlerDLL
{
    /// <summary>
    /// Runs SQL against the library database named by the "LibraryDB" connection string.
    /// </summary>
    public class DAL
    {
        public static NpgsqlConnection OpenConnection()
        {
            NpgsqlConnection Con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["LibraryDB"].ConnectionString);
            Con.Open();
            return Con;
        }

        public DataSet FillDataSet(CommandType Type, string Query)
        {
            return FillDataSet(Query, new string[0], new object[0]);
        }

        /// <summary>
        /// Runs a query whose values travel as parameters: ParaNames[i] (written @name in the query)
        /// takes Values[i].
        /// </summary>
        public DataSet FillDataSet(string Query, string[] ParaNames, object[] Values)
        {
            DataSet Ds = new DataSet();
            using (NpgsqlConnection Con = OpenConnection())
            using (NpgsqlCommand Cmd = new NpgsqlCommand(Query, Con))
            {
                for (int i = 0; i < ParaNames.Length; i++)
                    Cmd.Parameters.AddWithValue(ParaNames[i], Values[i] ?? DBNull.Value);
                new NpgsqlDataAdapter(Cmd).Fill(Ds);
            }
            return Ds;
        }
    }

    public class DBHandler
    {
        public DataSet GetDataset(string Query)
        {
            return new DAL().FillDataSet(CommandType.Text, Query);
        }
    }
}
