/*
 * Clears, formats, validates and saves one employee's payroll on this form. Amount text boxes hold
 * comma-grouped numbers, so the code strips edge commas and parses them before use. The save path
 * calls kiemtra_giatrinhap first, and only when it returns "ok" does btnluu_Click read every
 * field, build one INSERT into bangluong and send it through tv. The bonus box formats itself as
 * the user types, guarded by the _fthuongkhac flag, and then calls thanhtien to recompute the
 * total.
 */
namespace BralaLio.UserControl_admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmluong_prnu : OfficeForm
    {
        /// <summary>
        /// Puts "0" in every amount and day-count box this method lists and unbinds both standard
        /// grids, so no figures from the previous employee stay visible. txtsongayquydinh and
        /// txttongngaycong are not among the boxes it resets.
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
                // Setting Text inside this handler raises TextChanged again. Clearing _fthuongkhac
                // before the assignment sends that nested call to the else branch, which sets the
                // flag back and moves the caret to the end, so the handler does not loop.
                if (_fthuongkhac)
                {
                    string str = this.txtthuongkhac.Text;
                    if (string.IsNullOrEmpty(str))
                    {
                        // This return, and the one below, leave before thanhtien, so an empty or
                        // half-typed value does not change the total.
                        return;
                    }
                    int index = str.IndexOf('.');
                    if (index != -1)
                    {
                        // A trailing decimal point is left as typed until the next digit arrives.
                        if (index == str.Length - 1 || str.Substring(index + 1) == "0")
                        {
                            return;
                        }
                        string str2 = str.Substring(index + 1, 1);
                    }
                    // Trim only removes commas at the start or end. Grouping commas in the middle
                    // are handled by double.Parse under the current culture. Text it cannot parse
                    // throws and goes to the catch below.
                    double num2 = double.Parse(this.txtthuongkhac.Text.Trim(new char[] { ',' }));
                    this._fthuongkhac = false;
                    // In a culture that groups with commas, 1234.5 is shown as "1,234.5". The
                    // nested TextChanged raised here runs the else branch and calls thanhtien
                    // once, and this outer call then calls it again at the end.
                    this.txtthuongkhac.Text = num2.ToString("0,00.##");
                }
                else
                {
                    this._fthuongkhac = true;
                    this.txtthuongkhac.Select(this.txtthuongkhac.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Giá trị nhập vào là số.");
            }
            // This also runs after a parse error, so the total is recomputed from the other
            // fields.
            this.thanhtien();
        }

        private static string chuoi_sql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Hara becomes O''Hara. A null input comes back as null, and string
            // concatenation then adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the sentinel "ok" when there are no problems, otherwise every message joined by
        /// newlines. An empty day count skips the day check, and a non-numeric one is reported as a
        /// problem.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string str = "";
            double num = 0.0;
            if (this.txtngaycong.Text != "")
            {
                if (!double.TryParse(this.txtngaycong.Text.ToString(), out num) || num <= 0.0)
                {
                    str += "\n Kiểm tra lại ngày công của nhân viên này !";
                }
            }
            // Checks that the employee code in lb_manv exists in nhanvien. An empty label or an
            // unknown code gives zero rows and adds the "choose an employee" message.
            string sql = "select manv from nhanvien where manv='" + chuoi_sql(this.lb_manv.Text) + "'";
            if (this.tv.Excute_Query(sql).Rows.Count <= 0)
            {
                str += "\n Chọn nhân viên trước !";
            }
            // Each message starts with a newline, so any non-empty string means at least one check
            // failed.
            if (str.Length > 0)
            {
                return str;
            }
            return "ok";
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            string str = this.kiemtra_giatrinhap();
            if (str != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + str, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    string insert;
                    string str3 = this.txtsongayquydinh.Text;
                    string str4 = this.txtmucluong.Text;
                    // All parsing happens before the INSERT is built, so a value that cannot be
                    // parsed throws into the catch and no row is written.
                    double num = double.Parse(str4.Trim(new char[] { ',' }));
                    string str5 = this.txtngaycong.Text;
                    string str6 = this.txtnghitinhluong.Text;
                    string str7 = this.txtnghikhongluong.Text;
                    string str8 = this.txttongngaycong.Text;
                    string str9 = this.txttienluong.Text;
                    double num2 = double.Parse(str9.Trim(new char[] { ',' }));
                    string str10 = this.txtphucapchung.Text;
                    double num3 = double.Parse(str10.Trim(new char[] { ',' }));
                    string str11 = this.txtphucapkhac.Text;
                    double num5 = double.Parse(str11.Trim(new char[] { ',' }));
                    string str12 = this.txtthuongkhung.Text;
                    double num6 = double.Parse(str12.Trim(new char[] { ',' }));
                    string str13 = this.txtthuongkhac.Text;
                    double num7 = double.Parse(str13.Trim(new char[] { ',' }));
                    string str14 = this.txtthanhtien.Text;
                    double num8 = double.Parse(str14.Trim(new char[] { ',' }));
                    string str15 = this.txttienphat.Text;
                    double num9 = double.Parse(str15.Trim(new char[] { ',' }));
                    string str16 = this.txtdungcu.Text;
                    double num10 = double.Parse(str16.Trim(new char[] { ',' }));
                    string str17 = this.txtdongquy.Text;
                    double num11 = double.Parse(str17.Trim(new char[] { ',' }));
                    string str18 = this.txttruno.Text;
                    double num12 = double.Parse(str18.Trim(new char[] { ',' }));
                    string str19 = this.txtdongphuc.Text;
                    double num13 = double.Parse(str19.Trim(new char[] { ',' }));
                    string str20 = this.txttongcong.Text;
                    double num14 = double.Parse(str20.Trim(new char[] { ',' }));
                    // These three standard totals are parsed without trimming commas, so they rely
                    // on double.Parse accepting the grouping.
                    double num15 = double.Parse(this.txtthanhtien_trongtieuchuan.Text.ToString());
                    double num16 = double.Parse(this.txtthanhtien_ngoaitieuchuan.Text.ToString());
                    double num17 = double.Parse(this.txttongtien_lotieuchuan.Text.ToString());
                    string str21 = this.txttientip.Text;
                    string str22 = this.txtthuclanh.Text;
                    double num18 = double.Parse(str22.Trim(new char[] { ',' }));
                    // There are 28 columns, matched in order to the values below. ngay_ky takes
                    // txtsongayquydinh, phucaprieng takes txtphucapkhac, thuong takes
                    // txtthuongkhung, ngaylap takes today's date, and hethong takes the current
                    // date and time.
                    insert = "insert into bangluong(nhanvien,tungay,denngay,ngaylap,ngay_ky,mucluong,ngaycong,nghitinhluong,nghikhongluong,";
                    insert += " tongngaycong,tienluong,phucapchung,phucaprieng,thuong,thuongkhac,thanhtien,tienphat,dungcu,dongquy,tientruno,dongphuc,";
                    insert += " tongcong,lotrongtieuchuan,longoaitieuchuan,tonglotieuchuan,tientip,thuclanh,hethong)";
                    // Dates are written as MM/dd/yyyy text, and every value, numbers included, is
                    // sent as an N'' string literal. Numbers use ToString under the current
                    // culture.
                    insert += " values(N'" + chuoi_sql(this.lb_manv.Text) + "',N'" + this.dtfrom.Value.ToString("MM/dd/yyyy") + "',N'" + this.dtto.Value.ToString("MM/dd/yyyy") + "',";
                    insert += " N'" + DateTime.Now.ToString("MM/dd/yyyy") + "',N'" + chuoi_sql(str3) + "',N'" + num.ToString() + "',N'" + chuoi_sql(str5) + "',N'" + chuoi_sql(str6) + "',";
                    insert += " N'" + chuoi_sql(str7) + "',N'" + chuoi_sql(str8) + "',N'" + num2.ToString() + "',N'" + num3.ToString() + "',N'" + num5 + "',";
                    insert += " N'" + num6.ToString() + "',N'" + num7.ToString() + "',N'" + num8.ToString() + "',N'" + num9.ToString() + "',N'" + num10.ToString() + "',N'" + num11.ToString() + "',";
                    insert += " N'" + num12.ToString() + "',N'" + num13.ToString() + "',N'" + num14.ToString() + "',N'" + num15 + "',N'" + num16.ToString() + "',";
                    insert += " N'" + num17.ToString() + "',N'" + chuoi_sql(str21.ToString()) + "',N'" + num18.ToString() + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    // The row is inserted before the confirmation, the history entry and the print
                    // form. If any later step throws, the catch shows an error even though the row
                    // is already saved.
                    this.tv.Excute_NonQuery(insert);
                    MessageBoxEx.Show("Lưu Thành Công !", "Thông Báo");
                    this.tv.ghilichsu(this.frmluong_prnu_taikhoan, "Danh Mục Tính Lương PR Nữ", "Thêm Bảng Lương");
                    frminbangluong luong = new frminbangluong();
                    // The print form is modal, so this handler does not return until the user
                    // closes it.
                    luong.ShowDialog();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Lỗi lưu dữ liệu");
                    // The failure is shown to the user and also passed to tv.ErrorLog.
                    this.tv.ErrorLog(exception.Message);
                }
            }
        }
    }
}
