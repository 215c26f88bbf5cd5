using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BralaLio.UserControl_admin;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

/// <summary>
/// Payroll of PR managers (frmluong_quanlypr), March 2031: group 'QLPR nhóm' joins departments QLPRB1 and QLPRB2;
/// its manager QLPR01 is paid by the DANKHUNG_QLPR band that the group's revenue (less the percentage) falls in,
/// less the dishes he signed for over the band's standard.
/// </summary>
public class PayrollQuanlyprTests
{
    static readonly int nhom = Seed();

    static int Seed()
    {
        foreach (string sql in new[] {
            "delete from GOPNHOM where NHOM in (select IDGN from GOMNHOM where TENNHOM like 'QLPR%')",
            "delete from DANKHUNG_QLPR where NHOM in (select IDGN from GOMNHOM where TENNHOM like 'QLPR%')",
            "delete from DANKHUNG_KYMOI where NHOM in (select IDGN from GOMNHOM where TENNHOM like 'QLPR%')",
            "delete from XEMNHOM_KHUNG where NHANVIEN like 'QLPR%'", "delete from GOMNHOM where TENNHOM like 'QLPR%'",
            "delete from LICHSUKHACHTRA where IDLICHSU in (select ID from LICHSUKHACHHANG_NO where NHANVIEN like 'QLPR%')",
            "delete from HOADONTINHTIEN where DATBAN like 'QLPR%'", "delete from CTDATMONAN where CTDATMONAN like 'QLPR%'",
            "delete from DATBAN where MADB like 'QLPR%'", "delete from MONAN where MAMA like 'QLPR%'",
            "delete from BOPHAN where MABP like 'QLPR%'" })
            Db.Exec(sql);
        foreach (string bang in new[] { "CHECKINOUT", "QUYDINHKY", "LICHNGHI", "KHENTHUONG", "PHUCAPCODINH", "PHUCAPTHEM", "TIENPHAT",
            "LICHSUKHACHHANG_NO", "TRUTIENDUNGCU", "TRUTIENDONGPHUC", "DONGQUY", "TIENTIP", "BANGLUONG" })
            Db.Exec("delete from " + bang + " where NHANVIEN like 'QLPR%'");
        Db.Exec("delete from NHANVIEN where MANV like 'QLPR%'");

        Db.Exec("insert into BOPHAN(MABP,TENBP) values('QLPRB1',N'PR 1'),('QLPRB2',N'PR 2')");
        Db.Exec("insert into NHANVIEN(MANV,HOTENNV,BOPHAN) values('QLPR01',N'Quản lý PR','QLPRB1'),('QLPR02',N'PR nữ','QLPRB2')");
        Db.Exec("insert into GOMNHOM(TENNHOM) values(N'QLPR nhóm')");
        int id = Convert.ToInt32(Db.Query("select IDGN from GOMNHOM where TENNHOM=N'QLPR nhóm'").Rows[0][0]);
        Db.Exec("insert into GOPNHOM(NHOM,BOPHAN1,BOPHAN2) values(@p0,'QLPRB1','QLPRB2')", id);
        Db.Exec("insert into XEMNHOM_KHUNG(NHOM,NHANVIEN,APTIEUCHUAN,CHOPHEPKY) values(@p0,'QLPR01','True','True')", id);
        // Bands: [0, 12M) pays 5M + 100k, standard 2 dishes; [12M, 100M) pays 6M + 300k, standard 1 dish.
        Db.Exec("insert into DANKHUNG_QLPR(NHOM,MUCLUONG,DTFROM,DTTO,TRICH,TIEUCHUAN) values(@p0,5000000,0,12000000,100000,2),(@p0,6000000,12000000,100000000,300000,1)", id);
        // Revenue: a booking of each department's care staff (8M + 7M) in March, one of 9M in April.
        Db.Exec("insert into DATBAN(MADB,NGAY,NGAYDAT,NVCHAMSOC) values('QLPRD1','2031-03-05','2031-03-05 19:00','QLPR01'),"
                + "('QLPRD2','2031-03-10','2031-03-10 20:00','QLPR02'),('QLPRD3','2031-04-02','2031-04-02 20:00','QLPR02')");
        Db.Exec("insert into HOADONTINHTIEN(DATBAN,TONGCONG) values('QLPRD1',8000000),('QLPRD2',7000000),('QLPRD3',9000000)");
        // Dishes QLPR01 signed for at price 0: M1 (on the group's list) 1 on the 5th, 2 on the 10th; M2 (not on it) 1.
        Db.Exec("insert into MONAN(MAMA,TENMA,GIAMA) values('QLPRM1',N'Bia',50000),('QLPRM2',N'Rượu',80000)");
        Db.Exec("insert into DANKHUNG_KYMOI(NHOM,MENU) values(@p0,'QLPRM1')", id);
        Db.Exec("insert into CTDATMONAN(CTDATMONAN,MONAN,SLMONAN,DONGIAMA,NGUOIKY) values('QLPRD1','QLPRM1',1,0,'QLPR01'),"
                + "('QLPRD2','QLPRM1',2,0,'QLPR01'),('QLPRD1','QLPRM2',1,0,'QLPR01')");
        for (int ngay = 1; ngay <= 22; ngay++)
            Db.Exec("insert into CHECKINOUT(NGAY,NHANVIEN,GHICONG) values(@p0,'QLPR01',1)", new DateTime(2031, 3, ngay));
        Db.Exec("insert into QUYDINHKY(NHANVIEN,SONGAY) values('QLPR01',26)");
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values('QLPR01','2031-03-24',2,'True'),('QLPR01','2031-03-27',1,'False')");
        Db.Exec("insert into KHENTHUONG(NHANVIEN,SOTIENT,NGAYTHUONG) values('QLPR01',200000,'2031-03-15')");
        Db.Exec("insert into PHUCAPCODINH(NHANVIEN,SOTIENPC,KICHHOAT) values('QLPR01',500000,'True')");
        Db.Exec("insert into PHUCAPTHEM(NHANVIEN,SOTIEN,NGAYPC) values('QLPR01',150000,'2031-03-20')");
        Db.Exec("insert into TIENPHAT(NHANVIEN,SOTIENPHAT,NGAYPHAT) values('QLPR01',50000,'2031-03-12')");
        Db.Exec("insert into LICHSUKHACHHANG_NO(NHANVIEN) values('QLPR01')");
        Db.Exec("insert into LICHSUKHACHTRA(IDLICHSU,SOTIEN,HINHTHUCTRA,NGAYTRA) select ID,120000,'False','2031-03-18' from LICHSUKHACHHANG_NO where NHANVIEN='QLPR01'");
        Db.Exec("insert into TRUTIENDUNGCU(NHANVIEN,SOTIENDC,NGAYTRU) values('QLPR01',30000,'2031-03-08')");
        Db.Exec("insert into TRUTIENDONGPHUC(NHANVIEN,SOTIENDP,NGAYDONGTIEN) values('QLPR01',40000,'2031-03-09')");
        Db.Exec("insert into DONGQUY(NHANVIEN,SOTIENQ,KICHHOAT) values('QLPR01',20000,'True')");
        Db.Exec("insert into TIENTIP(NHANVIEN,SOTIENT,NGAYAPDUNG) values('QLPR01',100000,'2031-03-10'),('QLPR01',900000,'2030-03-10')");   // last year's tip is paid already
        return id;
    }

