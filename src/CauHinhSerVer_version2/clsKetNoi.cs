/*
 * Database and grid helpers shared by the forms. Each database call opens its own connection from
 * the "BralaLio" connection string and disposes it before returning. Errors are not caught here;
 * they reach the calling form, which usually passes the message to ErrorLog. The grid and table
 * helpers work only in memory.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Data helper of every form: runs the forms' SQL on the server named by the
    /// "BralaLio" connection string of App.config.
    /// </summary>
    public class clsKetNoi
    {
        /// <summary>
        /// Returns a new connection that has not been opened; the caller opens and disposes it.
        /// </summary>
        public SqlConnection GetConnect()
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings["BralaLio"].ConnectionString);
        }

        public DataTable Excute_Query(string sql)
        {
            DataTable tb = new DataTable();
            using (SqlConnection con = GetConnect())
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                // Fill opens and closes the connection itself, which is why this method never
                // calls Open.
                da.Fill(tb);
            }
            return tb;
        }

        public int Excute_NonQuery(string sql)
        {
            using (SqlConnection con = GetConnect())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                // Returns the number of rows affected, as reported by ExecuteNonQuery.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Puts the date in column <paramref name="cot"/> of the query's first row into the picker.</summary>
        public void LayDatetime(string sql, DateTimeInput dt, int cot)
        {
            DataTable tb = Excute_Query(sql);
            // If the query returns no rows or a NULL in that column, the picker keeps its current
            // value.
            if (tb.Rows.Count > 0 && tb.Rows[0][cot] != DBNull.Value)
                dt.Value = Convert.ToDateTime(tb.Rows[0][cot]);
        }

        /// <summary>History of who did what where.</summary>
        public void ghilichsu(string taikhoan, string danhmuc, string thaotac)
        {
            using (SqlConnection con = GetConnect())
            using (SqlCommand cmd = new SqlCommand("insert into LICHSU(TAIKHOAN,DANHMUC,THAOTAC,THOIGIAN) values(@taikhoan,@danhmuc,@thaotac,@thoigian)", con))
            {
                cmd.Parameters.AddWithValue("@taikhoan", taikhoan);
                cmd.Parameters.AddWithValue("@danhmuc", danhmuc);
                cmd.Parameters.AddWithValue("@thaotac", thaotac);
                // The time comes from the client machine's clock.
                cmd.Parameters.AddWithValue("@thoigian", DateTime.Now);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public void ErrorLog(string loi)
        {
            // Appends one line to ErrorLog.txt in the application folder and creates the file if
            // it does not exist.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
                DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + " " + loi + Environment.NewLine);
        }

        /// <summary>Copies the columns and rows shown in one grid into another.</summary>
        public void CopyAll(DataGridView nguon, DataGridView dich)
        {
            // Unbinds the target and drops its columns first, so the copy replaces whatever it
            // showed before.
            dich.DataSource = null;
            dich.Columns.Clear();
            foreach (DataGridViewColumn cot in nguon.Columns)
                dich.Columns.Add((DataGridViewColumn)cot.Clone());
            foreach (DataGridViewRow dong in nguon.Rows)
            {
                // Skips the blank row a grid shows for adding new rows.
                if (dong.IsNewRow) continue;
                // Cell values are added in column order, matching the cloned columns.
                dich.Rows.Add(dong.Cells.Cast<DataGridViewCell>().Select(o => o.Value).ToArray());
            }
        }

        /// <summary>The rows of the first table that the second does not hold.</summary>
        public DataTable CompareTables(DataTable tatca, DataTable mot)
        {
            // Clone copies only the schema, so the result starts with no rows.
            DataTable kq = tatca.Clone();
            var conlai = mot.Rows.Cast<DataRow>().Select(o => o.ItemArray).ToList();
            foreach (DataRow dong in tatca.Rows)
            {
                // Each row of mot cancels just one equal row of tatca, so duplicates are counted:
                // if tatca holds A, A, B and mot holds A, the result is A, B.
                int i = conlai.FindIndex(o => o.SequenceEqual(dong.ItemArray));
                if (i >= 0) conlai.RemoveAt(i);
                else kq.ImportRow(dong);
            }
            return kq;
        }
    }
}
