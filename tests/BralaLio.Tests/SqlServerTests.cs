using System;
using System.Data;
using System.Linq;
using BralaLio.UserControl_admin;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

/// <summary>The SQL Server stand-in under the program's own SQL.</summary>
public class SqlServerTests
{
    [Fact]
    public void AddFineTypeWritesTheRowAndRefusesAnEmptyName()
    {
        Db.Exec("delete from LOAITIENPHAT where TENLOAITP=@p0", "Đi trễ quá giờ 'SQ'");
        var form = new frmthemloaitienphat();
        Ui.Open(form);
        Ui.Get<TextBoxX>(form, "txtsotien").Text = "150000";
        var refused = Ui.Run(() => Ui.Get<ButtonX>(form, "btnluu_them").PerformClick());
        Assert.Contains("Tên loại không được bỏ trống", Assert.Single(refused));

        Ui.Get<TextBoxX>(form, "txttenloai").Text = "Đi trễ quá giờ 'SQ'";
        Ui.Get<TextBoxX>(form, "txtsotien").Text = "150000";
        Assert.Empty(Ui.Run(() => Ui.Get<ButtonX>(form, "btnluu_them").PerformClick()));
        form.Close();

        DataTable t = Db.tv.Excute_Query("select tenloaitp, sotienp, hethong from loaitienphat where tenloaitp=N'Đi trễ quá giờ ''SQ'''");
        Assert.Equal(150000m, Assert.Single(t.Rows.Cast<DataRow>())["sotienp"]);
        Assert.True((DateTime.Now - (DateTime)t.Rows[0]["hethong"]).TotalMinutes < 5);
    }

    [Fact]
    public void TSqlTheFormsSendRunsAsOnSqlServer()
    {
        Db.Exec("delete from LICHNGHI where NHANVIEN=@p0", "SQNV1");
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,LYDONGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values(@p0,@p1,@p2,@p3,@p4)", "SQNV1", "12/05/2026 14:30:00", "Ốm", "1.5", "True");
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,LYDONGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values(@p0,@p1,@p2,@p3,@p4)", "SQNV1", "12/06/2026", "Việc riêng", "1", "False");

        // TOP with ORDER BY, CONVERT styles 103/101/108, [alias] with and without AS, a bit tested as 'True' and as 1.
        DataTable t = Db.Query("select top 1 convert(nvarchar,NGAYNGHI,103) as [Ngày Nghỉ],convert(nvarchar,NGAYNGHI,101) [Tháng Trước]," +
            "convert(nvarchar,NGAYNGHI,108)[Giờ],'Ghi Chú'=case NGHIDUOCTINHLUONG when 1 then N'Có' else N'Không' end from LICHNGHI" +
            " where NHANVIEN=@p0 and month(NGAYNGHI)='12' order by NGAYNGHI desc", "SQNV1");
        Assert.Equal(new object[] { "06/12/2026", "12/06/2026", "00:00:00", "Không" }, Assert.Single(t.Rows.Cast<DataRow>()).ItemArray);
        Assert.Equal(new[] { "Ngày Nghỉ", "Tháng Trước", "Giờ", "Ghi Chú" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

        DataTable tong = Db.Query("select SUM(SONGAYNGHI) as TONG from LICHNGHI where NHANVIEN=@p0 and NGHIDUOCTINHLUONG='True' and NGAYNGHI between '12/1/2026 12:00:00 AM' and '12/31/2026 11:59:59 PM'", "SQNV1");
        Assert.Equal(1.5, tong.Rows[0]["TONG"]);
    }
}
