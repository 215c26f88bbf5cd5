using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BralaLio.UserControl_admin;
using DevComponents.DotNetBar.Controls;
using Xunit;

/// <summary>Payroll of male PR staff (frmluong_prnam): band by revenue, signed dishes over the standard, save.</summary>
public class PayrollPrnamTests
{
    const string Nhom = "PRNAM nhóm";

    /// <summary>Employee PRNAM1 (under the dish standard) and PRNAM2 (not) in a group of their own with three
    /// revenue bands, and PRNAM1's rows for March 2024. Returns the group's id.</summary>
    static int duLieu()
    {
        foreach (string bang in new[] { "XEMNHOM_KHUNG", "QUYDINHKY", "CHECKINOUT", "PHUCAPCODINH", "PHUCAPTHEM", "TIENPHAT", "TIENTIP", "BANGLUONG" })
            Db.Exec("delete from " + bang + " where NHANVIEN in ('PRNAM1','PRNAM2')");
        Db.Exec("delete from DANKHUNG_PRNAM where NHOM in (select IDGN from GOMNHOM where TENNHOM=@p0)", Nhom);
        Db.Exec("delete from DANKHUNG_KYMOI where NHOM in (select IDGN from GOMNHOM where TENNHOM=@p0)", Nhom);
        Db.Exec("delete from GOMNHOM where TENNHOM=@p0", Nhom);
        Db.Exec("delete from CTDATMONAN where NGUOIKY in ('PRNAM1','PRNAM2')");
        Db.Exec("delete from HOADONTINHTIEN where DATBAN like 'PRNAMB%'");
        Db.Exec("delete from DATBAN where MADB like 'PRNAMB%'");
        Db.Exec("delete from MONAN where MAMA like 'PRNAMM%'");
        Db.Exec("delete from NHANVIEN where MANV in ('PRNAM1','PRNAM2')");
        Db.Exec("delete from BOPHAN where MABP='PRNAMBP'");

        Db.Exec("insert into BOPHAN(MABP,TENBP) values('PRNAMBP',N'PR nam')");
        Db.Exec("insert into NHANVIEN(MANV,HOTENNV,BOPHAN) values('PRNAM1',N'Trần Văn Một','PRNAMBP'),('PRNAM2',N'Lê Văn Hai','PRNAMBP')");
        Db.Exec("insert into GOMNHOM(TENNHOM) values(@p0)", Nhom);
        int nhom = Convert.ToInt32(Db.Query("select IDGN from GOMNHOM where TENNHOM=@p0", Nhom).Rows[0][0]);
        Db.Exec("insert into XEMNHOM_KHUNG(NHOM,NHANVIEN,APTIEUCHUAN,CHOPHEPKY) values(@p0,'PRNAM1','True','True'),(@p0,'PRNAM2','False','True')", nhom);
        Db.Exec("insert into DANKHUNG_PRNAM(NHOM,DTFROM,DTTO,TRICH,MUCLUONG,TIEUCHUAN) values(@p0,0,5000000,2,4000000,1),"
            + "(@p0,5000000,15000000,3,6000000,2),(@p0,15000000,100000000,5,9000000,4)", nhom);
        Db.Exec("insert into QUYDINHKY(NHANVIEN,SONGAY) values('PRNAM1',25)");
        Db.Exec("insert into CHECKINOUT(NHANVIEN,NGAY,GHICONG) values('PRNAM1','2024-03-04',1),('PRNAM1','2024-03-05',1),"
            + "('PRNAM1','2024-03-06',0.5),('PRNAM1','2024-04-01',1)");
        Db.Exec("insert into PHUCAPCODINH(NHANVIEN,SOTIENPC,KICHHOAT) values('PRNAM1',500000,'True'),('PRNAM1',200000,'False')");
        Db.Exec("insert into PHUCAPTHEM(NHANVIEN,SOTIEN,NGAYPC) values('PRNAM1',150000,'2024-03-10')");
        Db.Exec("insert into TIENPHAT(NHANVIEN,SOTIENPHAT,NGAYPHAT) values('PRNAM1',50000,'2024-03-12')");
        // Bookings cared for and dishes signed (free, DONGIAMA 0) by PRNAM1; M1 is on the group's menu, M2 is not.
        Db.Exec("insert into DATBAN(MADB,NGAY,NGAYDAT,NVCHAMSOC) values('PRNAMB1','2024-03-05','2024-03-05 10:00','PRNAM1'),"
            + "('PRNAMB2','2024-03-06','2024-03-06 10:00','PRNAM1'),('PRNAMB3','2024-03-07','2024-03-07 10:00','PRNAM1')");
        Db.Exec("insert into HOADONTINHTIEN(DATBAN,TONGCONG) values('PRNAMB1',12500000)");
        Db.Exec("insert into MONAN(MAMA,TENMA,GIAMA) values('PRNAMM1',N'Bia',100000),('PRNAMM2',N'Trái cây',80000)");
        Db.Exec("insert into DANKHUNG_KYMOI(NHOM,MENU) values(@p0,'PRNAMM1')", nhom);
        Db.Exec("insert into CTDATMONAN(CTDATMONAN,MONAN,SLMONAN,DONGIAMA,NGUOIKY) values('PRNAMB1','PRNAMM1',1,0,'PRNAM1'),"
            + "('PRNAMB2','PRNAMM1',1,0,'PRNAM1'),('PRNAMB3','PRNAMM1',2,0,'PRNAM1'),('PRNAMB2','PRNAMM2',1,0,'PRNAM1')");
        return nhom;
    }

