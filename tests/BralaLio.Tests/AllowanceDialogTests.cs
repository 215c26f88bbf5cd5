/*
 * Drives the add and edit dialogs for allowance types, fixed and extra allowances, fines, rewards,
 * funds and fund payments, lateness rules and programme money through the main form's menu labels.
 * Each test then reads the saved rows back and checks every stored column. Add tests first delete
 * rows matching the name prefix they write, so the pattern query sees only this run's rows. Edit
 * tests insert one record, open its edit entry with that id, change one field and assert that the
 * other columns keep their inserted values.
 */
using System;
using System.Windows.Forms;
using Xunit;

/// <summary>Allowances, fines, rewards, funds, lateness rules and programme money: add and edit dialogs from the main form.</summary>
public class AllowanceDialogTests
{
    [Fact]
    public void ThemLoaiPhuCap()
    {
        // The like pattern covers both names written below.
        Db.Exec("delete from loaiphucap where tenloaipc like @p0", "D1 pc%");
        Form f = D.Mo("Thêm", "Loại phụ cấp");
        // One row is saved with btnluu_them, then one with btnluu_dong. The assertion orders by
        // idlpc, so the first saved row must come first.
        D.Bam(f, "btnluu_them", "txttenloai", "D1 pc ăn trưa", "txtsotien", "30000", "dt_ngay", new DateTime(2024, 3, 5));
        D.Bam(f, "btnluu_dong", "txttenloai", "D1 pc xăng", "txtsotien", "50000", "dt_ngay", new DateTime(2024, 3, 6));
        Assert.Equal("D1 pc ăn trưa|30000|2024-03-05;D1 pc xăng|50000|2024-03-06",
            D.Doc("select tenloaipc,sotienpc,ngayapdung from loaiphucap where tenloaipc like @p0 order by idlpc", "D1 pc%"));
    }

    [Fact]
    public void SuaLoaiPhuCap()
    {
        int id = D.Them("loaiphucap", "idlpc", "tenloaipc,sotienpc,ngayapdung", "D1 pc", 30000, new DateTime(2024, 1, 2));
        // The group and entry text are frmMain's labels; that entry's select loads tenloaipc and
        // sotienpc into txttenloai and txtsotien.
        Form f = D.Mo("Sửa", "Loại phụ cấp", id);
        D.Bam(f, "btnluu_them", "txtsotien", "35000");
        // Only the amount changes, from 30000 to 35000. The name and ngayapdung must stay as
        // inserted, and ngayapdung is not even in the edit select.
        Assert.Equal("D1 pc|35000|2024-01-02", D.Doc("select tenloaipc,sotienpc,ngayapdung from loaiphucap where idlpc=@p0", id));
    }

    [Fact]
    public void ThemPhuCapChung()
    {
        int loai = D.Them("loaiphucap", "idlpc", "tenloaipc,sotienpc", "D1 pc chung", 40000);
        Db.Exec("delete from phucapcodinh where nhanvien=@p0", D.NV);
        Form f = D.Mo("Thêm", "Phụ cấp chung");
        D.Chon(f, D.NV);
        // The typed 45000 differs from the type's 40000, so the assertion shows the row keeps the
        // typed amount; a checked chk_xacnhan is stored as kichhoat True.
        D.Bam(f, "btnluu_dong", "cmb_loaipc", loai, "txtsotien", "45000", "dt_ngay", new DateTime(2024, 3, 5), "chk_xacnhan", true);
        Assert.Equal(loai + "|45000|2024-03-05|True", D.Doc("select loaiphucap,sotienpc,ngayqd,kichhoat from phucapcodinh where nhanvien=@p0", D.NV));
    }

