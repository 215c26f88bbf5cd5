/*
 * Adds rows to the gomnhom table. Both buttons run the same name check and the same INSERT of name
 * and note through the clsKetNoi connection. Lưu && Thêm then clears the boxes and stays open for
 * the next entry, while Lưu && Đóng closes the form. Only tennhom and ghichu are written.
 */
#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace BralaLio.UserControl_admin
{
    public partial class frmthemgomnhom : OfficeForm
    {
        private CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmthemgomnhom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "ok" when the name box is non-empty, otherwise the collected messages, which
        /// callers show after a header line; a name of only spaces still passes.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string loi = "";
            if (txttennhom.Text == "")
            {
                loi += "\n Tên nhóm không được bỏ trống !";
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            return "ok";
        }

        /// <summary>
        /// Clears only the two input boxes, so the success message in the status bar stays visible
        /// for the next entry.
        /// </summary>
        private void xoatext()
        {
            txttennhom.Text = "";
            txtghichu.Text = "";
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string sql = "insert into gomnhom(tennhom,ghichu)";
                // Each single quote is doubled, so O'Brien becomes O''Brien and stays inside its
                // N'...' literal.
                sql += " values(N'" + txttennhom.Text.Replace("'", "''") + "',N'" + txtghichu.Text.Replace("'", "''") + "')";
                tv.Excute_NonQuery(sql);
                label_thongbao.Text = "Thêm Thành Công !";
                // Runs only after the insert returns without throwing, so on failure the typed
                // values remain for a retry.
                xoatext();
            }
            catch (Exception ex)
            {
                // The message is shown and also passed to the connection's error log; the form
                // stays open.
                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                tv.ErrorLog(ex.Message);
                return;
            }
        }

        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string sql = "insert into gomnhom(tennhom,ghichu)";
                sql += " values(N'" + txttennhom.Text.Replace("'", "''") + "',N'" + txtghichu.Text.Replace("'", "''") + "')";
                tv.Excute_NonQuery(sql);
                label_thongbao.Text = "Thêm Thành Công !";
                // Reached only when the insert did not throw; a failure leaves the form open
                // through the catch below.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                tv.ErrorLog(ex.Message);
                return;
            }
        }
    }
}
