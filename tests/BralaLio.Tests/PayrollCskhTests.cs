/*
 * Seeds one customer-care employee, CSKH01, with a group, two revenue bands, bookings, signed
 * dishes and each payroll input for May 2031, then drives frmluong_khungcskh through its controls.
 * The static constructor runs once before any test, so all three tests share the seeded rows and
 * the group id kept in nhom. Each test starts from MoForm, reads the text boxes through Txt and
 * closes its form at the end. Figures are compared as the form's formatted text, thousands
 * separators included.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BralaLio.UserControl_admin;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

/// <summary>The CSKH payroll (frmluong_khungcskh): May 2031 for employee CSKH01 of its own group.</summary>
public class PayrollCskhTests
{
    /// <summary>
    /// Every seeded row is keyed by this code, and the cleanup deletes by it first, so a rerun
    /// starts from the same data.
    /// </summary>
    const string Manv = "CSKH01";
    /// <summary>
    /// IDGN of the test group, read back after its insert and used by MoForm to choose the group in
    /// the combo.
    /// </summary>
    static int nhom;

    /// <summary>Puts in the rows the form reads for CSKH01 (old ones removed first).</summary>
    static PayrollCskhTests()
    {
        // BANGLUONG is cleared too: the save test reads the saved row with Single(), which throws
        // if a payslip from an earlier run is still there.
        string[] bang = { "CHECKINOUT", "QUYDINHKY", "LICHNGHI", "KHENTHUONG", "PHUCAPCODINH", "PHUCAPTHEM", "TIENPHAT",
            "TRUTIENDUNGCU", "TRUTIENDONGPHUC", "DONGQUY", "TIENTIP", "XEMNHOM_KHUNG", "BANGLUONG" };
        foreach (string b in bang) Db.Exec("delete from " + b + " where NHANVIEN=@p0", Manv);
        // Payments are found through the debt rows, so they must go before those rows are deleted;
        // in the other order the subselect would find nothing.
        Db.Exec("delete from LICHSUKHACHTRA where IDLICHSU in (select ID from LICHSUKHACHHANG_NO where NHANVIEN=@p0)", Manv);
        Db.Exec("delete from LICHSUKHACHHANG_NO where NHANVIEN=@p0", Manv);
        Db.Exec("delete from CTDATMONAN where NGUOIKY=@p0", Manv);
        Db.Exec("delete from HOADONTINHTIEN where DATBAN like 'CSKHDB%'");
        Db.Exec("delete from DATBAN where MADB like 'CSKHDB%'");
        Db.Exec("delete from MONAN where MAMA like 'CSKHM%'");
        Db.Exec("delete from NHANVIEN where MANV=@p0", Manv);
        Db.Exec("delete from LICHSU where TAIKHOAN='cskhtest'");
        Db.Exec("delete from BOPHAN where MABP='CSKHBP'");
        // Loops over any number of leftover groups with the test name, zero included, and removes
        // their bands and menu before the group itself.
        foreach (DataRow r in Db.Query("select IDGN from GOMNHOM where TENNHOM=N'Nhóm CSKH test'").Rows)
        {
            Db.Exec("delete from DANKHUNG_CSKH where NHOM=@p0", r[0]);
            Db.Exec("delete from DANKHUNG_KYMOI where NHOM=@p0", r[0]);
            Db.Exec("delete from GOMNHOM where IDGN=@p0", r[0]);
        }

        Db.Exec("insert into BOPHAN(MABP,TENBP) values('CSKHBP',N'CSKH test')");
        Db.Exec("insert into NHANVIEN(MANV,HOTENNV,BOPHAN) values(@p0,N'Nhân viên CSKH','CSKHBP')", Manv);
        Db.Exec("insert into GOMNHOM(TENNHOM) values(N'Nhóm CSKH test')");
        // Reading the id back by name works because the cleanup above leaves only the group just
        // inserted.
        nhom = Convert.ToInt32(Db.Query("select IDGN from GOMNHOM where TENNHOM=N'Nhóm CSKH test'").Rows[0][0]);
        // APTIEUCHUAN is on, so the signed dishes are measured against the band's standard; the
        // expected 390,000 dish deduction depends on it.
        Db.Exec("insert into XEMNHOM_KHUNG(NHOM,NHANVIEN,APTIEUCHUAN,CHOPHEPKY) values(@p0,@p1,'True','True')", nhom, Manv);
        // May 1 to 20 with GHICONG 1 each gives the 20 worked days the form should show.
        for (int d = 1; d <= 20; d++)
            Db.Exec("insert into CHECKINOUT(NGAY,NHANVIEN,GHICONG) values(@p0,@p1,1)", new DateTime(2031, 5, d), Manv);
        // June 2 is outside the May range, so the expected 20 also checks the date filter.
        Db.Exec("insert into CHECKINOUT(NGAY,NHANVIEN,GHICONG) values(@p0,@p1,1)", new DateTime(2031, 6, 2), Manv);
        // The 26 regulated days are the divisor in 5,200,000 / 26 * 22.
        Db.Exec("insert into QUYDINHKY(NHANVIEN,SONGAY) values(@p0,26)", Manv);
        // The 2 paid days on the 21st join the 20 worked ones for 22; the 1 unpaid day on the 23rd
        // shows as unpaid leave but is not paid.
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values(@p0,@p1,2,'True'),(@p0,@p2,1,'False')",
            Manv, new DateTime(2031, 5, 21), new DateTime(2031, 5, 23));
        // Bands of the group: [0, 8M) and [8M, 20M); rate, percent, number of free standard dishes.
        Db.Exec("insert into DANKHUNG_CSKH(NHOM,MUCLUONG,DTFROM,DTTO,TRICH,TIEUCHUAN) values(@p0,4000000,0,8000000,1,1),(@p0,5200000,8000000,20000000,2,2)", nhom);
        // CSKHM1 at 150,000 is on the group's menu, CSKHM2 at 30,000 is not: 2 x 150,000 = 300,000
        // and 3 x 30,000 = 90,000 in the expected deduction.
        Db.Exec("insert into MONAN(MAMA,TENMA,GIAMA) values('CSKHM1',N'Trái cây',150000),('CSKHM2',N'Bia',30000)");
        Db.Exec("insert into DANKHUNG_KYMOI(NHOM,MENU) values(@p0,'CSKHM1')", nhom);
        // Bookings on the 5th, 10th and 15th, each cared for by CSKH01, with bills 5M, 5M and
        // 2.5M: revenue 12,500,000.
        for (int i = 1; i <= 3; i++)
        {
            Db.Exec("insert into DATBAN(MADB,NGAY,NGAYDAT,NVCHAMSOC) values(@p0,@p1,@p2,@p3)",
                "CSKHDB" + i, new DateTime(2031, 5, 5 * i), new DateTime(2031, 5, 5 * i, 20, 0, 0), Manv);
            Db.Exec("insert into HOADONTINHTIEN(DATBAN,TONGCONG) values(@p0,@p1)", "CSKHDB" + i, i == 3 ? 2500000 : 5000000);
        }
        // Signed dishes (DONGIAMA 0): standard CSKHM1 1+1+2, over-standard CSKHM2 3; a paid one (not counted).
        Db.Exec("insert into CTDATMONAN(CTDATMONAN,MONAN,SLMONAN,DONGIAMA,NGUOIKY) values('CSKHDB1','CSKHM1',1,0,@p0),('CSKHDB2','CSKHM1',1,0,@p0)," +
            "('CSKHDB3','CSKHM1',2,0,@p0),('CSKHDB2','CSKHM2',3,0,@p0),('CSKHDB1','CSKHM2',5,30000,@p0)", Manv);
        // May 12 lies inside the picked range, so every dated input below counts.
        DateTime ngay = new DateTime(2031, 5, 12);
        Db.Exec("insert into KHENTHUONG(NHANVIEN,SOTIENT,NGAYTHUONG) values(@p0,100000,@p1)", Manv, ngay);
        // The inactive 999 allowance must be left out; only the 300,000 appears in the gross.
        Db.Exec("insert into PHUCAPCODINH(NHANVIEN,SOTIENPC,KICHHOAT) values(@p0,300000,'True'),(@p0,999,'False')", Manv);
        Db.Exec("insert into PHUCAPTHEM(NHANVIEN,SOTIEN,NGAYPC) values(@p0,50000,@p1)", Manv, ngay);
        Db.Exec("insert into TIENPHAT(NHANVIEN,SOTIENPHAT,NGAYPHAT) values(@p0,20000,@p1)", Manv, ngay);
        Db.Exec("insert into LICHSUKHACHHANG_NO(NHANVIEN,SOTIENNO) values(@p0,500000)", Manv);
        // The 70,000 payment dated in May is one of the deductions in the expected total.
        Db.Exec("insert into LICHSUKHACHTRA(IDLICHSU,SOTIEN,NGAYTRA,HINHTHUCTRA) select ID,70000,@p1,'False' from LICHSUKHACHHANG_NO where NHANVIEN=@p0", Manv, ngay);
        Db.Exec("insert into TRUTIENDUNGCU(NHANVIEN,SOTIENDC,NGAYTRU) values(@p0,15000,@p1)", Manv, ngay);
        Db.Exec("insert into TRUTIENDONGPHUC(NHANVIEN,SOTIENDP,NGAYDONGTIEN) values(@p0,25000,@p1)", Manv, ngay);
        Db.Exec("insert into DONGQUY(NHANVIEN,SOTIENQ,KICHHOAT) values(@p0,10000,'True')", Manv);
        Db.Exec("insert into TIENTIP(NHANVIEN,SOTIENT,NGAYAPDUNG) values(@p0,40000,@p1),(@p0,900000,@p2)", Manv, ngay, ngay.AddYears(-1));   // last year's tip is paid already
    }

    /// <summary>Opens the form as the menu does, picks the test group (its one employee) and May 2031.</summary>
    static frmluong_khungcskh MoForm()
    {
        // The account name is the one whose LICHSU row the save test counts and the seeding
        // deletes.
        var f = new frmluong_khungcskh { frmluong_khungcskh_taikhoan = "cskhtest" };
        // Ui.Open returns the texts of message boxes shown while opening; none are expected.
        Assert.Empty(Ui.Open(f));
        Ui.Run(() =>
        {
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // handler is called directly, as a user's pick would.
            Ui.Get<ComboBox>(f, "cmb_nhom").SelectedValue = nhom;
            Ui.Call(f, "cmb_nhom_SelectionChangeCommitted", null, EventArgs.Empty);
            Application.DoEvents();
            Ui.Get<DateTimeInput>(f, "dtfrom").Value = new DateTime(2031, 5, 1);
            Ui.Get<DateTimeInput>(f, "dtto").Value = new DateTime(2031, 5, 31);
        });
        // The group has only CSKH01, so the label showing that code confirms the group pick
        // selected the employee.
        Assert.Equal(Manv, Ui.Get<Control>(f, "lb_manv").Text);
        return f;
    }

    /// <summary>
    /// Returns the raw text, separators included, so expected values are written as the form
    /// formats them.
    /// </summary>
    static string Txt(Form f, string ten) { return Ui.Get<Control>(f, ten).Text; }

    [Fact]
    public void Xem_tinh_luong_roi_luu_bang_luong()
    {
        var f = MoForm();
        // Revenue 5M+5M+2.5M = 12,500,000, less 20% = 10,000,000 -> band [8M,20M): rate 5,200,000, 2%, 2 free dishes.
        // Days: 20 worked (June's not counted) + 2 paid leave = 22 of 26 -> 5,200,000/26*22 = 4,400,000.
        // Frame bonus 10,000,000*2% = 200,000. Gross 4,400,000+300,000+50,000+200,000+100,000 = 5,050,000.
        // Signed standard dishes by time: 1,1 free; the third (2 x 150,000) = 300,000 over; others 3 x 30,000 = 90,000.
        // Total 5,050,000-(20,000+15,000+10,000+70,000+25,000+390,000) = 4,520,000; take-home +40,000 tip = 4,560,000.
        Assert.Empty(Ui.Run(() => Ui.Get<Button>(f, "btnthem").PerformClick()));
        // The twenty boxes are read in this order and compared with the list below position by
        // position.
        var thay = new[] { "txtngaycong", "txtnghitinhluong", "txtnghikhongluong", "txttongngaycong", "txtsongayquydinh",
            "txttongdoanhthu", "txtdoanhthuconlai", "txtmucluong", "txttrichphantram", "txttieuchuan_dankhung", "txttienluong",
            "txtthuongkhung", "txtthanhtien", "txtsltrongtieuchuan", "txtthanhtien_trongtieuchuan", "txtslngoaitieuchuan",
            "txtthanhtien_ngoaitieuchuan", "txttongtien_lotieuchuan", "txttongcong", "txtthuclanh" }.Select(o => Txt(f, o));
        // The two dish amounts, 300000 and 90000, are compared without separators, unlike the
        // other money figures.
        Assert.Equal(new[] { "20", "2", "1", "22", "26", "12,500,000", "10,000,000", "5,200,000", "2", "2", "4,400,000",
            "200,000", "5,050,000", "2", "300000", "3", "90000", "390,000", "4,520,000", "4,560,000" }, thay);

        var dong = new List<string>();
        // The callback runs for each payslip print the save opens; collecting their type names
        // checks that exactly one opened.
        List<string> msg = Ui.Run<frminbangluong>(() => Ui.Get<Button>(f, "btnluu").PerformClick(), p => dong.Add(p.GetType().Name));
        Assert.Equal(new[] { "frminbangluong" }, dong);
        Assert.Equal(new[] { "Thông Báo: Lưu Thành Công !" }, msg);
        // Single() needs exactly one saved row; the seeding clears old ones and the other tests do
        // not save.
        DataRow r = Db.Query("select MUCLUONG,NGAY_KY,TONGNGAYCONG,TIENLUONG,THUONG,THANHTIEN,TONGLOTIEUCHUAN,TONGCONG,THUCLANH,TUNGAY,DENNGAY" +
            " from BANGLUONG where NHANVIEN=@p0", Manv).Rows.Cast<DataRow>().Single();
        // ItemArray keeps column types: decimal for money, double for day counts (26 regulated, 22
        // total), DateTime for the range.
        Assert.Equal(new object[] { 5200000m, 26.0, 22.0, 4400000m, 200000m, 5050000m, 390000m, 4520000m, 4560000m,
            new DateTime(2031, 5, 1), new DateTime(2031, 5, 31) }, r.ItemArray);
        // The save must log exactly one history row for this account under the CSKH payroll entry.
        Assert.Equal(1, Db.Query("select 1 from LICHSU where TAIKHOAN='cskhtest' and DANHMUC=N'Danh Mục Tính Lương Khung CSKH'").Rows.Count);
        f.Close();
    }

    [Fact]
    public void Luu_khi_chua_xem_ngay_cong_bi_tu_choi()
    {
        var f = MoForm();
        // Dates just picked: the figures are reset to 0, so no work days yet.
        int truoc = Db.Query("select 1 from BANGLUONG where NHANVIEN=@p0", Manv).Rows.Count;
        var dong = new List<string>();
        List<string> msg = Ui.Run<frminbangluong>(() => Ui.Get<Button>(f, "btnluu").PerformClick(), p => dong.Add(p.GetType().Name));
        // A refused save opens no print form.
        Assert.Empty(dong);
        Assert.Equal(new[] { "Cảnh báo: Các lỗi nhập liệu: \n\n Kiểm tra lại ngày công của nhân viên này !" }, msg);
        Assert.Equal(truoc, Db.Query("select 1 from BANGLUONG where NHANVIEN=@p0", Manv).Rows.Count);
        f.Close();
    }

    [Fact]
    public void Khung_theo_doanh_thu_con_lai()
    {
        var f = MoForm();
        // Xem fills revenue first; changing the percentage afterwards recomputes the band without
        // another click.
        Ui.Run(() => Ui.Get<Button>(f, "btnthem").PerformClick());
        var tru = Ui.Get<TextBox>(f, "txttruphantram");
        // 12,500,000 less 36% = 8,000,000: the lower bound of the second band is in it, the upper of the first is not.
        Ui.Run(() => tru.Text = "36");
        // Band bonus 8,000,000 * 2% = 160,000.
        Assert.Equal(new[] { "8,000,000", "5,200,000", "2", "2", "160,000" },
            new[] { "txtdoanhthuconlai", "txtmucluong", "txttrichphantram", "txttieuchuan_dankhung", "txtthuongkhung" }.Select(o => Txt(f, o)));
        // Less 40% = 7,500,000: first band, 4,000,000 at 1%, one free dish.
        Ui.Run(() => tru.Text = "40");
        // Band bonus 7,500,000 * 1% = 75,000.
        Assert.Equal(new[] { "7,500,000", "4,000,000", "1", "1", "75,000" },
            new[] { "txtdoanhthuconlai", "txtmucluong", "txttrichphantram", "txttieuchuan_dankhung", "txtthuongkhung" }.Select(o => Txt(f, o)));
        f.Close();
    }
}
