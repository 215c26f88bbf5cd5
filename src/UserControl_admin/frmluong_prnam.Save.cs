/*
 * Handles the salary entry for one employee on this form. It clears the entry fields when the
 * selected employee changes, reformats the "other bonus" box with group separators as the user
 * types, validates the input, and saves one row to the bangluong table. Saving first calls the
 * validator, which must return "ok"; only then are the text boxes parsed and the insert run, after
 * which a history entry is written and the payslip form is shown. The bonus box reformats itself
 * through the shared _fthuongkhac flag, which keeps the TextChanged event raised by its own
 * rewrite from being handled as new input.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace BralaLio.UserControl_admin
{
    public partial class frmluong_prnam : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Resets every amount box to "0" and unbinds both grids, so no figures from the previous
        /// employee carry into the next calculation.
        /// </summary>
        private void xoatext_thaydoinhanvien()
        {
            txtmucluong.Text = "0";
            txtngaycong.Text = "0";
            txtnghitinhluong.Text = "0";
            txtnghikhongluong.Text = "0";
            txttongcong.Text = "0";
            txttienluong.Text = "0";
            txtphucapchung.Text = "0";
            txtphucapkhac.Text = "0";
            txtthuongkhung.Text = "0";
            txtthuongkhac.Text = "0";
            txtthanhtien.Text = "0";
            txttienphat.Text = "0";
            txtdungcu.Text = "0";
            txtdongquy.Text = "0";
            txttruno.Text = "0";
            txtdongphuc.Text = "0";
            txttieuchuan_dankhung.Text = "0";
            txtsltrongtieuchuan.Text = "0";
            txtthanhtien_trongtieuchuan.Text = "0";
            txtslngoaitieuchuan.Text = "0";
            txtthanhtien_ngoaitieuchuan.Text = "0";
            txttongtien_lotieuchuan.Text = "0";
            txttientip.Text = "0";
            txtthuclanh.Text = "0";

            dgv_lotieuchuan.DataSource = null;
            dgv_ngoaitieuchuan.DataSource = null;

        }
        private void txtthuongkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // When the flag is true, the text is user input and is parsed and rewritten. The
                // flag is cleared first so the TextChanged raised by that rewrite lands in the
                // else branch, which restores the flag and moves the caret to the end.
                if (_fthuongkhac)
                {
                    string tc = txtthuongkhac.Text;
                    if (string.IsNullOrEmpty(tc)) { return; }
                    int k = tc.IndexOf('.');
                    string y;
                    if (k == -1)
                    { }
                    else
                    {
                        // A trailing dot or a decimal part of exactly "0" (as in "12." or "12.0")
                        // returns early and leaves the text unchanged, so the user can keep typing
                        // decimals; these returns also skip the thanhtien call below.
                        if (k == tc.Length - 1 || tc.Substring(k + 1) == "0") { return; }
                        y = tc.Substring(k + 1, 1);
                        if (!string.IsNullOrEmpty(y))
                        { }
                    }
                    double z = Double.Parse(txtthuongkhac.Text.Trim(new Char[] { ',' }));
                    _fthuongkhac = false;
                    // Formats with the current culture's group separator, so 1234.5 becomes
                    // "1,234.5" under en-US; "##" keeps at most two decimals.
                    txtthuongkhac.Text = z.ToString("0,00.##");
                }
                else
                {
                    _fthuongkhac = true;
                    txtthuongkhac.Select(txtthuongkhac.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                // After a parse failure the message is shown, and execution still falls through to
                // thanhtien.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }

            // Recalculates the totals; the nested TextChanged raised by the rewrite also reaches
            // this call.
            thanhtien();
        }

        /// <summary>
        /// Returns "ok" when the input is acceptable, otherwise the collected warnings, each
        /// starting with a newline.
        /// </summary>
        private string kiemtra_giatrinhap()
        {

            String s = "";
            double a;
            // An empty working-days box is not checked; a non-empty one must parse as a number
            // above zero, so "0" or "abc" adds a warning.
            if (txtngaycong.Text != "")
            {
                if (!double.TryParse(txtngaycong.Text.ToString(), out a) || a <= 0)
                {
                    s = s + "\n Kiểm tra lại ngày công của nhân viên này !";
                }
            }

            // Confirms that the employee code in lb_manv exists in nhanvien; single quotes are
            // doubled so the code stays inside the string literal.
            String sql = "select manv from nhanvien where manv='" + lb_manv.Text.Replace("'", "''") + "'";
            DataTable dt = tv.Excute_Query(sql);
            if (!(dt.Rows.Count > 0))
            {
                s = s + "\n Chọn nhân viên trước !";
            }

            if (s.Length > 0) { return s; }
            return "ok";
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            // Validation must pass before any box is parsed; a failure lists all warnings and
            // stops.
            string kiemtra = kiemtra_giatrinhap();
            if (kiemtra != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                string songaychuan = txtsongayquydinh.Text;
                // Trim removes commas only at the ends of the text, not group separators inside
                // it. Any box that fails to parse throws and jumps to the catch, so nothing is
                // inserted.
                double mucluong = double.Parse(txtmucluong.Text.Trim(new Char[] { ',' }));
                string ngaycong = txtngaycong.Text;
                string nghitinhluong = txtnghitinhluong.Text;
                string nghikhongluong = txtnghikhongluong.Text;
                string tongngaycong = txttongngaycong.Text;
                double tienluong = double.Parse(txttienluong.Text.Trim(new Char[] { ',' }));
                double phucapchung = double.Parse(txtphucapchung.Text.Trim(new Char[] { ',' }));
                double phucaprieng = double.Parse(txtphucapkhac.Text.Trim(new Char[] { ',' }));
                double thuongkhung = double.Parse(txtthuongkhung.Text.Trim(new Char[] { ',' }));
                double thuongkhac = double.Parse(txtthuongkhac.Text.Trim(new Char[] { ',' }));
                double thanhtien = double.Parse(txtthanhtien.Text.Trim(new Char[] { ',' }));
                double tienphat = double.Parse(txttienphat.Text.Trim(new Char[] { ',' }));
                double dungcu = double.Parse(txtdungcu.Text.Trim(new Char[] { ',' }));
                double dongquy = double.Parse(txtdongquy.Text.Trim(new Char[] { ',' }));
                double truno = double.Parse(txttruno.Text.Trim(new Char[] { ',' }));
                double dongphuc = double.Parse(txtdongphuc.Text.Trim(new Char[] { ',' }));
                double tongcong = double.Parse(txttongcong.Text.Trim(new Char[] { ',' }));
                // These three totals are parsed without trimming commas.
                double thanhtien_trongtieuchuan = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                double thanhtien_ngoaitieuchuan = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                double tongtien_lotieuchuan = double.Parse(txttongtien_lotieuchuan.Text.ToString());
                string tientip = txttientip.Text;
                double thuclanh = double.Parse(txtthuclanh.Text.Trim(new Char[] { ',' }));

                // Values follow the column order: ngay_ky receives the standard-days box, ngaylap
                // today's date, and hethong the current timestamp. Dates are written as MM/dd/yyyy
                // and numbers in their default string form.
                String sql = "insert into bangluong(nhanvien,tungay,denngay,ngaylap,ngay_ky,mucluong,ngaycong,nghitinhluong,nghikhongluong,";
                sql += " tongngaycong,tienluong,phucapchung,phucaprieng,thuong,thuongkhac,thanhtien,tienphat,dungcu,dongquy,tientruno,dongphuc,";
                sql += " tongcong,lotrongtieuchuan,longoaitieuchuan,tonglotieuchuan,tientip,thuclanh,hethong)";
                sql = sql + " values(N'" + lb_manv.Text.Replace("'", "''") + "',N'" + dtfrom.Value.ToString("MM/dd/yyyy") + "',N'" + dtto.Value.ToString("MM/dd/yyyy") + "',";
                sql = sql + " N'" + DateTime.Now.ToString("MM/dd/yyyy") + "',N'" + songaychuan.Replace("'", "''") + "',N'" + mucluong + "',N'" + ngaycong.Replace("'", "''") + "',N'" + nghitinhluong.Replace("'", "''") + "',";
                sql = sql + " N'" + nghikhongluong.Replace("'", "''") + "',N'" + tongngaycong.Replace("'", "''") + "',N'" + tienluong + "',N'" + phucapchung + "',N'" + phucaprieng + "',N'" + thuongkhung + "',";
                sql = sql + " N'" + thuongkhac + "',N'" + thanhtien + "',N'" + tienphat + "',N'" + dungcu + "',N'" + dongquy + "',N'" + truno + "',";
                sql = sql + " N'" + dongphuc + "',N'" + tongcong + "',N'" + thanhtien_trongtieuchuan + "',N'" + thanhtien_ngoaitieuchuan + "',N'" + tongtien_lotieuchuan + "',N'" + tientip.Replace("'", "''") + "',N'" + thuclanh + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";

                tv.Excute_NonQuery(sql);
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu Thành Công !", "Thông Báo");

                // The history entry and the payslip dialog come only after a successful insert.
                tv.ghilichsu(frmluong_prnam_taikhoan, "Danh Mục Tính Lương PR Nam", "Thêm Bảng Lương");

                frminbangluong frminbangluong = new frminbangluong();
                frminbangluong.ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors are both shown to the user and written to the error log.
                MessageBox.Show(ex.Message, "Lỗi lưu dữ liệu");
                tv.ErrorLog(ex.Message);
            }
        }
    }
}
