/*
 * Exercises the deduction dialogs end to end. Each test clears or inserts its own rows, opens a
 * dialog through D.Mo, passes a button name and field/value pairs to D.Bam, and then compares
 * stored columns through D.Doc. The debt tests share one setup: No seeds a customer balance and an
 * unpaid history row. DanhSach and TruNo then reach the payment dialog through the debt list, so
 * every payment goes through that list's selection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BralaLio.UserControl_admin;
using Xunit;

/// <summary>Tool and uniform deductions, salary advances, tips and the debt deduction, from the main form.</summary>
public class DeductionDialogTests
{
    [Fact]
    public void ThemLoaiDungCu()
    {
        // Rows from earlier runs with the "D1 dc" prefix are removed so the assertion sees only
        // the two rows added here, in idldc order.
        Db.Exec("delete from dungcu where tendc like @p0", "D1 dc%");
        Form f = D.Mo("Thêm", "Loại dụng cụ");
        D.Bam(f, "btnluu_them", "txttenloai", "D1 dc khay");
        D.Bam(f, "btnluu_dong", "txttenloai", "D1 dc ly");
        Assert.Equal("D1 dc khay;D1 dc ly", D.Doc("select tendc from dungcu where tendc like @p0 order by idldc", "D1 dc%"));
    }

    [Fact]
    public void ThemTruTienDungCu()
    {
        // The returned value is used as the loaidc of every deduction row, so the assertion
        // ignores rows of other tool types.
        int loai = D.Them("dungcu", "idldc", "tendc", "D1 dc");
        Form f = D.Mo("Thêm", "Trừ tiền dụng cụ");
        D.ChonNhanVien(f, D.NV);
        D.Bam(f, "btnluu_them", "cmb_loaipc", loai, "txtsotien", "15000", "dt_ngay", new DateTime(2024, 3, 5));
        D.Bam(f, "btnluu_dong", "cmb_loaipc", loai, "txtsotien", "25000", "dt_ngay", new DateTime(2024, 3, 6));
        Assert.Equal("D1NV01|15000|2024-03-05;D1NV01|25000|2024-03-06", D.Doc("select nhanvien,sotiendc,ngaytru from trutiendungcu where loaidc=@p0 order by idtdc", loai));
    }

    [Fact]
    public void SuaTruTienDungCu()
    {
        int loai = D.Them("dungcu", "idldc", "tendc", "D1 dc");
        int id = D.Them("trutiendungcu", "idtdc", "nhanvien,loaidc,sotiendc,ngaytru", D.NV, loai, 15000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Trừ tiền dụng cụ", id);
        // Opening in edit mode with a row id is expected to fill in the employee's name from the
        // stored row.
        Assert.Equal("D1 Nguyễn Văn A", Ui.Get<TextBox>(f, "txthotennv").Text);
        D.Bam(f, "btnluu_them", "txtsotien", "18000");
        // Only the amount changes, from 15000 to 18000; employee, type and date keep their stored
        // values.
        Assert.Equal("D1NV01|" + loai + "|18000|2024-01-02", D.Doc("select nhanvien,loaidc,sotiendc,ngaytru from trutiendungcu where idtdc=@p0", id));
    }

    [Fact]
    public void ThemTruTienDongPhuc()
    {
        // The assertion selects by employee rather than by id, so the employee's earlier uniform
        // rows are deleted first.
        Db.Exec("delete from trutiendongphuc where nhanvien=@p0", D.NV);
        Form f = D.Mo("Thêm", "Trừ tiền đồng phục");
        D.ChonNhanVien(f, D.NV);
        D.Bam(f, "btnluu_them", "txtnoidung", "D1 áo", "txtsotien", "120000", "dt_ngay", new DateTime(2024, 3, 5));
        D.Bam(f, "btnluu_dong", "txtnoidung", "D1 quần", "txtsotien", "90000", "dt_ngay", new DateTime(2024, 3, 6));
        Assert.Equal("D1 áo|120000|2024-03-05;D1 quần|90000|2024-03-06", D.Doc("select noidung,sotiendp,ngaydongtien from trutiendongphuc where nhanvien=@p0 order by iddp", D.NV));
    }

    [Fact]
    public void SuaTruTienDongPhuc()
    {
        int id = D.Them("trutiendongphuc", "iddp", "nhanvien,noidung,sotiendp,ngaydongtien", D.NV, "D1 áo", 120000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Trừ tiền đồng phục", id);
        D.Bam(f, "btnluu_them", "txtsotien", "100000");
        Assert.Equal("D1 áo|100000|2024-01-02", D.Doc("select noidung,sotiendp,ngaydongtien from trutiendongphuc where iddp=@p0", id));
    }

    [Fact]
    public void SuaTamUng()
    {
        int id = D.Them("tamung", "idtu", "nhanvien,sotienu,lydoung,ngayu", D.NV, 500000, "D1 ốm", new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Tạm ứng", id);
        D.Bam(f, "btnluu_them", "txtsotien", "700000");
        // The amount goes from 500000 to 700000 while the reason and date stay unchanged.
        Assert.Equal("700000|D1 ốm|2024-01-02|D1NV01", D.Doc("select sotienu,lydoung,ngayu,nguoichoung from tamung where idtu=@p0", id));
    }

    [Fact]
    public void SuaTienTip()
    {
        int id = D.Them("tientip", "idtt", "nhanvien,sotient,ngayapdung", D.NV, 50000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Tiền tip", id);
        // Only the date is edited, from 2024-01-02 to 2024-02-03; the amount stays 50000.
        D.Bam(f, "btnluu_them", "dt_ngay", new DateTime(2024, 2, 3));
        Assert.Equal("50000|2024-02-03", D.Doc("select sotient,ngayapdung from tientip where idtt=@p0", id));
    }

    /// <summary>A customer's debt charged to the test employee: the customer's total, and one debt record (its id).</summary>
    static int No(decimal tien)
    {
        // Clears the customer's rows in all five tables, so balances and payment rows start from
        // this call's data alone.
        Db.Exec("delete from khachhang where makh=@p0", "D1KH01");
        Db.Exec("delete from khachang_no where khachhang=@p0", "D1KH01");
        Db.Exec("delete from khachang_tra where khachhang=@p0", "D1KH01");
        Db.Exec("delete from lichsukhachtra where khachhang=@p0", "D1KH01");
        Db.Exec("delete from lichsukhachhang_no where khachhang=@p0", "D1KH01");
        Db.Exec("insert into khachhang(makh,hotenkh,sdt) values(@p0,@p1,@p2)", "D1KH01", "D1 Khách", "0900");
        // The cashier "D1 cũ" marks the untouched balance. After a successful payment the test
        // expects the history row's cashier, "D1 thu ngân"; after a failed one it expects "D1 cũ"
        // to remain.
        Db.Exec("insert into khachang_no(khachhang,sotienno,thungan) values(@p0,@p1,@p2)", "D1KH01", tien, "D1 cũ");
        // Dated now, unlike the 2024-01-02 debt in DanhSachNo_NapLai_HienMoiNoChuaTra, so the
        // list's date picker can tell the two apart.
        return D.Them("lichsukhachhang_no", "id", "nhanvien,khachhang,sotienno,ngayno,datra,sohoadon,thungan", D.NV, "D1KH01", tien, DateTime.Now, false, "D1HD01", "D1 thu ngân");
    }

    /// <summary>Opens the debt deduction from the menu and its debt list, the test employee chosen in the list's picker.</summary>
    static frmxemdanhsachno DanhSach()
    {
        Form f = D.Mo("Nhân Viên", "Trừ nợ nhân viên");
        Ui.Run(() => Ui.Call(f, "txtmakh_DoubleClick", null, EventArgs.Empty));
        // Last picks the most recently opened list when an earlier one is still open.
        var ds = Application.OpenForms.OfType<frmxemdanhsachno>().Last();
        D.ChonNhanVien(ds, D.NV);
        return ds;
    }

    /// <summary>Picks the debt in the debt deduction's list, enters the payment and confirms.</summary>
    static System.Collections.Generic.List<string> TruNo(int id, string tien)
    {
        var dgv = Ui.Get<DataGridView>(DanhSach(), "dgv_lichsu");
        // First throws if no listed row carries the debt id, which fails the test when the debt is
        // missing from the list.
        dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id.ToString()).Cells[0];
        Ui.Run(() => Ui.Call(dgv, "OnDoubleClick", EventArgs.Empty));
        // Last picks the payment dialog that the double-click just opened.
        return D.Bam(Application.OpenForms.OfType<frmtrunonhanvien>().Last(), "btnok", "txtkhachtra", tien);
    }

    [Fact]
    public void TruNo_TraMotPhanRoiTraHet()
    {
        // Traced through the asserts below: a 500000 debt paid 200000 leaves 300000, not yet paid.
        // A further 300000 brings it to 0, marks the debt paid, shows no message and closes the
        // dialog. Each payment adds one khachang_tra row and one lichsukhachtra row tied to the
        // debt's id.
        int id = No(500000);
        TruNo(id, "200000");
        Assert.Equal("300000|D1 thu ngân", D.Doc("select sotienno,thungan from khachang_no where khachhang=@p0", "D1KH01"));
        Assert.Equal("300000|False", D.Doc("select sotienno,datra from lichsukhachhang_no where id=@p0", id));
        Assert.Empty(TruNo(id, "300000"));
        Assert.Empty(Application.OpenForms.OfType<frmtrunonhanvien>());
        Assert.Equal("0", D.Doc("select sotienno from khachang_no where khachhang=@p0", "D1KH01"));
        Assert.Equal("True", D.Doc("select datra from lichsukhachhang_no where id=@p0", id));
        Assert.Equal("200000|False;300000|False", D.Doc("select sotien,hinhthuctra from khachang_tra where khachhang=@p0 order by sotien", "D1KH01"));
        Assert.Equal(id + "|200000;" + id + "|300000", D.Doc("select idlichsu,sotien from lichsukhachtra where khachhang=@p0 order by sotien", "D1KH01"));
    }

    [Fact]
    public void DanhSachNo_NapLai_HienMoiNoChuaTra()
    {
        No(500000);
        D.Them("lichsukhachhang_no", "id", "nhanvien,khachhang,sotienno,ngayno,datra,sohoadon,thungan", D.NV, "D1KH01", 100000, new DateTime(2024, 1, 2), false, "D1HD02", "D1 thu ngân");
        frmxemdanhsachno ds = DanhSach();
        var dgv = Ui.Get<DataGridView>(ds, "dgv_lichsu");
        // Both unpaid debts show at first. Picking 2024-01-02 leaves only the one dated that day,
        // and refresh lists both again.
        Assert.Equal(2, dgv.Rows.Count);
        Ui.Run(() => Ui.Get<DateTimePicker>(ds, "dtlichsu").Value = new DateTime(2024, 1, 2));
        Assert.Equal(1, dgv.Rows.Count);
        Ui.Run(() => Ui.Get<Button>(ds, "btnrefesh").PerformClick());
        Assert.Equal(2, dgv.Rows.Count);
    }

    [Fact]
    public void TruNo_MoTuMenu_KhongNhanOId()
    {
        // Opening from the menu with the value 2 is expected to leave txtid empty.
        Assert.Equal("", Ui.Get<TextBox>(D.Mo("Nhân Viên", "Trừ nợ nhân viên", 2), "txtid").Text);
    }

    /// <summary>The payment's first statement goes through, the next one overflows the money column: nothing is kept.</summary>
    [Fact]
    public void TruNo_LoiGiuaChung_KhongGhiGi()
    {
        // A 900,000,000,000,000 debt is paid 1,000,000,000,000,000. The expected error keeps the
        // dialog open, and the balance, history row and both payment tables must stay as seeded,
        // so all the payment's statements are undone together.
        int id = No(900000000000000m);
        Assert.Contains(TruNo(id, "1000000000000000"), m => m.StartsWith("Lỗi thêm dữ liệu Client !"));
        Assert.NotEmpty(Application.OpenForms.OfType<frmtrunonhanvien>());
        Assert.Equal("900000000000000|D1 cũ", D.Doc("select sotienno,thungan from khachang_no where khachhang=@p0", "D1KH01"));
        Assert.Equal("900000000000000|False", D.Doc("select sotienno,datra from lichsukhachhang_no where id=@p0", id));
        Assert.Equal("", D.Doc("select sotien from khachang_tra where khachhang=@p0", "D1KH01") + D.Doc("select sotien from lichsukhachtra where khachhang=@p0", "D1KH01"));
    }
}
