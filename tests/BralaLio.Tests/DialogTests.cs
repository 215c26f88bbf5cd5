/*
 * Drives the data-entry dialogs end to end. D seeds one department, one employee and one account
 * the first time it is used. It then opens a dialog by clicking an entry in a fresh frmMain menu,
 * fills controls by name, clicks a save button and reads rows back as delimited strings. A test
 * usually seeds rows with Them, opens the dialog with Mo, ticks an employee with Chon, saves with
 * Bam and compares the stored rows through Doc. The theories run the same checks over many menu
 * entries: an empty required field, a letter key, an amount typed key by key, and an amount that
 * is only a point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BralaLio;
using Xunit;

/// <summary>Opens the add and edit dialogs from the main form's menu, fills them, saves and reads the rows back.</summary>
internal static class D
{
    /// <summary>
    /// These are the shared codes that every seeded row hangs off. The employee NV belongs to
    /// department BP, and account TK points at NV, so the dialogs record NV as the acting employee.
    /// </summary>
    public const string BP = "D1BP", NV = "D1NV01", TK = "d1admin";

    /// <summary>
    /// This runs once, before D is first used. The existence check on the employee makes repeated
    /// test runs skip the seed. The inserts run in the order each row refers to the one before: the
    /// department, then the employee in it, then the account of the employee.
    /// </summary>
    static D()
    {
        if (Db.Query("select 1 from nhanvien where manv=@p0", NV).Rows.Count > 0) return;
        Db.Exec("insert into bophan(mabp,tenbp) values(@p0,@p1)", BP, "D1 Bộ phận");
        Db.Exec("insert into nhanvien(manv,hotennv,bophan,gioitinh) values(@p0,@p1,@p2,@p3)", NV, "D1 Nguyễn Văn A", BP, true);
        Db.Exec("insert into nguoidung(taikhoan,nhanvien) values(@p0,@p1)", TK, NV);
    }

    /// <summary>Clicks the menu entry of the main form (for account <see cref="TK"/>, id in its ID box); returns the form it opened.</summary>
    public static Form Mo(string nhom, string ten, object id = null)
    {
        // Every form except the main ones is closed first, so the Last() below finds the form this
        // click opens rather than one left over from an earlier test. ToList copies the list
        // first, because closing a form changes Application.OpenForms during the loop.
        foreach (Form cu in Application.OpenForms.Cast<Form>().Where(o => !(o is frmMain)).ToList()) cu.Close();
        // Convert.ToString of a null id gives an empty string, so an add entry sees an empty id
        // box. An edit entry gets the row key, for example "17".
        var main = new frmMain(TK);
        main.txtid.Text = Convert.ToString(id);
        // The top entry is matched by its text, then the entry beneath it. First throws
        // InvalidOperationException when either text is absent, so a renamed menu fails here.
        ToolStripItem muc = main.menu.Items.OfType<ToolStripMenuItem>().First(o => o.Text == nhom)
            .DropDownItems.Cast<ToolStripItem>().First(o => o.Text == ten);
        Ui.Run(() => muc.PerformClick());
        // This takes the newest form to be the last one in Application.OpenForms.
        return Application.OpenForms.Cast<Form>().Last();
    }

    /// <summary>Sets the named controls (pairs of name and value: text, combo value, tick, date), clicks the button; returns the message boxes.</summary>
    public static List<string> Bam(Form f, string nut, params object[] o)
    {
        // The value setting and the click run under the same Ui.Run call, and its result is what
        // Bam returns.
        return Ui.Run(() =>
        {
            // o holds pairs of name and value, hence the step of 2. An odd count makes o[i + 1]
            // throw on the last name. For example, ("txttu", "0", "txtden", "100") fills two
            // boxes.
            for (int i = 0; i < o.Length; i += 2)
            {
                object c = Ui.Get<object>(f, (string)o[i]);
                // ComboBox, CheckBox and DateTimePicker are tested before the final branch, which
                // treats anything else as a Control and sets its Text. A combo therefore needs the
                // key value, such as an int group id, not the shown text. A cast throws
                // InvalidCastException if a tick gets a string or a picker gets a non-DateTime. An
                // empty string clears a text box, which the required-field tests rely on.
                if (c is ComboBox) ((ComboBox)c).SelectedValue = o[i + 1];
                else if (c is CheckBox) ((CheckBox)c).Checked = (bool)o[i + 1];
                else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)o[i + 1];
                else ((Control)c).Text = (string)o[i + 1];
            }
            // With a null button name, the controls are filled and nothing is clicked.
            if (nut != null) Ui.Get<Button>(f, nut).PerformClick();
        });
    }

    /// <summary>Inserts a row (columns as "a,b", values as @p0..) and returns its identity key.</summary>
    public static int Them(string bang, string khoa, string cot, params object[] v)
    {
        // One placeholder is built per value, so three values give "values(@p0,@p1,@p2)". The
        // columns in cot must match v in count and order. The table and column names are joined
        // straight into the SQL text.
        Db.Exec("insert into " + bang + "(" + cot + ") values(" + string.Join(",", v.Select((o, i) => "@p" + i)) + ")", v);
        // The new row is taken to be the one holding the largest key value of the table.
        // Convert.ToInt32 throws on DBNull if the table has no rows.
        return Convert.ToInt32(Db.Query("select max(" + khoa + ") from " + bang).Rows[0][0]);
    }

    /// <summary>The rows of the query as "a|b;c|d": money and float as plain numbers, dates as yyyy-MM-dd.</summary>
    public static string Doc(string sql, params object[] v)
    {
        return string.Join(";", Db.Query(sql, v).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(o =>
            o is DateTime ? ((DateTime)o).ToString("yyyy-MM-dd") : o is decimal || o is double ? Convert.ToDouble(o).ToString() : Convert.ToString(o)))));
    }

    /// <summary>Ticks the employee in the dialog's grid after showing the department of the test rows.</summary>
    public static void Chon(Form f, string manv)
    {
        // Setting SelectedValue from code does not raise SelectionChangeCommitted. The handler is
        // therefore invoked directly; without it the grid would not be refilled for BP.
        Ui.Get<ComboBox>(f, "cmbbophan").SelectedValue = BP;
        Ui.Call(f, "cmbbophan_SelectionChangeCommitted", null, EventArgs.Empty);
        // The employee code is matched in the cell at index 1, and the tick goes into the column
        // named chk. First throws if the employee is not listed, for example when the department
        // change had no effect.
        Ui.Get<DataGridView>(f, "dgv_nhanvien").Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == manv).Cells["chk"].Value = true;
    }

    /// <summary>Picks the employee in the employee picker the dialog opens on a double click of its employee box.</summary>
    public static void ChonNhanVien(Form f, string manv)
    {
        // Only the double-click handler runs inside Ui.Run. The picker it opens is then taken as
        // the newest frmtimnhanvien, and the code is typed and confirmed in that picker.
        Ui.Run(() => Ui.Call(f, "txtmanv_DoubleClick", null, EventArgs.Empty));
        var tim = Application.OpenForms.OfType<BralaLio.Admin.frmtimnhanvien>().Last();
        tim.txttimkiem.Text = manv;
        tim.btnchon.PerformClick();
    }
}

/// <summary>
/// Each test opens a dialog through the main menu and checks the stored rows or the refusal
/// messages. All test rows use D1 names or codes, so they stay apart from other data.
/// </summary>
public class DialogTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this delete runs before every test. The add
    /// tests therefore start with no base-pay row for NV, and single-row reads find exactly the row
    /// the test made.
    /// </summary>
    public DialogTests() { Db.Exec("delete from luongcoban where nhanvien=@p0", D.NV); }

    [Fact]
    public void ThemLuongCoBan()
    {
        // A fresh group supplies an id to choose in cmb_nhom. The expected "4500000|D1NV01|<id>"
        // means the saved row records NV, the employee of account TK, as the adding employee.
        int nhom = D.Them("gomnhom", "idgn", "tennhom", "D1 nhóm lương");
        Form f = D.Mo("Thêm", "Lương cơ bản");
        D.Chon(f, D.NV);
        D.Bam(f, "btnluu_dong", "cmb_nhom", nhom, "txtluongcoban", "4500000");
        Assert.Equal("4500000|D1NV01|" + nhom, D.Doc("select luongcoban,nhanvienthem,nhom from luongcoban where nhanvien=@p0", D.NV));
    }

    [Fact]
    public void ThemLuongCoBan_NhanVienDaCoLuong()
    {
        // The existing row for NV makes the save refuse. The message names the code, and the
        // assert below shows the 1,000,000 row is left unchanged.
        D.Them("luongcoban", "id", "nhanvien,luongcoban", D.NV, 1000000);
        Form f = D.Mo("Thêm", "Lương cơ bản");
        D.Chon(f, D.NV);
        Assert.Contains(D.Bam(f, "btnluu_dong", "txtluongcoban", "4500000"), m => m.Contains("Nhân viên D1NV01 đã có trong danh sách"));
        Assert.Equal("1000000", D.Doc("select luongcoban from luongcoban where nhanvien=@p0", D.NV));
    }

    [Fact]
    public void SuaLuongCoBan()
    {
        int id = D.Them("luongcoban", "id", "nhanvien,luongcoban", D.NV, 1000000);
        // The new row's key goes into the id box, so the edit dialog loads that row and shows the
        // seeded employee name.
        Form f = D.Mo("Sửa", "Lương cơ bản", id);
        Assert.Equal("D1 Nguyễn Văn A", Ui.Get<TextBox>(f, "txthotennv").Text);
        D.Bam(f, "btnluu_them", "txtluongcoban", "5200000");
        // The row was inserted without nhanvienthem, yet it reads D1NV01 after the edit, so the
        // edit save writes the acting employee too.
        Assert.Equal("5200000|D1NV01", D.Doc("select luongcoban,nhanvienthem from luongcoban where id=@p0", id));
    }

    [Theory]
    [InlineData("Dàn khung CSKH", "dankhung_cskh")]
    [InlineData("Dàn khung PR nam", "dankhung_prnam")]
    [InlineData("Dàn khung PR nữ", "dankhung_prnu")]
    [InlineData("Dàn khung quản lý nhóm", "dankhung_qlnhom")]
    [InlineData("Dàn khung quản lý PR", "dankhung_qlpr")]
    public void ThemDanKhung(string menu, string bang)
    {
        // The menu text makes each group name distinct from the groups made by the other
        // InlineData cases.
        int nhom = D.Them("gomnhom", "idgn", "tennhom", "D1 " + menu);
        Form f = D.Mo("Thêm", menu);
        // The first save uses btnluu_them and the second btnluu_dong on the same form. The ranges
        // 0 to 100,000,000 and 100,000,000 to 200,000,000 share their edge, and the read orders
        // them by dtfrom.
        D.Bam(f, "btnluu_them", "cmb_nhom", nhom, "txtmucluong", "5000000", "txttu", "0", "txtden", "100000000", "txttrich", "5", "txttieuchuan", "3");
        D.Bam(f, "btnluu_dong", "cmb_nhom", nhom, "txtmucluong", "7000000", "txttu", "100000000", "txtden", "200000000", "txttrich", "7", "txttieuchuan", "4");
        Assert.Equal("5000000|0|100000000|5|3;7000000|100000000|200000000|7|4",
            D.Doc("select mucluong,dtfrom,dtto,trich,tieuchuan from " + bang + " where nhom=@p0 order by dtfrom", nhom));
    }

    [Fact]
    public void ThemDanKhungNhanVien()
    {
        int nhom = D.Them("gomnhom", "idgn", "tennhom", "D1 khung nhân viên");
        Form f = D.Mo("Thêm", "Dàn khung nhân viên");
        // This frame stores its amount in thuong and has no trich or tieuchuan, hence the shorter
        // field lists.
        D.Bam(f, "btnluu_them", "cmb_nhom", nhom, "txtmucluong", "300000", "txttu", "0", "txtden", "50000000");
        D.Bam(f, "btnluu_dong", "cmb_nhom", nhom, "txtmucluong", "600000", "txttu", "50000000", "txtden", "90000000");
        Assert.Equal("300000|0|50000000;600000|50000000|90000000", D.Doc("select thuong,dtfrom,dtto from dankhung_nhanvien where nhom=@p0 order by dtfrom", nhom));
    }

    [Theory]
    [InlineData("Dàn khung CSKH", "dankhung_cskh", "idcskh")]
    [InlineData("Dàn khung PR nam", "dankhung_prnam", "idprn")]
    [InlineData("Dàn khung PR nữ", "dankhung_prnu", "idprn")]
    [InlineData("Dàn khung quản lý nhóm", "dankhung_qlnhom", "idqln")]
    [InlineData("Dàn khung quản lý PR", "dankhung_qlpr", "idqlpr")]
    public void SuaDanKhung(string menu, string bang, string khoa)
    {
        int nhom = D.Them("gomnhom", "idgn", "tennhom", "D1 " + menu);
        // Each frame table has its own key column. Both PR tables use idprn, which is why that
        // name appears twice in the data.
        int id = D.Them(bang, khoa, "nhom,mucluong,dtfrom,dtto,trich,tieuchuan", nhom, 5000000, 0, 100000000, 5, 3);
        Form f = D.Mo("Sửa", menu, id);
        // The combo shows the group's name, so the dialog has loaded the row's group from the id.
        Assert.Equal("D1 " + menu, Ui.Get<ComboBox>(f, "cmb_nhom").Text);
        D.Bam(f, "btnluu_them", "txtmucluong", "5500000", "txttieuchuan", "6");
        // Only mucluong and tieuchuan were entered. The expected 0|100000000|5 come from the
        // inserted row, so the edit keeps the untouched fields.
        Assert.Equal("5500000|0|100000000|5|6", D.Doc("select mucluong,dtfrom,dtto,trich,tieuchuan from " + bang + " where " + khoa + "=@p0", id));
    }

    [Fact]
    public void SuaDanKhungNhanVien()
    {
        // The inner Them runs first, and its group id becomes the first value of the frame row.
        int id = D.Them("dankhung_nhanvien", "iddknv", "nhom,thuong,dtfrom,dtto", D.Them("gomnhom", "idgn", "tennhom", "D1 nhóm"), 300000, 0, 50000000);
        Form f = D.Mo("Sửa", "Dàn khung nhân viên", id);
        D.Bam(f, "btnluu_them", "txtden", "60000000");
        Assert.Equal("300000|0|60000000", D.Doc("select thuong,dtfrom,dtto from dankhung_nhanvien where iddknv=@p0", id));
    }

    [Fact]
    public void SuaDanKhungQuanLyTrucTiep()
    {
        // This frame is keyed by employee rather than by group, hence the name box checked below.
        int id = D.Them("dankhung_qlttiep", "idqltt", "nhanvien,dtfrom,dtto,trich,tieuchuan", D.NV, 0, 80000000, 2, 3);
        Form f = D.Mo("Sửa", "Dàn khung quản lý trực tiếp", id);
        Assert.Equal("D1 Nguyễn Văn A", Ui.Get<TextBox>(f, "txtnhanvien").Text);
        D.Bam(f, "btnluu_them", "txttrich", "2.5");
        // A trich of "2.5" comes back as 2.5, so this field keeps decimals end to end.
        Assert.Equal("D1NV01|0|80000000|2.5|3", D.Doc("select nhanvien,dtfrom,dtto,trich,tieuchuan from dankhung_qlttiep where idqltt=@p0", id));
    }

    [Fact]
    public void ThemGomNhom()
    {
        // The group names here are fixed, and the read matches them by pattern. Rows from earlier
        // runs are removed first so they do not join the result.
        Db.Exec("delete from gomnhom where tennhom like @p0", "D1 gom%");
        Form f = D.Mo("Thêm", "Gom nhóm");
        D.Bam(f, "btnluu_them", "txttennhom", "D1 gom 1", "txtghichu", "một");
        D.Bam(f, "btnluu_dong", "txttennhom", "D1 gom 2", "txtghichu", "hai");
        // Ordering by idgn lists the rows in save order, so "D1 gom 1" comes first.
        Assert.Equal("D1 gom 1|một;D1 gom 2|hai", D.Doc("select tennhom,ghichu from gomnhom where tennhom like @p0 order by idgn", "D1 gom%"));
    }

    [Fact]
    public void SuaGomNhom()
    {
        int id = D.Them("gomnhom", "idgn", "tennhom,ghichu", "D1 cũ", "ghi chú");
        Form f = D.Mo("Sửa", "Gom nhóm", id);
        D.Bam(f, "btnluu_them", "txttennhom", "D1 mới");
        Assert.Equal("D1 mới|ghi chú", D.Doc("select tennhom,ghichu from gomnhom where idgn=@p0", id));
    }

    [Fact]
    public void ThemNhomKhung()
    {
        int nhom = D.Them("gomnhom", "idgn", "tennhom", "D1 xếp nhóm");
        Form f = D.Mo("Thêm", "Xếp nhóm khung");
        D.Chon(f, D.NV);
        // cmb_loaipc takes the group id. The date and both ticks are stored as given, and
        // chk_kymoi maps to chophepky.
        D.Bam(f, "btnluu_dong", "cmb_loaipc", nhom, "dt_ngay", new DateTime(2024, 3, 5), "chk_aptieuchuan", true, "chk_kymoi", false);
        Assert.Equal("D1NV01|2024-03-05|True|False", D.Doc("select nhanvien,ngayxep,aptieuchuan,chophepky from xemnhom_khung where nhom=@p0", nhom));
    }

    [Fact]
    public void SuaNhomKhung()
    {
        int nhom = D.Them("gomnhom", "idgn", "tennhom", "D1 xếp nhóm");
        int id = D.Them("xemnhom_khung", "idxn", "nhom,nhanvien,ngayxep,aptieuchuan,chophepky", nhom, D.NV, new DateTime(2024, 1, 2), true, false);
        Form f = D.Mo("Sửa", "Xếp nhóm khung", id);
        Assert.True(Ui.Get<CheckBox>(f, "chk_aptieuchuan").Checked);
        // Only chophepky changes. The group, date and aptieuchuan come back as inserted, so the
        // edit keeps them.
        D.Bam(f, "btnluu_them", "chk_kymoi", true);
        Assert.Equal(nhom + "|2024-01-02|True|True", D.Doc("select nhom,ngayxep,aptieuchuan,chophepky from xemnhom_khung where idxn=@p0", id));
    }

    /// <summary>Each dialog refuses to save with a required field left empty.</summary>
    [Theory]
    [InlineData("Thêm", "Lương cơ bản", "txtluongcoban", "btnluu_dong")]
    [InlineData("Sửa", "Lương cơ bản", "txtluongcoban", "btnluu_them")]
    [InlineData("Thêm", "Dàn khung CSKH", "txtmucluong", "btnluu_dong")]
    [InlineData("Thêm", "Dàn khung nhân viên", "txttu", "btnluu_dong")]
    [InlineData("Thêm", "Dàn khung PR nam", "txtden", "btnluu_dong")]
    [InlineData("Thêm", "Dàn khung PR nữ", "txttrich", "btnluu_dong")]
    [InlineData("Thêm", "Dàn khung quản lý nhóm", "txttieuchuan", "btnluu_dong")]
    [InlineData("Thêm", "Dàn khung quản lý PR", "txtmucluong", "btnluu_dong")]
    [InlineData("Sửa", "Dàn khung CSKH", "txtmucluong", "btnluu_them")]
    [InlineData("Sửa", "Dàn khung nhân viên", "txttu", "btnluu_them")]
    [InlineData("Sửa", "Dàn khung PR nam", "txtden", "btnluu_them")]
    [InlineData("Sửa", "Dàn khung PR nữ", "txttrich", "btnluu_them")]
    [InlineData("Sửa", "Dàn khung quản lý nhóm", "txttieuchuan", "btnluu_them")]
    [InlineData("Sửa", "Dàn khung quản lý PR", "txtmucluong", "btnluu_them")]
    [InlineData("Sửa", "Dàn khung quản lý trực tiếp", "txttu", "btnluu_them")]
    [InlineData("Thêm", "Gom nhóm", "txttennhom", "btnluu_dong")]
    [InlineData("Sửa", "Gom nhóm", "txttennhom", "btnluu_them")]
    [InlineData("Thêm", "Loại phụ cấp", "txttenloai", "btnluu_dong")]
    [InlineData("Sửa", "Loại phụ cấp", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Phụ cấp chung", "txtsotien", "btnluu_dong")]
    [InlineData("Sửa", "Phụ cấp chung", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Phụ cấp thêm", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Loại tiền phạt", "txttenloai", "btnluu_dong")]
    [InlineData("Sửa", "Loại tiền phạt", "txttenloai", "btnluu_them")]
    [InlineData("Sửa", "Tiền phạt", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Loại khen thưởng", "txttenloai", "btnluu_them")]
    [InlineData("Sửa", "Khen thưởng", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Quỹ", "txttenloai", "btnluu_dong")]
    [InlineData("Sửa", "Quỹ", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Đóng quỹ", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Quy định đi trễ", "txtngay", "btnluu_dong")]
    [InlineData("Sửa", "Quy định đi trễ", "txttrutien", "btnluu_them")]
    [InlineData("Thêm", "Loại chương trình", "txttenloai", "btnluu_dong")]
    [InlineData("Thêm", "Tiền chương trình", "txtnoidung", "btnluu_dong")]
    [InlineData("Sửa", "Tiền chương trình", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Loại dụng cụ", "txttenloai", "btnluu_dong")]
    [InlineData("Thêm", "Trừ tiền dụng cụ", "txtmanv", "btnluu_dong")]
    [InlineData("Sửa", "Trừ tiền dụng cụ", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Trừ tiền đồng phục", "txtnoidung", "btnluu_dong")]
    [InlineData("Sửa", "Trừ tiền đồng phục", "txtnoidung", "btnluu_them")]
    [InlineData("Sửa", "Tạm ứng", "txtlydo", "btnluu_them")]
    [InlineData("Sửa", "Tiền tip", "txtsotien", "btnluu_them")]
    [InlineData("Nhân Viên", "Trừ nợ nhân viên", "txtkhachtra", "btnok")]
    public void TruongBatBuocDeTrong(string nhom, string menu, string o, string nut)
    {
        // No id is given, so the edit entries open with no row loaded. The named field is cleared
        // before the click. The form being still visible shows that the refused save did not close
        // it.
        Form f = D.Mo(nhom, menu);
        Assert.Contains(D.Bam(f, nut, o, ""), m => m.StartsWith("Cảnh báo: Các lỗi nhập liệu"));
        Assert.True(f.Visible);
    }

    /// <summary>Each amount box refuses a key that is not a digit.</summary>
    [Theory]
    [InlineData("Thêm", "Lương cơ bản", "txtluongcoban", "txtluong_KeyPress")]
    [InlineData("Sửa", "Lương cơ bản", "txtluongcoban", "txtluongcoban_KeyPress")]
    [InlineData("Thêm", "Dàn khung CSKH", "txttu", "txttu_KeyPress")]
    [InlineData("Thêm", "Dàn khung nhân viên", "txtden", "txtden_KeyPress")]
    [InlineData("Thêm", "Dàn khung PR nam", "txtmucluong", "txtmucluong_KeyPress")]
    [InlineData("Thêm", "Dàn khung PR nữ", "txttrich", "txttrich_KeyPress")]
    [InlineData("Thêm", "Dàn khung quản lý nhóm", "txttieuchuan", "txttieuchuan_KeyPress")]
    [InlineData("Thêm", "Dàn khung quản lý PR", "txttu", "txttu_KeyPress")]
    [InlineData("Sửa", "Dàn khung CSKH", "txttrich", "txttrich_KeyPress")]
    [InlineData("Sửa", "Dàn khung nhân viên", "txtmucluong", "txtmucluong_KeyPress")]
    [InlineData("Sửa", "Dàn khung PR nam", "txttieuchuan", "txttieuchuan_KeyPress")]
    [InlineData("Sửa", "Dàn khung PR nữ", "txttu", "txttu_KeyPress")]
    [InlineData("Sửa", "Dàn khung quản lý nhóm", "txtden", "txtden_KeyPress")]
    [InlineData("Sửa", "Dàn khung quản lý PR", "txtmucluong", "txtmucluong_KeyPress")]
    [InlineData("Sửa", "Dàn khung quản lý trực tiếp", "txttrich", "txttrich_KeyPress")]
    [InlineData("Thêm", "Loại phụ cấp", "txtsotien", "txtluongcoban_KeyPress")]
    [InlineData("Sửa", "Loại phụ cấp", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Thêm", "Loại tiền phạt", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Sửa", "Loại tiền phạt", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Sửa", "Loại khen thưởng", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Thêm", "Quỹ", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Sửa", "Quỹ", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Thêm", "Quy định đi trễ", "txttrutien", "txttrutien_KeyPress")]
    [InlineData("Sửa", "Quy định đi trễ", "txtngay", "txtngay_KeyPress")]
    [InlineData("Thêm", "Tiền chương trình", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Sửa", "Tiền chương trình", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Thêm", "Trừ tiền dụng cụ", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Sửa", "Trừ tiền dụng cụ", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Thêm", "Trừ tiền đồng phục", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Sửa", "Trừ tiền đồng phục", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Sửa", "Tạm ứng", "txtsotien", "txtsotien_KeyPress")]
    [InlineData("Nhân Viên", "Trừ nợ nhân viên", "txtkhachtra", "txtkhachtra_KeyPress")]
    public void SoTienKhongNhanChu(string nhom, string menu, string o, string xuly)
    {
        Form f = D.Mo(nhom, menu);
        var phim = new KeyPressEventArgs('a');
        // The KeyPress handler is called directly, with the box as sender and the letter a.
        // Handler names do not always follow the box name; for example, the add base-pay dialog
        // uses txtluong_KeyPress for txtluongcoban, so the handler name is passed separately.
        // Handled being true means the key would be dropped.
        Assert.Contains(Ui.Run(() => Ui.Call(f, xuly, Ui.Get<object>(f, o), phim)), m => m.Contains("Chỉ được nhập số!"));
        Assert.True(phim.Handled);
    }

    /// <summary>An amount typed key by key keeps its decimals: the point, and a zero after it, wait for the next digit.</summary>
    [Theory]
    [InlineData("Thêm", "Lương cơ bản", "txtluongcoban")]
    [InlineData("Sửa", "Lương cơ bản", "txtluongcoban")]
    [InlineData("Thêm", "Dàn khung CSKH", "txttu")]
    [InlineData("Thêm", "Dàn khung nhân viên", "txtden")]
    [InlineData("Thêm", "Dàn khung PR nam", "txtmucluong")]
    [InlineData("Thêm", "Dàn khung quản lý PR", "txttu")]
    [InlineData("Sửa", "Dàn khung nhân viên", "txtmucluong")]
    [InlineData("Sửa", "Dàn khung PR nữ", "txttu")]
    [InlineData("Sửa", "Dàn khung quản lý nhóm", "txtden")]
    [InlineData("Sửa", "Dàn khung quản lý PR", "txtmucluong")]
    [InlineData("Sửa", "Dàn khung quản lý trực tiếp", "txttrich")]
    [InlineData("Thêm", "Loại phụ cấp", "txtsotien")]
    [InlineData("Sửa", "Loại phụ cấp", "txtsotien")]
    [InlineData("Thêm", "Loại tiền phạt", "txtsotien")]
    [InlineData("Sửa", "Loại tiền phạt", "txtsotien")]
    [InlineData("Sửa", "Loại khen thưởng", "txtsotien")]
    [InlineData("Thêm", "Quỹ", "txtsotien")]
    [InlineData("Sửa", "Quỹ", "txtsotien")]
    [InlineData("Thêm", "Quy định đi trễ", "txttrutien")]
    [InlineData("Thêm", "Tiền chương trình", "txtsotien")]
    [InlineData("Sửa", "Tiền chương trình", "txtsotien")]
    [InlineData("Thêm", "Trừ tiền dụng cụ", "txtsotien")]
    [InlineData("Sửa", "Trừ tiền dụng cụ", "txtsotien")]
    [InlineData("Thêm", "Trừ tiền đồng phục", "txtsotien")]
    [InlineData("Sửa", "Trừ tiền đồng phục", "txtsotien")]
    [InlineData("Sửa", "Tạm ứng", "txtsotien")]
    [InlineData("Nhân Viên", "Trừ nợ nhân viên", "txtkhachtra")]
    public void SoTienGoTungPhim_GiuPhanLe(string nhom, string menu, string o)
    {
        Form f = D.Mo(nhom, menu);
        TextBox box = Ui.Get<TextBox>(f, o);
        // Each append sets Text, which raises TextChanged just as typing does. The text passes
        // through "1234." and "1234.0", and both must stay as they are for the next digit to land.
        // No message may appear along the way.
        Assert.Empty(Ui.Run(() => { box.Text = ""; foreach (char c in "1234.05") box.Text += c; }));
        // double.Parse uses the current culture, so this expects the point as the decimal
        // separator.
        Assert.Equal(1234.05, double.Parse(box.Text));
    }

    /// <summary>An amount that is only a point is refused with the input warning, not an exception.</summary>
    [Theory]
    [InlineData("Sửa", "Tiền chương trình", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Trừ tiền dụng cụ", "txtsotien", "btnluu_dong")]
    [InlineData("Sửa", "Trừ tiền dụng cụ", "txtsotien", "btnluu_them")]
    [InlineData("Thêm", "Trừ tiền đồng phục", "txtsotien", "btnluu_dong")]
    [InlineData("Sửa", "Trừ tiền đồng phục", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Tạm ứng", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Tiền phạt", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Phụ cấp thêm", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Khen thưởng", "txtsotien", "btnluu_them")]
    [InlineData("Sửa", "Đóng quỹ", "txtsotien", "btnluu_them")]
    [InlineData("Nhân Viên", "Trừ nợ nhân viên", "txtkhachtra", "btnok")]
    public void SoTienChiCoDauCham_BaoLoiNhapLieu(string nhom, string menu, string o, string nut)
    {
        Form f = D.Mo(nhom, menu);
        // A lone point is refused with the same input warning that an empty field gets, and the
        // dialog stays open.
        Assert.Contains(D.Bam(f, nut, o, "."), m => m.StartsWith("Cảnh báo: Các lỗi nhập liệu"));
        Assert.True(f.Visible);
    }
}
