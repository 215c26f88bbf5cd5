/*
 * Edits one reward-type row in the loaikhenthuong table. The caller sets the public fields before
 * showing the form, and txtid must hold the row key before Load, because Load reads it to fetch
 * the stored ngayad into dt_ngay. While the user types, the amount box reformats itself with
 * thousand separators, and the _fSetText flag stops that rewrite from formatting itself again.
 * Saving checks that the two text fields are filled, runs a single UPDATE through tv, and closes
 * the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CrystalDecisions.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DevComponents.Editors;
namespace BralaLio.UserControl_admin
{
    public partial class frmsualoaikhenthuong : DevComponents.DotNetBar.OfficeForm
    {
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmsualoaikhenthuong()
        {
            InitializeComponent();
        }
      
        private void frmsualoaikhenthuong_Load(object sender, EventArgs e)
        {
            layngay();
        }
        private void layngay()
        {
            try
            {
                // Any exception is swallowed here, so if the lookup fails, dt_ngay keeps whatever
                // value it already had.
                tv.LayDatetime("select ngayad from loaikhenthuong where idlkt='" + txtid.Text.Replace("'", "''") + "'", dt_ngay, 0);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// When true, the next TextChanged came from the user. It is cleared just before the code
        /// writes the formatted text, so the TextChanged that write raises only sets the flag back
        /// and moves the caret to the end.
        /// </summary>
        public bool _fSetText = true;
       
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText == true)
                {

                    string strng = txtsotien.Text;
                    if (string.IsNullOrEmpty(strng))
                        return;
                    // Formatting is skipped while decimals are still being typed, such as "12." or
                    // "1.50", because formatting would drop the trailing dot or zero.
                    int intSeparator = strng.IndexOf('.');
                    if (intSeparator != -1)
                    {
                        if (strng.EndsWith(".") || strng.EndsWith("0"))
                            return;
                        string test = strng.Substring(intSeparator + 1, 1);
                        if (!string.IsNullOrEmpty(test))
                        {
                           
                        }
                    }
                    // Trim(',') strips only leading and trailing commas, and double.Parse handles
                    // inner separators under the current culture. For example, "1234" parses to
                    // 1234 and is rewritten as "1,234".
                    double dl = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    txtsotien.Text = dl.ToString("0,00.##");

                }
                else
                {
                    _fSetText = true;
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Lets through digits, control keys such as backspace, and a single '.' while none is
        /// present yet. Any other key shows a warning and is discarded through e.Handled.
        /// </summary>
        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            { }
            else
            {
                if ((e.KeyChar == c) && (this.txtsotien.Text.IndexOf(c.ToString()) == -1))
                    return;
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Returns "ok" when both fields are filled. Otherwise it returns one newline-prefixed
        /// message per empty field. The date is not checked.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string s = "";
            if (this.txtsotien.Text == "")
            { s = s + "\n Số tiền không được bỏ trống !"; }
            if (this.txttenloai.Text == "")
            { s = s + "\n Tên loại không được bỏ trống !"; }
            if (s.Length > 0)
            { return s; }
            return "ok";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kiemtra = kiemtra_giatrinhap();
            if (kiemtra != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    double dl = double.Parse(txtsotien.Text.Trim(','));
                    string kt_loaisua = "update loaikhenthuong set tenloaikt=N'" + this.txttenloai.Text.Replace("'", "''") + "',sotienkt=N'" + dl.ToString() + "',";
                    // ngayad is written month-first in the invariant culture. On failure, the
                    // message is shown and logged, and the form stays open.
                    kt_loaisua = kt_loaisua + " ngayad=N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "',hethong=N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idlkt='" + this.txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(kt_loaisua);
                    label_thongbao.Text = "Sửa Thành Công !";
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }

        }
    }
}
