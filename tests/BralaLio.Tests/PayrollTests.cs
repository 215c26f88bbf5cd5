/*
 * Tests the staff, direct-manager, group-leader and PR-women payroll forms, their dish-list
 * dialogs and the payslip print, each against rows it seeds through small helpers. xUnit makes a
 * new instance for each test, so the constructor first removes every 'PL'-keyed row and the 2037
 * revenue rows, then recreates two departments. A test usually calls Nhom for the group and
 * employees, Khoan for one month's inputs, Mon and band inserts as needed, then Xem to drive the
 * form, and So or Luu to read the boxes or the saved payslip. Each test uses its own month and
 * employee codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BralaLio.UserControl_admin;
using Xunit;

/// <summary>
/// Payroll of staff, direct managers, group leaders and PR women (frmluong_*), the dish lists and
/// the payslip print. Rows are keyed 'PL...' and dated 2037, one month per test.
/// </summary>
public class PayrollTests
{
    /// <summary>
    /// Runs before every test; child rows are removed before the groups, employees and departments
    /// they point at.
    /// </summary>
    public PayrollTests()
    {
        // BANGLUONG is cleared because Luu reads all 'PL%' payslips with Single(), so only the one
        // saved by the current test may exist.
        foreach (string t in new[] { "CHECKINOUT", "LICHNGHI", "QUYDINHKY", "LUONGCOBAN", "PHUCAPCODINH", "PHUCAPTHEM", "KHENTHUONG",
            "TIENPHAT", "TRUTIENDUNGCU", "TRUTIENDONGPHUC", "DONGQUY", "TIENTIP", "LICHSUKHACHHANG_NO", "XEMNHOM_KHUNG", "DANKHUNG_QLTTIEP", "BANGLUONG" })
            Db.Exec("delete from " + t + " where NHANVIEN like 'PL%'");
        // Group-keyed rows are found through GOMNHOM, so they go before the groups are deleted.
        foreach (string t in new[] { "GOPNHOM", "DANKHUNG_NHANVIEN", "DANKHUNG_QLNHOM", "DANKHUNG_PRNU", "DANKHUNG_KYMOI" })
            Db.Exec("delete from " + t + " where NHOM in (select IDGN from GOMNHOM where TENNHOM like 'PL%')");
        Db.Exec("delete from GOMNHOM where TENNHOM like 'PL%'");
        // Payments carry the customer code 'PLKH' that Khoan gives them.
        Db.Exec("delete from LICHSUKHACHTRA where KHACHHANG like 'PL%'");
        Db.Exec("delete from HOADONTINHTIEN where DATBAN like 'PL%'");
        Db.Exec("delete from CTDATMONAN where CTDATMONAN like 'PL%'");
        Db.Exec("delete from DATBAN where MADB like 'PL%'");
        Db.Exec("delete from MONAN where MAMA like 'PL%'");
        Db.Exec("delete from TIENCHUONGTRINH where NOIDUNG = 'PL'");
        // Revenue rows have no employee column here, so every 2037 row is cleared by date.
        Db.Exec("delete from DOANHTHU_NHANVIEN where TUNGAY between @p0 and @p1", D(1, 1), D(12, 31));
        Db.Exec("delete from NHANVIEN where MANV like 'PL%'");
        Db.Exec("delete from BOPHAN where MABP like 'PL%'");
        // PLBP2 gives the group-leader test a second department to join with GOPNHOM.
        Db.Exec("insert into BOPHAN(MABP,TENBP) values('PLBP','PL Bộ phận'),('PLBP2','PL Bộ phận 2')");
    }

    /// <summary>
    /// All test dates fall in 2037; the hour is used for booking times.
    /// </summary>
    static DateTime D(int thang, int ngay, int gio = 0) { return new DateTime(2037, thang, ngay, gio, 0, 0); }

    /// <summary>A group of the pay frames, with its employees (MANV, in the dish standard or not).</summary>
    static int Nhom(string ten, params object[] nhanvien)
    {
        Db.Exec("insert into GOMNHOM(TENNHOM) values(@p0)", ten);
        // Group names differ between tests and the constructor removes old ones, so the name finds
        // exactly the new group.
        int id = Convert.ToInt32(Db.Query("select IDGN from GOMNHOM where TENNHOM=@p0", ten).Rows[0][0]);
        // nhanvien holds pairs of code and flag; called with none, the group has no employees.
        for (int i = 0; i < nhanvien.Length; i += 2)
        {
            Db.Exec("insert into NHANVIEN(MANV,HOTENNV,BOPHAN) values(@p0,@p1,'PLBP')", nhanvien[i], "PL " + nhanvien[i]);
            // The flag is stored as both APTIEUCHUAN and CHOPHEPKY.
            Db.Exec("insert into XEMNHOM_KHUNG(NHOM,NHANVIEN,APTIEUCHUAN,CHOPHEPKY) values(@p0,@p1,@p2,@p2)", id, nhanvien[i], nhanvien[i + 1]);
        }
        return id;
    }

    /// <summary>
    /// The rows every payroll form reads for one employee in the month: 2.5 days worked (and one
    /// day the month after), 1 day of paid and 2 of unpaid leave, base 2,600,000 over 26 days,
    /// allowances 200,000 + 50,000, other bonus 30,000, deductions 20,000 + 15,000 + 25,000 +
    /// 10,000 + 5,000 = 75,000, tip 40,000.
    /// </summary>
    static void Khoan(string manv, int thang)
    {
        // 1 + 1 + 0.5 = 2.5 days inside the month; the row on the 2nd of the next month falls
        // after the 28th that Xem sets as the end.
        foreach (var c in new object[][] { new object[] { D(thang, 10), 1 }, new object[] { D(thang, 11), 1 }, new object[] { D(thang, 12), 0.5 }, new object[] { D(thang + 1, 2), 1 } })
            Db.Exec("insert into CHECKINOUT(NGAY,NHANVIEN,GHICONG) values(@p0,@p1,@p2)", c[0], manv, c[1]);
        // The paid day joins the worked ones (2.5 + 1 = 3.5); the 2 unpaid days are shown but not
        // paid.
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values(@p0,@p1,1,'True'),(@p0,@p2,2,'False')", manv, D(thang, 15), D(thang, 16));
        // 2,600,000 / 26 = 100,000 a day, so 3.5 days give 350,000.
        Db.Exec("insert into LUONGCOBAN(NHANVIEN,LUONGCOBAN) values(@p0,2600000)", manv);
        Db.Exec("insert into QUYDINHKY(NHANVIEN,SONGAY) values(@p0,26)", manv);
        Db.Exec("insert into PHUCAPCODINH(NHANVIEN,SOTIENPC,KICHHOAT) values(@p0,200000,'True')", manv);
        Db.Exec("insert into PHUCAPTHEM(NHANVIEN,SOTIEN,NGAYPC) values(@p0,50000,@p1)", manv, D(thang, 5));
        Db.Exec("insert into KHENTHUONG(NHANVIEN,SOTIENT,NGAYTHUONG) values(@p0,30000,@p1)", manv, D(thang, 6));
        Db.Exec("insert into TIENPHAT(NHANVIEN,SOTIENPHAT,NGAYPHAT) values(@p0,20000,@p1)", manv, D(thang, 7));
        Db.Exec("insert into TRUTIENDUNGCU(NHANVIEN,SOTIENDC,NGAYTRU) values(@p0,15000,@p1)", manv, D(thang, 7));
        Db.Exec("insert into TRUTIENDONGPHUC(NHANVIEN,SOTIENDP,NGAYDONGTIEN) values(@p0,25000,@p1)", manv, D(thang, 7));
        // The fund row has no date; it is taken while active.
        Db.Exec("insert into DONGQUY(NHANVIEN,SOTIENQ,KICHHOAT) values(@p0,10000,'True')", manv);
        Db.Exec("insert into LICHSUKHACHHANG_NO(NHANVIEN,KHACHHANG) values(@p0,'PLKH')", manv);
        // Deductions sum to 20,000 fine + 15,000 tools + 25,000 uniform + 10,000 fund + 5,000
        // payment = 75,000.
        Db.Exec("insert into LICHSUKHACHTRA(IDLICHSU,KHACHHANG,SOTIEN,NGAYTRA,HINHTHUCTRA) select ID,'PLKH',5000,@p1,'False' from LICHSUKHACHHANG_NO where NHANVIEN=@p0", manv, D(thang, 8));
        Db.Exec("insert into TIENTIP(NHANVIEN,SOTIENT,NGAYAPDUNG) values(@p0,40000,@p1),(@p0,900000,@p2)", manv, D(thang, 9), D(thang, 9).AddYears(-1));   // last year's tip is paid already
    }

    /// <summary>Dishes signed for free by the employee: (booking, dish, quantity, day) over dishes (code, price, on the group's menu).</summary>
    static void Mon(int nhom, string manv, int thang, params object[] ct)
    {
        // ct is read in groups of four: booking, dish, quantity, day.
        for (int i = 0; i < ct.Length; i += 4)
        {
            string mon = (string)ct[i + 1];
            // A dish is created only once, so a later row or call with the same code reuses it and
            // its menu entry stays with the group first given it.
            if (Db.Query("select MAMA from MONAN where MAMA=@p0", mon).Rows.Count == 0)
            {
                // PLMA1 costs 30,000 and goes on the group's menu; any other code costs 50,000 and
                // stays off it.
                Db.Exec("insert into MONAN(MAMA,TENMA,GIAMA) values(@p0,@p0,@p1)", mon, mon == "PLMA1" ? 30000 : 50000);
                if (mon == "PLMA1") Db.Exec("insert into DANKHUNG_KYMOI(NHOM,MENU) values(@p0,@p1)", nhom, mon);
            }
            // Bookings get a noon time on their day, which orders the signed rows when the
            // standard is applied.
            Db.Exec("insert into DATBAN(MADB,NGAY,NGAYDAT) values(@p0,@p1,@p2)", ct[i], D(thang, (int)ct[i + 3]), D(thang, (int)ct[i + 3], 12));
            // DONGIAMA 0 marks the dish as signed for free by the employee.
            Db.Exec("insert into CTDATMONAN(CTDATMONAN,MONAN,SLMONAN,DONGIAMA,NGUOIKY) values(@p0,@p1,@p2,0,@p3)", ct[i], mon, ct[i + 2], manv);
        }
    }

    /// <summary>As the user does: opens the form, picks the group and the employee, sets the month (the pickers keep their time of day) and clicks "Xem".</summary>
    static List<string> Xem(Form f, int nhom, string manv, int thang)
    {
        Ui.Open(f);
        return Ui.Run(() =>
        {
            Ui.Get<ComboBox>(f, "cmb_nhom").SelectedValue = nhom;
            // SelectedValue set in code does not raise SelectionChangeCommitted, so the handler is
            // called directly.
            Ui.Call(f, "cmb_nhom_SelectionChangeCommitted", null, EventArgs.Empty);
            DataGridView dgv = Ui.Get<DataGridView>(f, "dgv_nhanvien");
            // First throws if the employee is not in the group's grid, failing the test before any
            // figure is read.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == manv).Cells[0];
            DateTimePicker tu = Ui.Get<DateTimePicker>(f, "dtfrom"), den = Ui.Get<DateTimePicker>(f, "dtto");
            // Only the date changes; the picker's time of day stays, so day-one rows at midnight
            // test the start of the range.
            tu.Value = D(thang, 1) + tu.Value.TimeOfDay;
            // The 28th ends every month, leaving out the next-month check-in that Khoan adds.
            den.Value = D(thang, 28) + den.Value.TimeOfDay;
            // The returned list holds the message texts raised by everything in the run, the click
            // included.
            Ui.Get<Button>(f, "btnthem").PerformClick();
        });
    }

    /// <summary>
    /// The default double.Parse style accepts thousands separators, so formatted figures such as
    /// 700,000 read back as numbers in the culture in use.
    /// </summary>
    static double So(Form f, string o) { return double.Parse(Ui.Get<TextBox>(f, o).Text); }

    /// <summary>Clicks the button, answering message boxes and closing the dialog of type T it opens; returns the messages and what read took from the dialog.</summary>
    static List<string> Hop<T>(Form f, string nut, Func<T, object> read, List<object> seen) where T : Form
    {
        // read is applied to each dialog of type T that opens, and its result is added to seen.
        return Ui.Run<T>(() => Ui.Get<Button>(f, nut).PerformClick(), d => seen.Add(read(d)));
    }

    static DataRow Luu(Form f)
    {
        var seen = new List<object>();
        // d => d just records the form; only the count of prints matters.
        Assert.Equal(new[] { "Thông Báo: Lưu Thành Công !" }, Hop<frminbangluong>(f, "btnluu", d => d, seen));
        Assert.Single(seen);
        return Db.Query("select * from BANGLUONG where NHANVIEN like 'PL%'").Rows.Cast<DataRow>().Single();
    }

    [Fact]
    public void NhanVien_TinhVaLuuBangLuong()
    {
        int g = Nhom("PL nhóm nhân viên", "PL1NV01", false);
        Khoan("PL1NV01", 3);
        // Bands [0, 100,000) and [100,000, 1,000,000) of average daily revenue, with bonuses
        // 10,000 and 70,000.
        Db.Exec("insert into DANKHUNG_NHANVIEN(NHOM,DTFROM,DTTO,THUONG) values(@p0,0,100000,10000),(@p0,100000,1000000,70000)", g);
        // The month's revenue row is keyed by its start date, the 1st.
        Db.Exec("insert into DOANHTHU_NHANVIEN(TUNGAY,TONGTONCUOI) values(@p0,3000000)", D(3, 1));
        // The 400,000 programme cost is taken off the revenue before averaging.
        Db.Exec("insert into TIENCHUONGTRINH(SOTIENCT,NOIDUNG,NGAYCT) values(400000,'PL',@p0)", D(3, 2));
        var f = new frmluong_nhanvien { frmluong_nhanvien_taikhoan = "payroll" };
        Assert.Empty(Xem(f, g, "PL1NV01", 3));
        // 2.5 days + 1 paid leave = 3.5; 2,600,000 / 26 * 3.5 = 350,000. Revenue (3,000,000 - 400,000) / 26
        // = 100,000 a day, in the band from 100,000: 70,000. 350,000 + 200,000 + 50,000 + 70,000 + 30,000
        // = 700,000; - 75,000 = 625,000; + tip 40,000 = 665,000.
        Assert.Equal(new double[] { 2.5, 1, 2, 3.5, 350000, 70000, 700000, 625000, 665000 },
            new[] { "txtngaycong", "txtnghitinhluong", "txtnghikhongluong", "txttongngaycong", "txttienluong", "txtthuongkhung", "txtthanhtien", "txttongcong", "txtthuclanh" }.Select(o => So(f, o)));
        DataRow bl = Luu(f);
        // Values keep their column types: decimal money, double days, DateTime start.
        Assert.Equal(new object[] { 2600000m, 3.5, 350000m, 70000m, 625000m, 40000m, 665000m, D(3, 1) },
            new[] { "MUCLUONG", "TONGNGAYCONG", "TIENLUONG", "THUONG", "TONGCONG", "TIENTIP", "THUCLANH", "TUNGAY" }.Select(c => bl[c]));
        f.Close();
    }

    [Fact]
    public void KhungTrucTiep_TinhLoTieuChuanVaLuu()
    {
        int g = Nhom("PL nhóm trực tiếp", "PL2NV01", true);
        Khoan("PL2NV01", 4);
        // These bands belong to the employee, not the group; TRICH is the band's bonus amount
        // (90,000 here), TIEUCHUAN the free-dish standard.
        Db.Exec("insert into DANKHUNG_QLTTIEP(NHANVIEN,DTFROM,DTTO,TRICH,TIEUCHUAN) values('PL2NV01',0,50000,20000,1),('PL2NV01',50000,10000000,90000,1)");
        Db.Exec("insert into DOANHTHU_NHANVIEN(TUNGAY,TONGTONCUOI) values(@p0,1560000)", D(4, 1));
        Db.Exec("insert into TIENCHUONGTRINH(SOTIENCT,NOIDUNG,NGAYCT) values(260000,'PL',@p0)", D(4, 2));
        // PLMA1 x1 on the 10th and x2 on the 11th are on the menu; PLMA2 x1 on the 12th is not.
        Mon(g, "PL2NV01", 4, "PLDB21", "PLMA1", 1, 10, "PLDB22", "PLMA1", 2, 11, "PLDB23", "PLMA2", 1, 12);
        var f = new frmluong_khungtructiep { frmluong_khungtructiep_taikhoan = "payroll" };
        Assert.Empty(Xem(f, g, "PL2NV01", 4));
        // Standard 1: of the menu dishes the first (1 x 30,000) is in it, the second (2 x 30,000 = 60,000)
        // over it; the dish off the menu (1 x 50,000) is outside: 110,000 over. (1,560,000 - 260,000) / 26
        // = 50,000 a day: band from 50,000, 90,000. 350,000 + 200,000 + 50,000 + 90,000 + 30,000 = 720,000;
        // - (75,000 + 110,000) = 535,000; + 40,000 = 575,000.
        Assert.Equal(new double[] { 2, 60000, 1, 50000, 110000, 90000, 720000, 535000, 575000 },
            new[] { "txtsltrongtieuchuan", "txtthanhtien_trongtieuchuan", "txtslngoaitieuchuan", "txtthanhtien_ngoaitieuchuan", "txttongtien_lotieuchuan",
                "txtthuongkhung", "txtthanhtien", "txttongcong", "txtthuclanh" }.Select(o => So(f, o)));
        var seen = new List<object>();
        // Row 0 of the within-standard list holds the amount and row 0 of the off-menu list the
        // dish code; each list is expected to have one row, giving "60000/1" and "PLMA2/1".
        Assert.Empty(Hop<frmxem_trongtieuchuan>(f, "btnlotrongtieuchuan", d => Convert.ToDouble(d.dgv_view.Rows[0].Cells[7].Value) + "/" + d.dgv_view.Rows.Count, seen));
        Assert.Empty(Hop<frmxem_ngoaitieuchuan>(f, "btnlongoaitieuchuan", d => d.dgv_view.Rows[0].Cells[4].Value + "/" + d.dgv_view.Rows.Count, seen));
        Assert.Equal(new object[] { "60000/1", "PLMA2/1" }, seen);
        DataRow bl = Luu(f);
        Assert.Equal(new object[] { 90000m, 60000m, 50000m, 110000m, 535000m, 575000m },
            new[] { "THUONG", "LOTRONGTIEUCHUAN", "LONGOAITIEUCHUAN", "TONGLOTIEUCHUAN", "TONGCONG", "THUCLANH" }.Select(c => bl[c]));
        f.Close();
    }

    [Fact]
    public void KhungTrucTiep_SuaKhungDau_VanLayTieuChuanKhungDau()
    {
        int g = Nhom("PL nhóm trực tiếp sửa", "PL2NV04", true);
        Khoan("PL2NV04", 11);
        // First band standard 2, second 4.
        Db.Exec("insert into DANKHUNG_QLTTIEP(NHANVIEN,DTFROM,DTTO,TRICH,TIEUCHUAN) values('PL2NV04',0,50000,20000,2),('PL2NV04',50000,10000000,90000,4)");
        // The lowest id is the first band, the one edited next.
        int dau = Convert.ToInt32(Db.Query("select min(IDQLTT) from DANKHUNG_QLTTIEP where NHANVIEN='PL2NV04'").Rows[0][0]);
        // global:: is needed because inside this class the name D is the date method; the edit is
        // expected to raise no messages.
        Assert.Empty(global::D.Bam(global::D.Mo("Sửa", "Dàn khung quản lý trực tiếp", dau), "btnluu_them", "txttrich", "30000"));
        var f = new frmluong_khungtructiep();
        // No November revenue is seeded, so the band starting at 0 is the one expected, with the
        // first band's standard of 2.
        Assert.Empty(Xem(f, g, "PL2NV04", 11));
        Assert.Equal(2, So(f, "txttieuchuan_dankhung"));
        // The edited TRICH of 30,000 must show as the first band's bonus in the grid.
        Assert.Equal(30000, Convert.ToDouble(Ui.Get<DataGridView>(f, "dgv_khung").Rows[0].Cells["Thưởng"].Value));
        f.Close();
    }

    [Fact]
    public void NhomTruong_TinhTheoDoanhThuNhomVaLuu()
    {
        int g = Nhom("PL nhóm trưởng", "PL3NV01", false, "PL3NV02", false);
        // Nhom puts everyone in PLBP, so PL3NV02 is moved to the second joined department.
        Db.Exec("update NHANVIEN set BOPHAN='PLBP2' where MANV='PL3NV02'");
        Db.Exec("insert into GOPNHOM(NHOM,BOPHAN1,BOPHAN2) values(@p0,'PLBP','PLBP2')", g);
        Khoan("PL3NV01", 5);
        // One booking cared for from each department on May 10: 6,000,000 + 4,000,000 =
        // 10,000,000.
        Db.Exec("insert into DATBAN(MADB,NGAY,NVCHAMSOC) values('PLDB31',@p0,'PL3NV01'),('PLDB32',@p0,'PL3NV02')", D(5, 10));
        Db.Exec("insert into HOADONTINHTIEN(DATBAN,TONGCONG) values('PLDB31',6000000),('PLDB32',4000000)");
        // Here TRICH is a bonus amount (100,000 and 300,000), and the standard is 0.
        Db.Exec("insert into DANKHUNG_QLNHOM(NHOM,MUCLUONG,DTFROM,DTTO,TRICH,TIEUCHUAN) values(@p0,4000000,0,8000000,100000,0),(@p0,5200000,8000000,20000000,300000,0)", g);
        var f = new frmluong_nhomtruong { frmluong_nhomtruong_taikhoan = "payroll" };
        Assert.Empty(Xem(f, g, "PL3NV01", 5));
        // Both departments' bills 10,000,000 less 20% = 8,000,000: the band from 8,000,000 gives base
        // 5,200,000 and bonus 300,000. 5,200,000 / 26 * 3.5 = 700,000; + 200,000 + 50,000 + 300,000 + 30,000
        // = 1,280,000; - 75,000 = 1,205,000; + 40,000 = 1,245,000.
        Assert.Equal(new double[] { 10000000, 8000000, 5200000, 700000, 300000, 1280000, 1205000, 1245000 },
            new[] { "txttongdoanhthu", "txtdoanhthuconlai", "txtmucluong", "txttienluong", "txtthuongkhung", "txtthanhtien", "txttongcong", "txtthuclanh" }.Select(o => So(f, o)));
        DataRow bl = Luu(f);
        Assert.Equal(new object[] { 5200000m, 700000m, 300000m, 1245000m }, new[] { "MUCLUONG", "TIENLUONG", "THUONG", "THUCLANH" }.Select(c => bl[c]));
        f.Close();
    }

    [Fact]
    public void PrNu_TinhTheoDoanhThuRiengVaLuu()
    {
        int g = Nhom("PL nhóm PR nữ", "PL4NV01", false);
        Khoan("PL4NV01", 6);
        Db.Exec("insert into DATBAN(MADB,NGAY,NVCHAMSOC) values('PLDB41',@p0,'PL4NV01')", D(6, 10));
        Db.Exec("insert into HOADONTINHTIEN(DATBAN,TONGCONG) values('PLDB41',5000000)");
        // For PR women TRICH is a percentage (5 and 8), giving 4,000,000 * 5% = 200,000.
        Db.Exec("insert into DANKHUNG_PRNU(NHOM,MUCLUONG,DTFROM,DTTO,TRICH,TIEUCHUAN) values(@p0,2600000,0,5000000,5,0),(@p0,3900000,5000000,9000000,8,0)", g);
        var f = new frmluong_prnu { frmluong_prnu_taikhoan = "payroll" };
        Assert.Empty(Xem(f, g, "PL4NV01", 6));
        // Own bills 5,000,000 less 20% = 4,000,000: band below 5,000,000, base 2,600,000, 5% = 200,000.
        // 2,600,000 / 26 * 3.5 = 350,000; + 200,000 + 50,000 + 200,000 + 30,000 = 830,000; - 75,000
        // = 755,000; + 40,000 = 795,000.
        Assert.Equal(new double[] { 4000000, 5, 350000, 200000, 830000, 755000, 795000 },
            new[] { "txtdoanhthuconlai", "txttrichphantram", "txttienluong", "txtthuongkhung", "txtthanhtien", "txttongcong", "txtthuclanh" }.Select(o => So(f, o)));
        DataRow bl = Luu(f);
        Assert.Equal(new object[] { 2600000m, 200000m, 40000m, 795000m }, new[] { "MUCLUONG", "THUONG", "TIENTIP", "THUCLANH" }.Select(c => bl[c]));
        f.Close();
    }

    [Fact]
    public void NhanVien_KhongNgayCong_KhongLuu()
    {
        int g = Nhom("PL nhóm không công", "PL1NV02", false);
        // No check-ins, so worked days stay 0 and the save must be refused.
        Db.Exec("insert into QUYDINHKY(NHANVIEN,SONGAY) values('PL1NV02',26)");
        var f = new frmluong_nhanvien { frmluong_nhanvien_taikhoan = "payroll" };
        Assert.Empty(Xem(f, g, "PL1NV02", 3));
        Assert.Equal(new[] { "Cảnh báo: Các lỗi nhập liệu: \n\n Kiểm tra lại ngày công của nhân viên này !" },
            Ui.Run(() => Ui.Get<Button>(f, "btnluu").PerformClick()));
        Assert.Empty(Db.Query("select MABL from BANGLUONG where NHANVIEN='PL1NV02'").Rows);
        f.Close();
    }

    [Fact]
    public void NhanVien_KhongNgayQuyDinh_LuongKhong()
    {
        int g = Nhom("PL nhóm không kỳ", "PL1NV05", false);
        // With 0 regulated days the salary is expected to come out as 0.
        Db.Exec("insert into QUYDINHKY(NHANVIEN,SONGAY) values('PL1NV05',0)");
        Db.Exec("insert into LUONGCOBAN(NHANVIEN,LUONGCOBAN) values('PL1NV05',2600000)");
        Db.Exec("insert into CHECKINOUT(NGAY,NHANVIEN,GHICONG) values(@p0,'PL1NV05',1)", D(11, 3));
        var f = new frmluong_nhanvien();
        Xem(f, g, "PL1NV05", 11);
        Assert.Equal(0, So(f, "txttienluong"));
        f.Close();
    }

    /// <summary>On opening, the group shown first already has its departments and bands, before any pick.</summary>
    [Fact]
    public void NhomTruong_MoForm_NhomDauCoBoPhanVaKhung()
    {
        // Uses whatever group comes first, creating one only when none exist; the combo is
        // expected to show the first row of this query.
        if (Db.Query("select IDGN from GOMNHOM").Rows.Count == 0) Nhom("PL nhóm đầu");
        object dau = Db.Query("select * from GOMNHOM").Rows[0]["IDGN"];
        Db.Exec("insert into GOPNHOM(NHOM,BOPHAN1,BOPHAN2) values(@p0,'PLBP','PLBP2')", dau);
        // Adds rows to a group that may not be a 'PL' one, so the finally block removes exactly
        // these rows.
        Db.Exec("insert into DANKHUNG_QLNHOM(NHOM,MUCLUONG,DTFROM,DTTO,TRICH,TIEUCHUAN) values(@p0,4000000,0,8000000,100000,0)", dau);
        // The highest id is taken as the band just added.
        object khung = Db.Query("select max(IDQLN) from DANKHUNG_QLNHOM").Rows[0][0];
        try
        {
            var f = new frmluong_nhomtruong();
            Ui.Open(f);
            Assert.Equal(dau, Ui.Get<ComboBox>(f, "cmb_nhom").SelectedValue);
            // Departments already filled on open show the first group was loaded without a pick.
            Assert.NotEqual("", Ui.Get<TextBox>(f, "txtbophan1").Text);
            Assert.NotNull(Ui.Get<DataGridView>(f, "dgv_khung").DataSource);
            f.Close();
        }
        finally
        {
            Db.Exec("delete from GOPNHOM where NHOM=@p0 and BOPHAN1='PLBP'", dau);
            Db.Exec("delete from DANKHUNG_QLNHOM where IDQLN=@p0", khung);
        }
    }

    [Fact]
    public void NhanVien_NgayDauKhoang_DuocTinhCong()
    {
        int g = Nhom("PL nhóm ngày đầu", "PL1NV04", false);
        Db.Exec("insert into QUYDINHKY(NHANVIEN,SONGAY) values('PL1NV04',26)");
        // A midnight check-in on the 1st must count even though Xem keeps the picker's time of day
        // on the start.
        Db.Exec("insert into CHECKINOUT(NGAY,NHANVIEN,GHICONG) values(@p0,'PL1NV04',1)", D(10, 1));
        var f = new frmluong_nhanvien();
        Assert.Empty(Xem(f, g, "PL1NV04", 10));
        Assert.Equal(1, So(f, "txtngaycong"));
        f.Close();
    }

    [Fact]
    public void KhungThuong_DoanhThuNgoaiMoiKhung_ThuongKhong()
    {
        // The bands are [DTFROM, DTTO): an average of 1,000,000 a day (26,000,000 / 26) is at the top
        // band's end and in no band.
        int g = Nhom("PL nhóm ngoài khung", "PL1NV03", false);
        Khoan("PL1NV03", 7);
        Db.Exec("insert into DANKHUNG_NHANVIEN(NHOM,DTFROM,DTTO,THUONG) values(@p0,0,100000,10000),(@p0,100000,1000000,70000)", g);
        // 26,000,000 / 26 = 1,000,000 a day, equal to the top band's exclusive end, so the bonus
        // is 0.
        Db.Exec("insert into DOANHTHU_NHANVIEN(TUNGAY,TONGTONCUOI) values(@p0,26000000)", D(7, 1));
        var f = new frmluong_nhanvien();
        Assert.Empty(Xem(f, g, "PL1NV03", 7));
        // 350,000 + 200,000 + 50,000 + 0 + 30,000 = 630,000.
        Assert.Equal(new double[] { 1000000, 0, 630000 }, new[] { "txtdoanhthutrungbinh", "txtthuongkhung", "txtthanhtien" }.Select(o => So(f, o)));
        f.Close();
    }

    [Fact]
    public void LoTieuChuan_TieuChuanKhong_VaNhanVienKhongApTieuChuan()
    {
        // PR women's band with standard 0: every free menu dish is over it (30,000 + 2 x 30,000); the
        // dish off the menu 50,000. A direct manager outside the standard (APTIEUCHUAN false) gets no
        // dish lists.
        int g = Nhom("PL nhóm tiêu chuẩn", "PL4NV02", true), g2 = Nhom("PL nhóm ngoài tiêu chuẩn", "PL2NV03", false);
        Khoan("PL4NV02", 8);
        Khoan("PL2NV03", 8);
        // One band [0, 1) with level 0 and standard 0; with no bookings cared for, revenue 0 falls
        // in it.
        Db.Exec("insert into DANKHUNG_PRNU(NHOM,MUCLUONG,DTFROM,DTTO,TRICH,TIEUCHUAN) values(@p0,0,0,1,0,0)", g);
        Mon(g, "PL4NV02", 8, "PLDB81", "PLMA1", 1, 10, "PLDB82", "PLMA1", 2, 11, "PLDB83", "PLMA2", 1, 12);
        // PL2NV03's group was made with the standard off, and PLMA2 is reused from the call above.
        Mon(g2, "PL2NV03", 8, "PLDB84", "PLMA2", 1, 13);
        var f = new frmluong_prnu();
        Assert.Empty(Xem(f, g, "PL4NV02", 8));
        // Quantities 1 + 2 on the menu are all over the 0 standard: 3 and 90,000; with the
        // off-menu 50,000, 140,000.
        Assert.Equal(new double[] { 3, 90000, 1, 50000, 140000 },
            new[] { "txtsltrongtieuchuan", "txtthanhtien_trongtieuchuan", "txtslngoaitieuchuan", "txtthanhtien_ngoaitieuchuan", "txttongtien_lotieuchuan" }.Select(o => So(f, o)));
        f.Close();
        var k = new frmluong_khungtructiep();
        Assert.Empty(Xem(k, g2, "PL2NV03", 8));
        Assert.Equal(new double[] { 0, 0, 0 }, new[] { "txtslngoaitieuchuan", "txtthanhtien_ngoaitieuchuan", "txttongtien_lotieuchuan" }.Select(o => So(k, o)));
        k.Close();
    }

    [Fact]
    public void InBangLuong_HienDongBangLuongMoiNhat()
    {
        Nhom("PL nhóm in", "PL5NV01", false);
        // HETHONG is stamped now, making this the newest payslip, which the print should show.
        Db.Exec("insert into BANGLUONG(NHANVIEN,TUNGAY,DENNGAY,MUCLUONG,TIENLUONG,THUCLANH,HETHONG) values('PL5NV01',@p0,@p1,2600000,350000,665000,@p2)", D(9, 1), D(9, 28), DateTime.Now);
        var f = new frminbangluong();
        Assert.Empty(Ui.Open(f));
        // The rows are read from a grid inside the report viewer control.
        DataGridView grid = Ui.Get<DataGridView>(Ui.Get<Control>(f, "crystalReportViewer1"), "grid");
        Assert.Equal(1, grid.Rows.Count);
        Assert.Equal(28, grid.Columns.Count);
        // The name comes from Nhom ("PL " + code) and the department name from the constructor.
        Assert.Equal(new object[] { "PL5NV01", "PL PL5NV01", "PL Bộ phận", 2600000m, 665000m },
            new[] { "MANV", "HOTENNV", "TENBP", "MUCLUONG", "THUCLANH" }.Select(c => grid.Rows[0].Cells[c].Value));
        f.Close();
    }
}
