/*
 * Adds one allowance-type row with a name, an amount and a start date. Keystrokes in the amount
 * box are filtered on KeyPress, and the text is regrouped on TextChanged. The _fSetText flag stops
 * that regrouping from reacting to its own change. Both save buttons run kiemtra_giatrinhap and
 * build the same insert, which goes through clsKetNoi. Save-and-add then clears the fields for the
 * next entry, while save-and-close closes the form. Any failure is shown to the user and passed to
 * ErrorLog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemloaiphucap : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Database helper used by both save handlers: Excute_NonQuery runs the insert and ErrorLog
        /// records a failure message.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        /// <summary>
        /// True means the next TextChanged comes from the user and should be reformatted; false
        /// means it comes from the reformat itself.
        /// </summary>
        public bool _fSetText = true;
        public frmthemloaiphucap()
        {
            InitializeComponent();
        }

        private void frmthemloaiphucap_Load(object sender, EventArgs e)
        {
            // Defaults the start date to today; both save handlers read this value.
            dt_ngay.Value = System.DateTime.Now;
        }

        private void txtmanv_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void txtluongcoban_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText == true)
                {
                    string value = txtsotien.Text;
                    if (string.IsNullOrEmpty(value))
                        return;
                    // A trailing '.', or '.0', waits for the next digit.
                    int i = value.IndexOf('.');
                    if (i != -1 && (i == value.Length - 1 || value.Substring(i + 1) == "0"))
                        return;
                    // Trim(',') strips only leading and trailing commas; inner group separators
                    // are left for double.Parse to accept under a culture whose group separator is
                    // ','.
                    double newValue = double.Parse(txtsotien.Text.Trim(','));
                    // Cleared before assigning Text, because the assignment raises TextChanged
                    // again and that nested call must take the else branch rather than reformat.
                    // For example, 1234.5 becomes "1,234.5" under ',' grouping.
                    _fSetText = false;
                    txtsotien.Text = newValue.ToString("0,00.##");
                }
                else
                {
                    // Restores the flag so the user's next edit is reformatted; moving the caret
                    // to the end keeps typed digits appending after the rewritten text.
                    _fSetText = true;
                    // Tru nguoi dung biet dia chi diem de chen
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                // A parse failure lands here before the flag is cleared, so the text stays as
                // typed and the flag stays true.
                MessageBox.Show(exception.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtluongcoban_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cPoint = '.';
            // Digits and control keys such as Backspace pass; a '.' passes only when the box has
            // none yet.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                return;
            else if (e.KeyChar == cPoint && txtsotien.Text.IndexOf(cPoint.ToString()) == -1)
                return;
            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            // Handled keeps the rejected character out of the box.
            e.Handled = true;
        }
        /// <summary>
        /// Returns "ok" when both fields are filled; otherwise it returns one newline-prefixed
        /// message per empty field, which the caller shows.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string kq = "";
            if (txtsotien.Text == "")
            {
                kq += "\n Số tiền không được bỏ trống !";
            }
            if (txttenloai.Text == "")
            {
                kq += "\n Tên loại không được bỏ trống !";

            }

            if (kq.Length > 0)
            {
                
                return kq;
            }
            else
            {
                return "ok";
            }
        }
        /// <summary>
        /// Clearing the amount fires TextChanged, which returns early on empty text, so the
        /// reformat flag is not touched.
        /// </summary>
        private void xoatext()
        {
            txttenloai.Text = "";
            txtsotien.Text = "";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string check_nhap = kiemtra_giatrinhap();
            if (check_nhap != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + check_nhap, "Cảnh báo", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    double tienluong = double.Parse(txtsotien.Text.Trim(','));
                    string sql2 = "insert into loaiphucap(tenloaipc,sotienpc,ngayapdung,hethong)";
                    // Single quotes in the name are doubled for the SQL literal. The start date is
                    // written month-first, and hethong gets the current time.
                    sql2 = sql2 + " values(N'" + txttenloai.Text.Replace("'", "''") + "',N'" + tienluong + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss") + "',";
                    sql2 = sql2 + " N'" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(sql2);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Readies the form for another entry while the success label stays visible.
                    xoatext();
                }
                catch (Exception ex)
                {
                    // Parse or insert errors leave the fields as entered, so the user can correct
                    // them and retry.
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string check_nhap = kiemtra_giatrinhap();
            if (check_nhap != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + check_nhap, "Cảnh báo", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    double tienluong = double.Parse(txtsotien.Text.Trim(','));
                    string sql2 = "insert into loaiphucap(tenloaipc,sotienpc,ngayapdung,hethong)";
                    // Save-and-close stores the date picked in dt_ngay as the start date, as
                    // save-and-add does.
                    sql2 = sql2 + " values(N'" + txttenloai.Text.Replace("'", "''") + "',N'" + tienluong + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss") + "',";
                    sql2 = sql2 + " N'" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(sql2);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Unlike save-and-add, a successful insert closes the form instead of clearing
                    // the fields.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
           
        }
    }
}
