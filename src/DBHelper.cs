using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;

/// <summary>
/// Base of the data access classes: calls a stored routine with named arguments.
/// </summary>
public class DBHelper
{
    /// <summary>
    /// Calls the routine ProcedureName (SQL Server brackets stripped) with ParaNames[i] => Values[i],
    /// typed by Types[i] (names quoted in lower case, as the routine declares them); fills DT with
    /// what it returns and answers true when rows came back.
    /// </summary>
    public bool FillDT_SP(string ProcedureName, string[] ParaNames, object[] Values, SqlDbType[] Types, out DataTable DT)
    {
        DT = new DataTable();
        string[] Arguments = new string[ParaNames.Length];
        using (NpgsqlConnection Con = DBHandlerDLL.DAL.OpenConnection())
        using (NpgsqlCommand Cmd = Con.CreateCommand())
        {
            for (int i = 0; i < ParaNames.Length; i++)
            {
                bool IsInt = Types[i] == SqlDbType.Int;
                NpgsqlParameter Para = Cmd.Parameters.Add("p" + i, IsInt ? NpgsqlDbType.Integer : NpgsqlDbType.Varchar);
                Para.Value = Values[i] == null ? DBNull.Value : IsInt ? (object)Convert.ToInt32(Values[i]) : Convert.ToString(Values[i]);
                Arguments[i] = "\"" + ParaNames[i].ToLower() + "\" => @p" + i;
            }
            Cmd.CommandText = "select * from " + ProcedureName.Trim('[', ']') + "(" + string.Join(", ", Arguments) + ")";
            new NpgsqlDataAdapter(Cmd).Fill(DT);
        }
        return DT.Rows.Count > 0;
    }
}
