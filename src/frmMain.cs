using System;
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
        public readonly string taikhoan;
        public readonly MenuStrip menu = new MenuStrip();
        public readonly ToolStripTextBox txtid = new ToolStripTextBox { Name = "txtid", ToolTipText = "ID bản ghi cần sửa" };

        public frmMain(string taikhoan)
        {
            this.taikhoan = taikhoan;
            Text = "BralaLio - Quản trị (" + taikhoan + ")";
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterScreen;
            IsMdiContainer = false;

            ToolStripMenuItem chamcong = nhom("Chấm Công"), nhanvien = nhom("Nhân Viên"), luong = nhom("Tính Lương"),
                them = nhom("Thêm"), sua = nhom("Sửa");
            mo(chamcong, "Chấm công vân tay", () => new frmchamcong { frmchamcong_taikhoan = taikhoan });
            mo(chamcong, "Bảng công chi tiết", () => new frmbangcongchitiet { frmghinhanbangcong_taikhoan = taikhoan });
            mo(chamcong, "Lịch nghỉ", () => { var f = new frmlichnghi { frmxeplich_taikhoan = taikhoan }; f.txzttaikhoan.Text = taikhoan; return f; });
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

            mo(sua, "Lương cơ bản", () => new frmsualuongcoban { taikhoan = taikhoan });
            mo(sua, "Dàn khung CSKH", () => new frmsuadankhung_cskh());
            mo(sua, "Dàn khung nhân viên", () => new frmsuadankhung_nhanvien());
            mo(sua, "Dàn khung PR nam", () => new frmsuadankhung_prnam());
            mo(sua, "Dàn khung PR nữ", () => new frmsuadankhung_prnu());
            mo(sua, "Dàn khung quản lý nhóm", () => new frmsuadankhung_qlnhom());
            mo(sua, "Dàn khung quản lý PR", () => new frmsuadankhung_qlpr());
            mo(sua, "Dàn khung quản lý trực tiếp", () => new frmsuadankhung_qltructiep());
            mo(sua, "Gom nhóm", () => new frmsuagomnhom());
            mo(sua, "Xếp nhóm khung", () => new frmsuanhom_khung());
            mo(sua, "Loại phụ cấp", () => new frmsualoaiphucap());
            mo(sua, "Phụ cấp chung", () => new frmsuaphucapchung());
            mo(sua, "Phụ cấp thêm", () => new frmsuaphucapthem { frmphucapthem_taikhoan = taikhoan });
            mo(sua, "Loại tiền phạt", () => new frmsualoaitienphat());
            mo(sua, "Tiền phạt", () => new frmsuatienphat());
            mo(sua, "Loại khen thưởng", () => new frmsualoaikhenthuong());
            mo(sua, "Khen thưởng", () => new frmsuakhenthuong());
            mo(sua, "Quỹ", () => new frmsuaquy());
            mo(sua, "Đóng quỹ", () => new frmsuadongphi());
            mo(sua, "Quy định đi trễ", () => new frmsuaquydinhditre());
            mo(sua, "Tiền chương trình", () => new frmsuatienchuongtrinh());
            mo(sua, "Trừ tiền dụng cụ", () => new frmsuatrutiendungcu());
            mo(sua, "Trừ tiền đồng phục", () => new frmsuatrutiendongphuc());
            mo(sua, "Tạm ứng", () => new frmsuatamung { taikhoan = taikhoan });
            mo(sua, "Tiền tip", () => new frmsuatientip());

            menu.Items.Add(new ToolStripLabel("ID:"));
            menu.Items.Add(txtid);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        /// <summary>
        /// What the month sheet that opens frmxemtungnhanvien hands it besides the code: the
        /// employee's name and the month, here the month of the employee's latest attendance day.
        /// </summary>
        private void thangcong(frmxemtungnhanvien f)
        {
            System.Data.DataTable tb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlConnection con = new CauHinhSerVer_version2.clsKetNoi().GetConnect())
            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(
                "select nv.HOTENNV,(select max(NGAY) from CHECKINOUT where NHANVIEN=nv.MANV) from NHANVIEN nv where nv.MANV=@manv", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@manv", f.txtmanv.Text);
                da.Fill(tb);
            }
            if (tb.Rows.Count == 0) return;
            f.txthotennv.Text = tb.Rows[0][0].ToString();
            if (tb.Rows[0][1] != DBNull.Value) f.dt_thang.Value = (DateTime)tb.Rows[0][1];
        }

        private ToolStripMenuItem nhom(string ten)
        {
            ToolStripMenuItem muc = new ToolStripMenuItem(ten);
            menu.Items.Add(muc);
            return muc;
        }

        private void mo(ToolStripMenuItem nhom, string ten, Func<Form> tao)
        {
            nhom.DropDownItems.Add(ten, null, (s, e) =>
            {
                Form f = tao();
                TextBox id = f.Controls.Find("txtid", true).Length > 0 ? f.Controls.Find("txtid", true)[0] as TextBox : null;
                if (id != null) id.Text = txtid.Text;
                f.Show();
            });
        }
    }
}
