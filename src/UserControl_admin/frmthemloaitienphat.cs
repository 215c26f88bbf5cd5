/*
 * Lets an admin add a fine type with a name and an amount. Keystrokes in the amount box are
 * filtered to digits and one dot, and each text change reformats the number with group separators.
 * Both save buttons run the same validation and insert a row into loaitienphat; one then clears
 * the fields for another entry, the other closes the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemloaitienphat : DevComponents.DotNetBar.OfficeForm
    {
        #region variables

        /// <summary>
        /// Re-entrancy guard for txtsotien_TextChanged: it is false only while the handler's own
        /// reformatting assignment is raising the next TextChanged.
        /// </summary>
        public bool _fSetText = true;
        
        #endregion

        public frmthemloaitienphat()
        {
            InitializeComponent();
        }

        private void frmthemloaitienphat_Load(object sender, EventArgs e)
        {

        }

        #region event textChanged - sô tiền
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // When the flag is true, the text is reformatted. The Text assignment below
                // re-enters this handler with the flag false, which restores the flag and moves
                // the caret to the end instead of formatting again.
                if (_fSetText)
                {
                    string ksd = txtsotien.Text;
                    if (string.IsNullOrEmpty(ksd)) return;
                    int iDotIndex = ksd.IndexOf('.');
                    if (iDotIndex != -1)
                    {
                        // Text ending in a dot, or whose part after the dot is exactly "0", is
                        // left unformatted so the user can keep typing decimals; formatting "12."
                        // would drop the dot.
                        if (iDotIndex == ksd.Length - 1 || ksd.Substring(iDotIndex + 1) == "0") return;
                        string formatPhanThapPhan = ksd.Substring(iDotIndex + 1, 1);
                        if (!string.IsNullOrEmpty(formatPhanThapPhan))
                        {
                        }
                    }

                    // Trim only strips commas at the ends. For example, "1234" parses to 1234 and
                    // "0,00.##" shows it as "1,234" where comma is the group separator. A single
                    // digit "5" shows as "05" because the pattern needs two integer digits.
                    double phanNguyen = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    txtsotien.Text = phanNguyen.ToString("0,00.##");

                }
                else
                {
                    _fSetText = true;

                    // Sét vị trí con trỏ
                    txtsotien.Select(txtsotien.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                // Parse failures land here, and _fSetText stays true, so the next edit is
                // formatted again.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        #endregion
        #region kí tự nhập số tiền
        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';
            // Digits and control keys such as Backspace pass. A dot passes only if the box has
            // none yet. Anything else is rejected with a message and marked handled so it never
            // reaches the box.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == dot && txtsotien.Text.IndexOf(dot.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        #endregion
        #region event kiem tra gia tinh nhap
        /// <summary>
        /// Returns "ok" when both fields are filled, otherwise the joined error lines; callers
        /// compare against the literal "ok".
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string ketqua = "";
            if (txtsotien.Text == "")
            {
                ketqua += "\n Số tiền không được bỏ trống !";
            }

            if (txttenloai.Text == "")
            {
                ketqua += "\n Tên loại không được bỏ trống !";
            }

            if (ketqua.Length > 0)
            {
                return ketqua;
            }
            else
            {
                return "ok";
            }
        }
        #endregion

        #region event xóa trắng
        private void xoatext()
        {

            txttenloai.Text = "";
            // Clearing txtsotien raises TextChanged, which returns at once on empty text.
            txtsotien.Text = "";
        }
        #endregion

        #region event thêm lưu & thêm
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

                    // Same parse as the formatter, turning a displayed "1,234" back into 1234
                    // before it is written.
                    double phanNguyen = double.Parse(txtsotien.Text.Trim(','));
                    string s_sql = "insert into loaitienphat(tenloaitp,sotienp,hethong)";
                    // The name has single quotes doubled so it stays inside its literal; hethong
                    // gets the current time as MM/dd/yyyy HH:mm:ss.
                    s_sql = s_sql + " values(N'" + txttenloai.Text.Replace("'", "''") + "',N'" + phanNguyen.ToString() + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(s_sql);
                    label_thongbao.Text = "Thêm Thành Công !";
                    xoatext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    // The message is also passed to tv.ErrorLog. The fields are not cleared, so
                    // the entry can be corrected and saved again.
                    tv.ErrorLog(ex.Message);

                }

            }
        }
        #endregion
        #region event luu va dong
        private void btnluu_dong_Click(object sender, EventArgs e)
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
                    double phanNguyen = double.Parse(txtsotien.Text.Trim(','));
                    string s_sql = "insert into loaitienphat(tenloaitp,sotienp,hethong)";
                    s_sql = s_sql + " values(N'" + txttenloai.Text.Replace("'", "''") + "',N'" + phanNguyen.ToString() + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(s_sql);
                    label_thongbao.Text = "Thêm Thành Công !";
                   // Unlike btnluu_them_Click, a successful insert closes the form instead of
                   // clearing it for the next entry.
                   this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);

                }

            }
        }
        #endregion
    }
}