    /// <summary>Opens the form as the menu does, picks the group, March 2031 and the employee; then, given a percentage, types it and clicks Xem.</summary>
    static frmluong_quanlypr Xem(string phantram)
    {
        var f = new frmluong_quanlypr { frmluong_khungquanlypr_taikhoan = "qlpr" };
        Ui.Open(f);
        Ui.Run(() =>
        {
            var cmb = Ui.Get<ComboBoxEx>(f, "cmb_nhom");
            cmb.SelectedIndex = cmb.FindStringExact("QLPR nhóm");
            Ui.Call(f, "cmb_nhom_SelectionChangeCommitted", cmb, EventArgs.Empty);
            Ui.Get<DateTimeInput>(f, "dtfrom").Value = new DateTime(2031, 3, 1);
            Ui.Get<DateTimeInput>(f, "dtto").Value = new DateTime(2031, 3, 31);
            var dgv = Ui.Get<DataGridViewX>(f, "dgv_nhanvien");
            dgv.CurrentCell = dgv.Rows[0].Cells[0];
            if (phantram == null) return;
            Ui.Get<TextBoxX>(f, "txttruphantram").Text = phantram;
            Ui.Get<ButtonX>(f, "btnthem").PerformClick();
        });
        return f;
    }

    /// <summary>Clicks Lưu, closing the payslip print it opens; returns the message boxes' texts.</summary>
    static List<string> Luu(Form f)
    {
        try { return Ui.Run<frminbangluong>(() => Ui.Get<ButtonX>(f, "btnluu").PerformClick(), p => { }); }
        finally { f.Close(); }
    }

