/*
 * Reformats two amount boxes with thousands grouping as the user types, and on save validates the
 * entry and writes one row to bangluong. Both amount handlers use a flag field that is true at
 * rest. While the flag is true, the handler reformats the text. The TextChanged raised by its own
 * Text assignment sees false, resets the flag and only moves the caret. After formatting, one box
 * calls tongcong() and the other calls thanhtien(). btnluu_Click runs kiemtra_giatrinhap() first
 * and stops on any message; otherwise it parses every amount box, inserts one row, records a
 * history entry through tv.ghilichsu and opens frminbangluong modally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_nhomtruong : DevComponents.DotNetBar.OfficeForm
    {
        private void txttongtien_lotieuchuan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_flotieuchuan == true)
                {
                    string str = txttongtien_lotieuchuan.Text;
                    // Empty text returns out of the whole handler, so clearing the box does not
                    // call tongcong() below.
                    if (string.IsNullOrEmpty(str)) return;
                    int dotpos = str.IndexOf('.');
                    string after;
                    if (dotpos == -1)
                    { }
                    else
                    {
                        // A trailing dot or exactly one zero after the dot returns early so
                        // decimals can be typed. "1,500." and "1,500.0" stay as typed, while
                        // "1,500.25" is parsed and shown as "1,500.25".
                        if (dotpos == str.Length - 1 || str.Substring(dotpos + 1) == "0") return;
                        after = str.Substring(dotpos + 1, 1);
                        if (!string.IsNullOrEmpty(after))
                        { }
                    }
                    // Trim strips commas only at the ends. Inner grouping such as "1,500" is
                    // accepted by double.Parse's default style, giving 1500 in a culture that
                    // groups with commas. Non-numeric text throws into the catch with the flag
                    // still true.
                    double value = double.Parse(txttongtien_lotieuchuan.Text.Trim(new char[] { ',' }));
                    _flotieuchuan = false;
                    // Format "0,00.##" gives 1500 as "1,500", 7 as "07" and 1500.256 as
                    // "1,500.26".
                    txttongtien_lotieuchuan.Text = value.ToString("0,00.##");
                }
                else
                {
                    _flotieuchuan = true;
                    txttongtien_lotieuchuan.Select(txttongtien_lotieuchuan.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // This runs on both the outer and the nested call, so tongcong() is evaluated twice
            // per reformat. It also runs after a parse error, because the catch does not return.
            tongcong();
        }
        private void txtthuongkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuongkhac == true)
                {
                    string str = txtthuongkhac.Text;
                    if (string.IsNullOrEmpty(str)) return;
                    int dotpos = str.IndexOf('.');
                    string after;
                    if (dotpos == -1)
                    { }
                    else
                    {
                        if (dotpos == str.Length - 1 || str.Substring(dotpos + 1) == "0") return;
                        after = str.Substring(dotpos + 1, 1);
                        if (!string.IsNullOrEmpty(after))
                        { }
                    }
                    double value = double.Parse(txtthuongkhac.Text.Trim(new char[] { ',' }));
                    _fthuongkhac = false;
                    txtthuongkhac.Text = value.ToString("0,00.##");
                }
                else
                {
                    _fthuongkhac = true;
                    txtthuongkhac.Select(txtthuongkhac.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // This box feeds thanhtien() rather than tongcong(), with the same double call and the
            // same call after an error.
            thanhtien();
        }
        /// <summary>
        /// Returns "ok" when every check passes; otherwise it returns the collected messages, each
        /// starting with a newline, which the caller shows.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string a = "";
            double dcong;
            // An empty txtngaycong is not checked at all. Text that fails to parse becomes 0 and
            // is flagged together with zero or negative values, so "abc", "0" and "-1" each add
            // the message.
            if (txtngaycong.Text != "")
            {
                if (!double.TryParse(txtngaycong.Text.ToString(), out dcong)) dcong = 0;
                if (dcong <= 0)
                {
                    a += "\n Kiểm tra lại ngày công của nhân viên này !";
                }
            }
            // The code in lb_manv must exist in nhanvien. Its quotes are doubled so a code with an
            // apostrophe stays inside the literal. A result with no rows adds the second message.
            string queryspxem = "select manv from nhanvien where manv='" + lb_manv.Text.Replace("'", "''") + "'";
            DataTable dsspxem = tv.Excute_Query(queryspxem);
            if (!(dsspxem.Rows.Count > 0))
            {
                a += "\n Chọn nhân viên trước !";
            }
            if (a.Length > 0)
            {
                return a;
            }
            else
            {
                return "ok";
            }
        }
        private void btnluu_Click(object sender, EventArgs e)
        {
            // Validation runs before any parsing, so a bad entry stops the save without reaching
            // the database.
            string kiemtranhapdulieu = kiemtra_giatrinhap();
            if (kiemtranhapdulieu != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtranhapdulieu, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                string songayquydinh = txtsongayquydinh.Text.Replace("'", "''");
                // Amount boxes hold grouped text such as "2,500,000", which parses to 2500000, and
                // that plain number is what goes into the insert. An empty or non-numeric amount
                // box throws here, and nothing is inserted.
                double mucluong = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                string ngaycong = txtngaycong.Text.Replace("'", "''");
                string nghitinhluong = txtnghitinhluong.Text.Replace("'", "''");
                string nghikhongluong = txtnghikhongluong.Text.Replace("'", "''");
                string tongngaycong = txttongngaycong.Text.Replace("'", "''");
                double tienluong = double.Parse(txttienluong.Text.Trim(new char[] { ',' }));
                double phucapchung = double.Parse(txtphucapchung.Text.Trim(new char[] { ',' }));
                double phucapkhac = double.Parse(txtphucapkhac.Text.Trim(new char[] { ',' }));
                double thuongkhung = double.Parse(txtthuongkhung.Text.Trim(new char[] { ',' }));
                double thuongkhac = double.Parse(txtthuongkhac.Text.Trim(new char[] { ',' }));
                double thanhtien = double.Parse(txtthanhtien.Text.Trim(new char[] { ',' }));
                double tienphat = double.Parse(txttienphat.Text.Trim(new char[] { ',' }));
                double dungcu = double.Parse(txtdungcu.Text.Trim(new char[] { ',' }));
                double dongquy = double.Parse(txtdongquy.Text.Trim(new char[] { ',' }));
                double tientruno = double.Parse(txttruno.Text.Trim(new char[] { ',' }));
                double dongphuc = double.Parse(txtdongphuc.Text.Trim(new char[] { ',' }));
                double tongcong = double.Parse(txttongcong.Text.Trim(new char[] { ',' }));
                // These three are parsed without trimming; double.Parse's default style still
                // accepts group separators inside the number.
                double thanhtien_trongtieuchuan = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                double thanhtien_ngoaitieuchuan = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                double tongtien_lotieuchuan = double.Parse(txttongtien_lotieuchuan.Text.ToString());
                string tientip = txttientip.Text.Replace("'", "''");
                double thuclanh = double.Parse(txtthuclanh.Text.Trim(new char[] { ',' }));
                // Values map to columns by position. ngaylap gets today's date, ngay_ky gets the
                // txtsongayquydinh text, phucaprieng gets txtphucapkhac, thuong gets
                // txtthuongkhung, the three lo columns get the in, out and combined over-standard
                // amounts, and hethong gets the current date and time.
                string qr = "insert into bangluong(nhanvien,tungay,denngay,ngaylap,ngay_ky,mucluong,ngaycong,nghitinhluong,nghikhongluong,";
                qr += " tongngaycong,tienluong,phucapchung,phucaprieng,thuong,thuongkhac,thanhtien,tienphat,dungcu,dongquy,tientruno,dongphuc,";
                qr += " tongcong,lotrongtieuchuan,longoaitieuchuan,tonglotieuchuan,tientip,thuclanh,hethong)";
                // Dates go in as MM/dd/yyyy text inside N'...' literals, and the numbers are also
                // sent as quoted text.
                qr += " values(N'" + lb_manv.Text.Replace("'", "''") + "'" + ",N'" + dtfrom.Value.ToString("MM/dd/yyyy") + "'" + ",N'" + dtto.Value.ToString("MM/dd/yyyy") + "',";
                qr += " N'" + DateTime.Now.ToString("MM/dd/yyyy") + "'" + ",N'" + songayquydinh + "'" + ",N'" + mucluong + "'" + ",N'" + ngaycong + "'" + ",N'" + nghitinhluong + "',";
                qr += " N'" + nghikhongluong + "',N'" + tongngaycong + "'" + ",N'" + tienluong + "'" + ",N'" + phucapchung + "'" + ",N'" + phucapkhac + "'" + ",N'" + thuongkhung + "',";
                qr += " N'" + thuongkhac + "'" + ",N'" + thanhtien + "'" + ",N'" + tienphat + "'" + ",N'" + dungcu + "'" + ",N'" + dongquy + "',";
                qr += " N'" + tientruno + "'" + ",N'" + dongphuc + "'" + ",N'" + tongcong + "'" + ",N'" + thanhtien_trongtieuchuan + "'" + ",N'" + thanhtien_ngoaitieuchuan + "',";
                qr += " N'" + tongtien_lotieuchuan + "'" + ",N'" + tientip + "'" + ",N'" + thuclanh + "'" + ",N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                // The success box, the history entry and the print dialog follow only if this call
                // returns without throwing.
                tv.Excute_NonQuery(qr);
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu Thành Công !", "Thông Báo");

                // ghi lịch sử
                tv.ghilichsu(frmluong_nhomtruong_taikhoan, "Danh Mục Tính Lương Nhóm Trưởng", "Thêm Bảng Lương");

                // The dialog is modal, so the click handler finishes only after it is closed.
                frminbangluong inbangluong = new frminbangluong();
                inbangluong.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lưu dữ liệu");
                // Errors from parsing, the insert, the history call or the print dialog all end
                // here. One raised after the insert leaves the row already saved.
                tv.ErrorLog(ex.Message);
            }
        }

        private void txtsltrongtieuchuan_TextChanged(object sender, EventArgs e)
        {

        }      
    }
}
