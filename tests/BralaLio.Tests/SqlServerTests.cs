using System.Data;
using System.Linq;
using Xunit;

/// <summary>The SQL Server stand-in under the T-SQL the forms send (the fine-type job: AllowanceDialogTests).</summary>
public class SqlServerTests
{
    [Fact]
    public void TSqlTheFormsSendRunsAsOnSqlServer()
    {
        Db.Exec("delete from LICHNGHI where NHANVIEN=@p0", "SQNV1");
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,LYDONGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values(@p0,@p1,@p2,@p3,@p4)", "SQNV1", "12/05/2026 14:30:00", "Ốm", "1.5", "True");
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,LYDONGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values(@p0,@p1,@p2,@p3,@p4)", "SQNV1", "12/06/2026", "Việc riêng", "1", "False");

        // TOP with ORDER BY, CONVERT styles 103/101/108, [alias] with and without AS, a bit tested as 'True' and as 1,
        // a bare column named as written.
        DataTable t = Db.Query("select top 1 convert(nvarchar,NGAYNGHI,103) as [Ngày Nghỉ],convert(nvarchar,NGAYNGHI,101) [Tháng Trước]," +
            "convert(nvarchar,NGAYNGHI,108)[Giờ],'Ghi Chú'=case NGHIDUOCTINHLUONG when 1 then N'Có' else N'Không' end,LYDONGHI from LICHNGHI" +
            " where NHANVIEN=@p0 and month(NGAYNGHI)='12' order by NGAYNGHI desc", "SQNV1");
        Assert.Equal(new object[] { "06/12/2026", "12/06/2026", "00:00:00", "Không", "Việc riêng" }, Assert.Single(t.Rows.Cast<DataRow>()).ItemArray);
        Assert.Equal(new[] { "Ngày Nghỉ", "Tháng Trước", "Giờ", "Ghi Chú", "LYDONGHI" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

        DataTable tong = Db.Query("select SUM(SONGAYNGHI) as TONG from LICHNGHI where NHANVIEN=@p0 and NGHIDUOCTINHLUONG='True' and NGAYNGHI between '12/1/2026 12:00:00 AM' and '12/31/2026 11:59:59 PM'", "SQNV1");
        Assert.Equal(1.5, tong.Rows[0]["TONG"]);
    }
}