    /// <summary>Opens the form as the menu does, on March 2024, the group and the employee chosen.</summary>
    static frmluong_prnam moForm(int nhom, string manv)
    {
        var f = new frmluong_prnam { frmluong_prnam_taikhoan = "prnam_admin" };
        Assert.Empty(Ui.Run(() =>
        {
            f.Show();
            Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtfrom").Value = new DateTime(2024, 3, 1);
            Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtto").Value = new DateTime(2024, 3, 31);
            Ui.Get<ComboBoxEx>(f, "cmb_nhom").SelectedValue = nhom;
            Ui.Call(f, "cmb_nhom_SelectionChangeCommitted", null, EventArgs.Empty);
            DataGridViewX dgv = Ui.Get<DataGridViewX>(f, "dgv_nhanvien");
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(o => o.Cells[0].Value.ToString() == manv).Cells[0];
        }));
        return f;
    }

    /// <summary>Clicks the button, answering message boxes and closing the payslip print a save opens.</summary>
    static List<string> bam(Form f, string nut) { return Ui.Run<frminbangluong>(() => Ui.Get<DevComponents.DotNetBar.ButtonX>(f, nut).PerformClick(), p => { }); }
    static string o(Form f, string ten) { return Ui.Get<TextBoxX>(f, ten).Text; }
    static double so(Form f, string ten) { return double.Parse(o(f, ten)); }

