/*
 * Runs SQL against the database reached through the shared clsKetNoi. Exec returns the affected
 * row count and Query returns a filled DataTable. Both build their command through Command, which
 * binds the i-th extra argument as @pi, so "where x=@p0", "a" binds @p0 to "a".
 */
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

/// <summary>Test rows in and out of the test database, through the program's own data helper; values go as @p0, @p1...</summary>
public static class Db
{
    public static readonly clsKetNoi tv = new clsKetNoi();

    public static int Exec(string sql, params object[] values)
    {
        using (SqlConnection con = tv.GetConnect())
        using (SqlCommand cmd = Command(sql, con, values))
        {
            // ExecuteNonQuery needs an open connection. In Query, SqlDataAdapter.Fill opens and
            // closes a closed connection itself.
            con.Open();
            return cmd.ExecuteNonQuery();
        }
    }

    public static DataTable Query(string sql, params object[] values)
    {
        var tb = new DataTable();
        using (SqlConnection con = tv.GetConnect())
        using (var da = new SqlDataAdapter(Command(sql, con, values)))
            da.Fill(tb);
        return tb;
    }

    static SqlCommand Command(string sql, SqlConnection con, object[] values)
    {
        var cmd = new SqlCommand(sql, con);
        for (int i = 0; i < values.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, values[i]);
        return cmd;
    }
}
