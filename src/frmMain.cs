/*
 * Builds the admin window: a menu strip whose groups and entries each open a form of the program
 * in its own modeless window, passing the signed-in account into the fields those forms expect.
 * The constructor registers every entry through mo, which captures a factory and, for edit
 * entries, a select statement plus the names of the controls to fill. When an edit entry is
 * clicked, mo copies the menu's ID box into any txtid box. dien then runs the select through doc
 * with that id as @id and writes column i into control i. thangcong does a similar prefill for the
 * per-employee attendance view, keyed by employee code.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BralaLio.Admin;
using BralaLio.UserControl_admin;

namespace BralaLio
{
    /// <summary>
    /// Main form: a menu that opens each form of the program the way its caller would,
    /// with the account fields set. Edit dialogs open the record whose id is typed in the
    /// menu bar's "ID" box.
    /// </summary>
    public class frmMain : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// The account given at construction; it is shown in the title and copied into every opened
        /// form that has an account field.
        /// </summary>
        public readonly string taikhoan;
        /// <summary>
        /// Holds the groups created by nhom followed by the ID label and box, which are added last
        /// so they end the strip.
        /// </summary>
        public readonly MenuStrip menu = new MenuStrip();
        /// <summary>
        /// Read on every click rather than at construction, so the id typed just before choosing an
        /// entry is the one used; the 80-pixel minimum width keeps a few digits visible.
        /// </summary>
        public readonly ToolStripTextBox txtid = new ToolStripTextBox { Name = "txtid", ToolTipText = "ID bản ghi cần sửa", TextBox = { MinimumSize = new System.Drawing.Size(80, 0) } };

        public frmMain(string taikhoan)
        {
            this.taikhoan = taikhoan;
            Text = "BralaLio - Quản trị (" + taikhoan + ")";
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterScreen;
            // Not an MDI parent: each entry's form is shown as its own top-level window.
            IsMdiContainer = false;

            ToolStripMenuItem chamcong = nhom("Chấm Công"), nhanvien = nhom("Nhân Viên"), luong = nhom("Tính Lương"),
                them = nhom("Thêm"), sua = nhom("Sửa");
            mo(chamcong, "Chấm công vân tay", () => new frmchamcong { frmchamcong_taikhoan = taikhoan });
            mo(chamcong, "Bảng công chi tiết", () => new frmbangcongchitiet { frmghinhanbangcong_taikhoan = taikhoan });
            // frmlichnghi gets the account twice, in its field and in its txttaikhoan box.
            mo(chamcong, "Lịch nghỉ", () => { var f = new frmlichnghi { frmxeplich_taikhoan = taikhoan }; f.txttaikhoan.Text = taikhoan; return f; });
            // This entry reads an employee code, not a record id, from the ID box. It has no sql,
            // so dien never runs and thangcong fills the name and month instead. An empty or
            // unknown code leaves the name blank, because the query returns no row.
            mo(chamcong, "Xem chấm công từng nhân viên (mã NV ở ô ID)", () => { var f = new frmxemtungnhanvien(); f.txtmanv.Text = txtid.Text; thangcong(f); return f; });
            mo(nhanvien, "Nhân viên", () => new frmnhanvien { frmnhanvien_taikhoan = taikhoan });
            mo(nhanvien, "Trừ nợ nhân viên", () => new frmtrunonhanvien { frmtrunonhanvien_taikhoan = taikhoan });
            mo(luong, "Lương nhân viên", () => new frmluong_nhanvien { frmluong_nhanvien_taikhoan = taikhoan });
            mo(luong, "Lương quản lý trực tiếp", () => new frmluong_khungtructiep { frmluong_khungtructiep_taikhoan = taikhoan });
            mo(luong, "Lương nhóm trưởng", () => new frmluong_nhomtruong { frmluong_nhomtruong_taikhoan = taikhoan });
            mo(luong, "Lương PR nữ", () => new frmluong_prnu { frmluong_prnu_taikhoan = taikhoan });
            mo(luong, "Lương PR nam", () => new frmluong_prnam { frmluong_prnam_taikhoan = taikhoan });
            mo(luong, "Lương khung CSKH", () => new frmluong_khungcskh { frmluong_khungcskh_taikhoan = taikhoan });
            mo(luong, "Lương quản lý PR", () => new frmluong_quanlypr { frmluong_khungquanlypr_taikhoan = taikhoan });

            // Add entries pass no sql, so they open with their own defaults and ignore the ID box.
            mo(them, "Lương cơ bản", () => new frmthemluongcoban { taikhoan = taikhoan });
            mo(them, "Dàn khung CSKH", () => new frmthemdankhung_cskh());
            mo(them, "Dàn khung nhân viên", () => new frmthemdankhung_nhanvien());
            mo(them, "Dàn khung PR nam", () => new frmthemdankhung_prnam());
            mo(them, "Dàn khung PR nữ", () => new frmthemdankhung_prnu());
            mo(them, "Dàn khung quản lý nhóm", () => new frmthemdankhung_qlnhom());
            mo(them, "Dàn khung quản lý PR", () => new frmthemdankhung_qlpr());
            mo(them, "Gom nhóm", () => new frmthemgomnhom());
            mo(them, "Xếp nhóm khung", () => new frmthemnhom_khung());
            mo(them, "Loại phụ cấp", () => new frmthemloaiphucap());
            mo(them, "Phụ cấp chung", () => new frmthemphucapchung());
            mo(them, "Loại tiền phạt", () => new frmthemloaitienphat());
            mo(them, "Quỹ", () => new frmthemquy());
            mo(them, "Quy định đi trễ", () => new frmthemquydinhditre());
            mo(them, "Loại chương trình", () => new frmthemloaichuongtrinh());
            mo(them, "Tiền chương trình", () => new frmthemtienchuongtrinh());
            mo(them, "Loại dụng cụ", () => new frmthemloaidungcu());
            mo(them, "Trừ tiền dụng cụ", () => new frmthemtrutiendungcu());
            mo(them, "Trừ tiền đồng phục", () => new frmthemtiendongphuc());

            // For edit entries the select's columns are written, in order, into the controls
            // listed after it: here l.nhanvien goes to txtmanv, hotennv to txthotennv and
            // luongcoban to txtluongcoban. A list must not name more controls than the select has
            // columns.
            mo(sua, "Lương cơ bản", () => new frmsualuongcoban { taikhoan = taikhoan },
                "select l.nhanvien,nv.hotennv,l.luongcoban from luongcoban l,nhanvien nv where nv.manv=l.nhanvien and l.id=@id", "txtmanv", "txthotennv", "txtluongcoban");
            mo(sua, "Dàn khung CSKH", () => new frmsuadankhung_cskh(),
                "select mucluong,dtfrom,dtto,trich,tieuchuan from dankhung_cskh where idcskh=@id", "txtmucluong", "txttu", "txtden", "txttrich", "txttieuchuan");
            mo(sua, "Dàn khung nhân viên", () => new frmsuadankhung_nhanvien(),
                "select thuong,dtfrom,dtto from dankhung_nhanvien where iddknv=@id", "txtmucluong", "txttu", "txtden");
            mo(sua, "Dàn khung PR nam", () => new frmsuadankhung_prnam(),
                "select mucluong,dtfrom,dtto,trich,tieuchuan from dankhung_prnam where idprn=@id", "txtmucluong", "txttu", "txtden", "txttrich", "txttieuchuan");
            mo(sua, "Dàn khung PR nữ", () => new frmsuadankhung_prnu(),
                "select mucluong,dtfrom,dtto,trich,tieuchuan from dankhung_prnu where idprn=@id", "txtmucluong", "txttu", "txtden", "txttrich", "txttieuchuan");
            mo(sua, "Dàn khung quản lý nhóm", () => new frmsuadankhung_qlnhom(),
                "select mucluong,dtfrom,dtto,trich,tieuchuan from dankhung_qlnhom where idqln=@id", "txtmucluong", "txttu", "txtden", "txttrich", "txttieuchuan");
            mo(sua, "Dàn khung quản lý PR", () => new frmsuadankhung_qlpr(),
                "select mucluong,dtfrom,dtto,trich,tieuchuan from dankhung_qlpr where idqlpr=@id", "txtmucluong", "txttu", "txtden", "txttrich", "txttieuchuan");
            mo(sua, "Dàn khung quản lý trực tiếp", () => new frmsuadankhung_qltructiep(),
                "select nv.hotennv,dk.dtfrom,dk.dtto,dk.trich,dk.tieuchuan from dankhung_qlttiep dk,nhanvien nv where nv.manv=dk.nhanvien and dk.idqltt=@id", "txtnhanvien", "txttu", "txtden", "txttrich", "txttieuchuan");
            mo(sua, "Gom nhóm", () => new frmsuagomnhom(), "select tennhom,ghichu from gomnhom where idgn=@id", "txttennhom", "txtghichu");
            // Checkbox targets take the column's bool; a NULL or non-bool value leaves them
            // unchecked.
            mo(sua, "Xếp nhóm khung", () => new frmsuanhom_khung(),
                "select nv.hotennv,x.aptieuchuan,x.chophepky from xemnhom_khung x,nhanvien nv where nv.manv=x.nhanvien and x.idxn=@id", "txttennv", "chk_aptieuchuan", "chk_kymoi");
            mo(sua, "Loại phụ cấp", () => new frmsualoaiphucap(), "select tenloaipc,sotienpc from loaiphucap where idlpc=@id", "txttenloai", "txtsotien");
            mo(sua, "Phụ cấp chung", () => new frmsuaphucapchung(),
                "select nv.hotennv,pc.kichhoat from phucapcodinh pc,nhanvien nv where nv.manv=pc.nhanvien and pc.idpccd=@id", "txttennv", "chk_xacnhan");
            // Only the employee name is prefilled here; the dialog's other fields stay as it opens
            // them.
            mo(sua, "Phụ cấp thêm", () => new frmsuaphucapthem { frmphucapthem_taikhoan = taikhoan },
                "select nv.hotennv from phucapthem pc,nhanvien nv where nv.manv=pc.nhanvien and pc.idpct=@id", "txttennv");
            mo(sua, "Loại tiền phạt", () => new frmsualoaitienphat(), "select tenloaitp,sotienp from loaitienphat where idltp=@id", "txttenloai", "txtsotien");
            mo(sua, "Tiền phạt", () => new frmsuatienphat(), "select nv.hotennv from tienphat tp,nhanvien nv where nv.manv=tp.nhanvien and tp.idtp=@id", "txttennv");
            mo(sua, "Loại khen thưởng", () => new frmsualoaikhenthuong(), "select tenloaikt,sotienkt from loaikhenthuong where idlkt=@id", "txttenloai", "txtsotien");
            mo(sua, "Khen thưởng", () => new frmsuakhenthuong(), "select nv.hotennv from khenthuong kt,nhanvien nv where nv.manv=kt.nhanvien and kt.idkt=@id", "txttennv");
            mo(sua, "Quỹ", () => new frmsuaquy(), "select tenquy,sotienq from quy where idtq=@id", "txttenloai", "txtsotien");
            mo(sua, "Đóng quỹ", () => new frmsuadongphi(),
                "select nv.hotennv,dq.kichhoat from dongquy dq,nhanvien nv where nv.manv=dq.nhanvien and dq.iddq=@id", "txttennv", "chk_xacnhan");
            mo(sua, "Quy định đi trễ", () => new frmsuaquydinhditre(),
                "select ditrefrom,ditreto,trutien,trungaycong from quydinhditre where idqddt=@id", "txttu", "txtden", "txttrutien", "txtngay");
            mo(sua, "Tiền chương trình", () => new frmsuatienchuongtrinh(), "select sotienct,noidung from tienchuongtrinh where idtct=@id", "txtsotien", "txtnoidung");
            mo(sua, "Trừ tiền dụng cụ", () => new frmsuatrutiendungcu(),
                "select nv.hotennv,t.sotiendc from trutiendungcu t,nhanvien nv where nv.manv=t.nhanvien and t.idtdc=@id", "txthotennv", "txtsotien");
            mo(sua, "Trừ tiền đồng phục", () => new frmsuatrutiendongphuc(),
                "select nv.hotennv,t.sotiendp,t.noidung from trutiendongphuc t,nhanvien nv where nv.manv=t.nhanvien and t.iddp=@id", "txthotennv", "txtsotien", "txtnoidung");
            mo(sua, "Tạm ứng", () => new frmsuatamung { taikhoan = taikhoan },
                "select t.nhanvien,nv.hotennv,t.sotienu,t.lydoung from tamung t,nhanvien nv where nv.manv=t.nhanvien and t.idtu=@id", "txtmanv", "txthotennv", "txtsotien", "txtlydo");
            mo(sua, "Tiền tip", () => new frmsuatientip(), "select nv.hotennv,t.sotient from tientip t,nhanvien nv where nv.manv=t.nhanvien and t.idtt=@id", "txthotennv", "txtsotien");

            menu.Items.Add(new ToolStripLabel("ID:"));
            menu.Items.Add(txtid);
            // The strip is added to Controls so it is drawn, and set as MainMenuStrip so it is the
            // form's primary menu.
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        /// <summary>
        /// What the month sheet that opens frmxemtungnhanvien hands it besides the code: the
        /// employee's name and the month, here the month of the employee's latest attendance day.
        /// </summary>
        private void thangcong(frmxemtungnhanvien f)
        {
            // One row per matching employee: column 0 is the name, and column 1 is the latest NGAY
            // in CHECKINOUT for that code, or NULL when the employee has no attendance rows. The
            // code is passed to @id as a string.
            DataTable tb = doc("select nv.HOTENNV,(select max(NGAY) from CHECKINOUT where NHANVIEN=nv.MANV) from NHANVIEN nv where nv.MANV=@id", f.txtmanv.Text);
            // No employee has that code: both fields stay as the form created them.
            if (tb.Rows.Count == 0) return;
            f.txthotennv.Text = tb.Rows[0][0].ToString();
            // Without attendance the month keeps its default; otherwise a latest day of
            // 2024-03-18, for example, puts that date in dt_thang.
            if (tb.Rows[0][1] != DBNull.Value) f.dt_thang.Value = (DateTime)tb.Rows[0][1];
        }

        /// <summary>
        /// Creates a top-level group and appends it to the strip at once, so groups appear in the
        /// order they are created.
        /// </summary>
        private ToolStripMenuItem nhom(string ten)
        {
            ToolStripMenuItem muc = new ToolStripMenuItem(ten);
            menu.Items.Add(muc);
            return muc;
        }

        /// <summary>
        /// Adds a menu entry that creates the form, gives an edit dialog the typed id and the
        /// columns of <paramref name="sql"/> (the record with that id as @id) in the public
        /// controls named <paramref name="o"/>, as the dialog's list would, then shows it.
        /// </summary>
        private void mo(ToolStripMenuItem nhom, string ten, Func<Form> tao, string sql = null, params string[] o)
        {
            // The handler captures tao, sql and o. Each click calls tao for a fresh form, so
            // clicking twice opens two independent windows.
            nhom.DropDownItems.Add(ten, null, (s, e) =>
            {
                Form f = tao();
                if (sql != null)
                {
                    // This runs before dien, even when the id is not a number, so the dialog
                    // always receives the raw text. Find searches nested containers, and a form
                    // with no TextBox named txtid is simply skipped.
                    foreach (TextBox id in f.Controls.Find("txtid", true).OfType<TextBox>()) id.Text = txtid.Text;
                    dien(f, sql, o);
                }
                // Show rather than ShowDialog, so the menu stays usable while the form is open.
                f.Show();
            });
        }

        private void dien(Form f, string sql, string[] o)
        {
            int so;
            // A blank or non-numeric id fills nothing; the form is still shown with its defaults.
            if (!int.TryParse(txtid.Text, out so)) return;
            // The id is passed as an int, so @id is compared as a number.
            DataTable tb = doc(sql, so);
            // The Rows.Count test ends the loop at once when no record has that id; only the first
            // row is ever used.
            for (int i = 0; tb.Rows.Count > 0 && i < o.Length; i++)
            {
                object v = tb.Rows[0][i];
                // Find searches nested controls. If no control has the name, indexing [0] throws,
                // so every name in o must exist on the form.
                Control c = f.Controls.Find(o[i], true)[0];
                // Decimals go through double so the text carries no trailing scale: 30000.00m
                // becomes "30000" instead of "30000.00". Other values, DBNull included, go through
                // Convert.ToString, and DBNull gives empty text.
                if (c is CheckBox) ((CheckBox)c).Checked = v is bool && (bool)v;
                else c.Text = Convert.ToString(v is decimal ? (double)(decimal)v : v);
            }
        }

        /// <summary>The rows of a query on the record named by @id.</summary>
        private static DataTable doc(string sql, object id)
        {
            // Returns an empty table, never null, when nothing matches.
            DataTable tb = new DataTable();
            // Both the connection and the adapter are disposed when the block ends; Fill opens a
            // closed connection itself and closes it again.
            using (SqlConnection con = new CauHinhSerVer_version2.clsKetNoi().GetConnect())
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                // AddWithValue infers the SQL type from id: an int when called from dien, a string
                // when called from thangcong.
                da.SelectCommand.Parameters.AddWithValue("@id", id);
                da.Fill(tb);
            }
            return tb;
        }
    }
}