    [Fact]
    public void TinhVaLuuBangLuong()
    {
        int nhom = duLieu();
        var f = moForm(nhom, "PRNAM1");
        // Not yet computed: worked days are 0, the save is refused.
        Assert.Contains(bam(f, "btnluu"), x => x.Contains("Kiểm tra lại ngày công"));
        Assert.Empty(Db.Query("select MABL from BANGLUONG where NHANVIEN='PRNAM1'").Rows);

        Assert.Empty(bam(f, "btnthem"));
        // Revenue 12,500,000 - 20% = 10,000,000 -> band [5M,15M): 3%, level 6,000,000, standard 2 dishes.
        // Days 1+1+0.5 (April's row out) = 2.5 of 25 -> 6,000,000/25*2.5 = 600,000; band bonus 3% = 300,000.
        // Gross 600,000 + 500,000 (active fixed allowance only) + 150,000 + 300,000 = 1,550,000.
        // On-menu signed dishes by order time: 1,1,2 -> the first 2 free, the third over: 2*100,000 = 200,000;
        // off-menu 1*80,000; over the standard 280,000. Net 1,550,000 - 50,000 fine - 280,000 = 1,220,000.
        Assert.Equal(new[] { "10,000,000", "3", "6,000,000", "2", "2.5", "600,000", "300,000", "1,550,000", "200000", "80000", "280,000", "1,220,000", "1,220,000" },
            new[] { "txtdoanhthuconlai", "txttrichphantram", "txtmucluong", "txttieuchuan_dankhung", "txtngaycong", "txttienluong", "txtthuongkhung",
                "txtthanhtien", "txtthanhtien_trongtieuchuan", "txtthanhtien_ngoaitieuchuan", "txttongtien_lotieuchuan", "txttongcong", "txtthuclanh" }.Select(t => o(f, t)));
        Assert.Equal(new[] { "Thông Báo: Lưu Thành Công !" }, bam(f, "btnluu"));
        f.Close();

        DataRow r = Db.Query("select MUCLUONG,NGAYCONG,NGAY_KY,TIENLUONG,THUONG,THANHTIEN,TIENPHAT,TONGLOTIEUCHUAN,TONGCONG,THUCLANH,TUNGAY,DENNGAY"
            + " from BANGLUONG where NHANVIEN='PRNAM1'").Rows.Cast<DataRow>().Single();
        Assert.Equal(new decimal[] { 6000000, 2.5m, 25, 600000, 300000, 1550000, 50000, 280000, 1220000, 1220000 },
            r.ItemArray.Take(10).Select(Convert.ToDecimal));
        Assert.Equal(new DateTime(2024, 3, 1), Convert.ToDateTime(r["TUNGAY"]));
        Assert.Equal(new DateTime(2024, 3, 31), Convert.ToDateTime(r["DENNGAY"]));
    }

    [Fact]
    public void KhungTheoDoanhThuVaMonNgoaiTieuChuan()
    {
        int nhom = duLieu();
        var f = moForm(nhom, "PRNAM1");
        // The band is found by revenue less 20%: its lower bound belongs to it, its upper bound to the next.
        foreach (var c in new[] { new[] { 6250000, 3, 6000000 }, new[] { 6249999, 2, 4000000 }, new[] { 18750000, 5, 9000000 }, new[] { 200000000, 0, 0 } })
        {
            Ui.Get<TextBoxX>(f, "txttongdoanhthu").Text = c[0].ToString();
            Assert.Equal(new double[] { c[1], c[2] }, new[] { so(f, "txttrichphantram"), so(f, "txtmucluong") });
        }
        f.Close();

        // PRNAM2 is not under the dish standard: the dishes he signed cost him nothing.
        Db.Exec("update CTDATMONAN set NGUOIKY='PRNAM2' where NGUOIKY='PRNAM1'");
        f = moForm(nhom, "PRNAM2");
        Assert.Empty(bam(f, "btnthem"));
        Assert.Equal(new double[] { 0, 0, 0 }, new[] { so(f, "txtthanhtien_trongtieuchuan"), so(f, "txtthanhtien_ngoaitieuchuan"), so(f, "txttongtien_lotieuchuan") });
        f.Close();
    }

    [Fact]
    public void ThucLanhCoTienTip_KhiKhongLoTieuChuan()
    {
        int nhom = duLieu();
        Db.Exec("delete from CTDATMONAN where NGUOIKY='PRNAM1'");
        Db.Exec("insert into TIENTIP(NHANVIEN,SOTIENT,NGAYAPDUNG) values('PRNAM1',120000,'2024-03-10'),('PRNAM1',900000,'2023-03-10')");   // last year's tip is paid already
        var f = moForm(nhom, "PRNAM1");
        Assert.Empty(bam(f, "btnthem"));
        // No signed dishes: the net total is 1,550,000 - 50,000 fine = 1,500,000; take-home adds the tip.
        Assert.Equal(new double[] { 1500000, 120000, 1620000 }, new[] { "txttongcong", "txttientip", "txtthuclanh" }.Select(t => so(f, t)));
        f.Close();
    }
}