    [Fact]
    public void SuaPhuCapChung()
    {
        int loai = D.Them("loaiphucap", "idlpc", "tenloaipc,sotienpc", "D1 pc chung", 40000);
        int id = D.Them("phucapcodinh", "idpccd", "nhanvien,loaiphucap,sotienpc,ngayqd,kichhoat", D.NV, loai, 40000, new DateTime(2024, 1, 2), true);
        Form f = D.Mo("Sửa", "Phụ cấp chung", id);
        // txttennv holds the hotennv column from frmMain's join of phucapcodinh with nhanvien.
        Assert.Equal("D1 Nguyễn Văn A", Ui.Get<TextBox>(f, "txttennv").Text);
        D.Bam(f, "btnluu_them", "txtsotien", "42000");
        // loaiphucap, ngayqd and kichhoat are untouched; only sotienpc moves from 40000 to 42000.
        Assert.Equal(loai + "|42000|2024-01-02|True", D.Doc("select loaiphucap,sotienpc,ngayqd,kichhoat from phucapcodinh where idpccd=@p0", id));
    }

    [Fact]
    public void SuaPhuCapThem()
    {
        int loai = D.Them("loaiphucap", "idlpc", "tenloaipc,sotienpc", "D1 pc thêm", 20000);
        int id = D.Them("phucapthem", "idpct", "nhanvien,loaiphucap,sotien,ngaypc", D.NV, loai, 20000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Phụ cấp thêm", id);
        // frmMain prefills only txttennv for this entry, yet both the amount and the date change:
        // 20000 to 25000 and 2024-01-02 to 2024-02-03.
        D.Bam(f, "btnluu_them", "txtsotien", "25000", "dt_ngay", new DateTime(2024, 2, 3));
        Assert.Equal(loai + "|25000|2024-02-03", D.Doc("select loaiphucap,sotien,ngaypc from phucapthem where idpct=@p0", id));
    }

    [Fact]
    public void ThemLoaiTienPhat()
    {
        Db.Exec("delete from loaitienphat where tenloaitp like @p0", "D1 phạt%");
        Form f = D.Mo("Thêm", "Loại tiền phạt");
        D.Bam(f, "btnluu_them", "txttenloai", "D1 phạt trễ", "txtsotien", "20000");
        D.Bam(f, "btnluu_dong", "txttenloai", "D1 phạt vắng", "txtsotien", "100000");
        Assert.Equal("D1 phạt trễ|20000;D1 phạt vắng|100000", D.Doc("select tenloaitp,sotienp from loaitienphat where tenloaitp like @p0 order by idltp", "D1 phạt%"));
    }

    [Fact]
    public void SuaLoaiTienPhat()
    {
        int id = D.Them("loaitienphat", "idltp", "tenloaitp,sotienp", "D1 phạt", 20000);
        Form f = D.Mo("Sửa", "Loại tiền phạt", id);
        // Only the name changes; sotienp stays 20000.
        D.Bam(f, "btnluu_them", "txttenloai", "D1 phạt mới");
        Assert.Equal("D1 phạt mới|20000", D.Doc("select tenloaitp,sotienp from loaitienphat where idltp=@p0", id));
    }

    [Fact]
    public void SuaTienPhat()
    {
        int loai = D.Them("loaitienphat", "idltp", "tenloaitp,sotienp", "D1 phạt", 20000);
        int id = D.Them("tienphat", "idtp", "nhanvien,loaitienphat,sotienphat,ngayphat", D.NV, loai, 20000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Tiền phạt", id);
        // loaitienphat and ngayphat are not in the edit select, but they must survive the save.
        D.Bam(f, "btnluu_them", "txtsotien", "30000");
        Assert.Equal(loai + "|30000|2024-01-02", D.Doc("select loaitienphat,sotienphat,ngayphat from tienphat where idtp=@p0", id));
    }

    [Fact]
    public void SuaLoaiKhenThuong()
    {
        int id = D.Them("loaikhenthuong", "idlkt", "tenloaikt,sotienkt,ngayad", "D1 thưởng", 200000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Loại khen thưởng", id);
        D.Bam(f, "btnluu_them", "txtsotien", "250000");
        Assert.Equal("D1 thưởng|250000|2024-01-02", D.Doc("select tenloaikt,sotienkt,ngayad from loaikhenthuong where idlkt=@p0", id));
    }

    [Fact]
    public void SuaKhenThuong()
    {
        // A second reward type is added so the type list has more than one entry when it is opened
        // below.
        D.Them("loaikhenthuong", "idlkt", "tenloaikt,sotienkt", "D1 thưởng khác", 1);
        int loai = D.Them("loaikhenthuong", "idlkt", "tenloaikt,sotienkt", "D1 thưởng", 200000);
        int id = D.Them("khenthuong", "idkt", "nhanvien,loaikhenthuong,sotient,ngaythuong", D.NV, loai, 200000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Khen thưởng", id);
        // Opening the type list without picking keeps the record's type.
        Ui.Run(() => Ui.Call(f, "cmb_loaipc_DropDown", null, EventArgs.Empty));
        D.Bam(f, "btnluu_them", "txtsotien", "300000");
        // The amount goes from 200000 to 300000 while loaikhenthuong stays loai.
        Assert.Equal(loai + "|300000|2024-01-02", D.Doc("select loaikhenthuong,sotient,ngaythuong from khenthuong where idkt=@p0", id));
    }

    [Fact]
    public void ThemQuy()
    {
        Db.Exec("delete from quy where tenquy like @p0", "D1 quỹ%");
        Form f = D.Mo("Thêm", "Quỹ");
        D.Bam(f, "btnluu_them", "txttenloai", "D1 quỹ hiếu", "txtsotien", "50000", "dt_ngay", new DateTime(2024, 3, 5));
        D.Bam(f, "btnluu_dong", "txttenloai", "D1 quỹ hỷ", "txtsotien", "60000", "dt_ngay", new DateTime(2024, 3, 6));
        Assert.Equal("D1 quỹ hiếu|50000|2024-03-05;D1 quỹ hỷ|60000|2024-03-06", D.Doc("select tenquy,sotienq,ngay from quy where tenquy like @p0 order by idtq", "D1 quỹ%"));
    }

    [Fact]
    public void SuaQuy()
    {
        int id = D.Them("quy", "idtq", "tenquy,sotienq,ngay", "D1 quỹ", 50000, new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Quỹ", id);
        D.Bam(f, "btnluu_them", "txtsotien", "70000");
        Assert.Equal("D1 quỹ|70000|2024-01-02", D.Doc("select tenquy,sotienq,ngay from quy where idtq=@p0", id));
    }

    [Fact]
    public void SuaDongQuy()
    {
        // As with rewards, a second fund gives the list more than one entry.
        D.Them("quy", "idtq", "tenquy,sotienq", "D1 quỹ khác", 1);
        int quy = D.Them("quy", "idtq", "tenquy,sotienq", "D1 quỹ", 50000);
        int id = D.Them("dongquy", "iddq", "nhanvien,loaiquy,sotienq,ngaydongq,kichhoat", D.NV, quy, 50000, new DateTime(2024, 1, 2), true);
        Form f = D.Mo("Sửa", "Đóng quỹ", id);
        // Opening the fund list without picking keeps the record's fund.
        Ui.Run(() => Ui.Call(f, "cmb_loaipc_DropDown", null, EventArgs.Empty));
        D.Bam(f, "btnluu_them", "dt_ngay", new DateTime(2024, 2, 3));
        // Only the date changes, from 2024-01-02 to 2024-02-03; the fund, amount and kichhoat keep
        // their inserted values.
        Assert.Equal(quy + "|50000|2024-02-03|True", D.Doc("select loaiquy,sotienq,ngaydongq,kichhoat from dongquy where iddq=@p0", id));
    }

    [Fact]
    public void ThemQuyDinhDiTre()
    {
        // The deleted range spans both ditrefrom values written below, 9000 and 9011.
        Db.Exec("delete from quydinhditre where ditrefrom between @p0 and @p1", 9000, 9011);
        Form f = D.Mo("Thêm", "Quy định đi trễ");
        D.Bam(f, "btnluu_them", "txttu", "9000", "txtden", "9010", "txttrutien", "20000", "txtngay", "0.5");
        D.Bam(f, "btnluu_dong", "txttu", "9011", "txtden", "9030", "txttrutien", "50000", "txtngay", "1");
        // trungaycong keeps the value typed in txtngay: "0.5" is expected back as 0.5 and "1" as
        // 1.
        Assert.Equal("9000|9010|20000|0.5;9011|9030|50000|1", D.Doc("select ditrefrom,ditreto,trutien,trungaycong from quydinhditre where ditrefrom between @p0 and @p1 order by ditrefrom", 9000, 9011));
    }

    [Fact]
    public void SuaQuyDinhDiTre()
    {
        int id = D.Them("quydinhditre", "idqddt", "ditrefrom,ditreto,trutien,trungaycong", 8000, 8010, 20000, 0.5);
        Form f = D.Mo("Sửa", "Quy định đi trễ", id);
        // Only ditreto changes, from 8010 to 8015; the other three columns keep their inserted
        // values.
        D.Bam(f, "btnluu_them", "txtden", "8015");
        Assert.Equal("8000|8015|20000|0.5", D.Doc("select ditrefrom,ditreto,trutien,trungaycong from quydinhditre where idqddt=@p0", id));
    }

    [Fact]
    public void ThemLoaiChuongTrinh()
    {
        Db.Exec("delete from loaichuongtrinh where tenct like @p0", "D1 ct%");
        Form f = D.Mo("Thêm", "Loại chương trình");
        D.Bam(f, "btnluu_them", "txttenloai", "D1 ct khai trương");
        D.Bam(f, "btnluu_dong", "txttenloai", "D1 ct sinh nhật");
        Assert.Equal("D1 ct khai trương;D1 ct sinh nhật", D.Doc("select tenct from loaichuongtrinh where tenct like @p0 order by idlct", "D1 ct%"));
    }

    [Fact]
    public void ThemTienChuongTrinh()
    {
        int loai = D.Them("loaichuongtrinh", "idlct", "tenct", "D1 ct");
        Form f = D.Mo("Thêm", "Tiền chương trình");
        D.Bam(f, "btnluu_them", "cmbbophan", loai, "txtsotien", "1000000", "txtnoidung", "D1 in tờ rơi", "dt_ngay", new DateTime(2024, 3, 5));
        D.Bam(f, "btnluu_dong", "cmbbophan", loai, "txtsotien", "2000000", "txtnoidung", "D1 quà tặng", "dt_ngay", new DateTime(2024, 3, 6));
        // Rows are matched by the type id picked in cmbbophan rather than by a name pattern.
        Assert.Equal("1000000|D1 in tờ rơi|2024-03-05;2000000|D1 quà tặng|2024-03-06", D.Doc("select sotienct,noidung,ngayct from tienchuongtrinh where loaichuongtrinh=@p0 order by idtct", loai));
    }

    [Fact]
    public void SuaTienChuongTrinh()
    {
        int loai = D.Them("loaichuongtrinh", "idlct", "tenct", "D1 ct");
        int id = D.Them("tienchuongtrinh", "idtct", "loaichuongtrinh,sotienct,noidung,ngayct", loai, 1000000, "D1 in", new DateTime(2024, 1, 2));
        Form f = D.Mo("Sửa", "Tiền chương trình", id);
        D.Bam(f, "btnluu_them", "txtnoidung", "D1 in màu");
        // Only noidung changes; loaichuongtrinh, sotienct and ngayct must keep their inserted
        // values.
        Assert.Equal(loai + "|1000000|D1 in màu|2024-01-02", D.Doc("select loaichuongtrinh,sotienct,noidung,ngayct from tienchuongtrinh where idtct=@p0", id));
    }
}