    static double So(Form f, string o) => double.Parse(Ui.Get<TextBoxX>(f, o).Text);

    [Fact]
    public void TinhLuongVaLuuBangLuong()
    {
        // Revenue 8M + 7M = 15M (April's 9M out), less 20% = 12M -> second band (lower bound included):
        // level 6M, band bonus 300k, standard 1 dish.
        // Salary 6M / 26 * (22 worked + 2 paid leave) = 5,538,461.5 -> 5,538,462.
        // Gross 5,538,462 + 500k + 150k allowances + 300k + 200k bonuses = 6,688,462.
        // Dishes: on the list 1x50k (5th, within the standard 1) + 2x50k (10th, over it) = 100k; off the list 1x80k; 180k.
        // Total 6,688,462 - (50k fine + 120k debt + 30k tools + 40k uniform + 20k fund + 180k dishes) = 6,248,462; + 100k tips = 6,348,462.
        var f = Xem("20");
        Assert.Equal(new double[] { 12000000, 6000000, 5538462, 6688462, 100000, 80000, 180000, 6248462, 6348462 },
            new[] { "txtdoanhthuconlai", "txtmucluong", "txttienluong", "txtthanhtien", "txtthanhtien_trongtieuchuan",
                "txtthanhtien_ngoaitieuchuan", "txttongtien_lotieuchuan", "txttongcong", "txtthuclanh" }.Select(o => So(f, o)));

        Assert.Contains(Luu(f), m => m.Contains("Lưu Thành Công"));
        var r = Db.Query("select MUCLUONG,NGAYCONG,TONGNGAYCONG,TIENLUONG,THUONG,THANHTIEN,TONGLOTIEUCHUAN,TONGCONG,THUCLANH,TUNGAY from BANGLUONG where NHANVIEN='QLPR01'").Rows.Cast<System.Data.DataRow>().Single();
        Assert.Equal(new double[] { 6000000, 22, 24, 5538462, 300000, 6688462, 180000, 6248462, 6348462 }, r.ItemArray.Take(9).Select(Convert.ToDouble));
        Assert.Equal(new DateTime(2031, 3, 1), r["TUNGAY"]);
    }

    [Fact]
    public void ChuaXemNgayCongThiKhongLuu()
    {
        // Employee chosen but Xem not clicked: the days worked are left at 0 and the form refuses to save.
        int truoc = Db.Query("select MABL from BANGLUONG").Rows.Count;
        var f = Xem(null);
        Assert.Contains(Luu(f), m => m.Contains("Kiểm tra lại ngày công"));
        Assert.Equal(truoc, Db.Query("select MABL from BANGLUONG").Rows.Count);
    }

    [Fact]
    public void KhungTheoDoanhThuNhomVaMonLoTieuChuan()
    {
        // Less 25%, the group's 15M is 11,250,000 -> first band: level 5M, bonus 100k, standard 2 signed rows,
        // so both rows on the list (5th and 10th) are within it; only the 80k dish off the list is deducted.
        var f = Xem("25");
        Assert.Equal(new double[] { 11250000, 5000000, 100000, 2, 0, 80000 },
            new[] { "txtdoanhthuconlai", "txtmucluong", "txtthuongkhung", "txttieuchuan_dankhung", "txtthanhtien_trongtieuchuan",
                "txttongtien_lotieuchuan" }.Select(o => So(f, o)));
        f.Close();
    }
}
