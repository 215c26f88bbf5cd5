/*
 * Edits one employee's basic salary record. On load it looks up the logged-in account in taikhoan
 * and fills the hidden "added by" fields from it. The salary box blocks non-numeric keys and is
 * reformatted with thousands separators on each text change. Save validates the fields, parses the
 * salary and updates the luongcoban row matched by txtid and txtmanv, then closes. taikhoan,
 * txtid, txtmanv and txthotennv are never filled here, so they must be set from outside before the
 * form loads.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace BralaLio.Admin
{
    public partial class frmsualuongcoban : OfficeForm
    {
        /// <summary>
        /// Re-entry guard for txtluongcoban_TextChanged. Writing the formatted text fires
        /// TextChanged again, so the flag is cleared first. The nested call then only resets it and
        /// moves the caret, instead of reformatting again.
        /// </summary>
        public bool _fSetText = true;
        /// <summary>
        /// One helper serves the lookup query, the update and error logging.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmsualuongcoban()
        {
            InitializeComponent();
        }
        private void laythongtinnhanvien()
        {
            try
            {
                DataTable thongtinnv;
                // Apostrophes in the account name are doubled so the value stays inside the SQL
                // string literal.
                string sql1 = "select nv.MANV,nv.HOTENNV,convert(nvarchar,nv.NGAYSINH,103),nv.SDTNV,bp.TENBP from NHANVIEN nv,NGUOIDUNG nd,BOPHAN bp where nv.MANV=nd.NHANVIEN and nv.bophan=bp.mabp and nd.TAIKHOAN='" + taikhoan.ToString().Replace("'", "''") + "'";
                thongtinnv = tv.Excute_Query(sql1);
                // Only the first matching row is read. If no row matches, Rows[0] throws and the
                // catch below shows and logs the error. The fields stay empty, so Save later
                // reports missing accessor information.
                txtmanhanvienthem.Text = thongtinnv.Rows[0][0].ToString();
                txthovatenthem.Text = thongtinnv.Rows[0][1].ToString();
                txtbophanthem.Text = thongtinnv.Rows[0][4].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy  thông tin nhân viên truy cập !");
                tv.ErrorLog(ex.Message);
            }
        }

        private void frmsualuongcoban_Load(object sender, EventArgs e)
        {
            laythongtinnhanvien();
        }

        /// <summary>
        /// Returns "ok", or the joined messages, each starting with a newline.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string thongbao = "";
            if (txtluongcoban.Text == "") { thongbao += "\n Lương cơ bản không được bỏ trống !"; }
            if (txtmanv.Text == "") { thongbao += "\n Nhân viên không được bỏ trống !"; }
            if (txtmanhanvienthem.Text == "") thongbao += "\n Không có thông tin người truy cập !";

            if (thongbao.Length > 0)
            {
                return thongbao;
            }
            else
            {
                return "ok";
            }
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string check_gt_nhap = kiemtra_giatrinhap();

            if (check_gt_nhap != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + check_gt_nhap, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);



            }
            else
            {
                try
                {

                    // Trim(',') strips only leading and trailing commas. The inner group
                    // separators are left to double.Parse under the current culture, not the
                    // invariant one used while formatting.
                    double luongcc = double.Parse(txtluongcoban.Text.Trim(','));
                    // Dates are written as month/day/year text, and the salary goes in through its
                    // default ToString.
                    string sql = "update luongcoban set luongcoban=N'" + luongcc + "',ngaythem=N'" + DateTime.Now.ToString("MM/dd/yyyy") + "',";
                    string sql2 = sql + " hethongthem=N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',nhanvienthem=N'" + txtmanhanvienthem.Text.Replace("'", "''") + "' where id='" + txtid.Text.Replace("'", "''") + "' and nhanvien=N'" + txtmanv.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql2);
                    label_thongbao.Text = "Sửa Thành Công !";
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa thông tin !");
                    tv.ErrorLog(ex.Message);
                }
            }
        }
        public string taikhoan;
        private void txtluongcoban_TextChanged(object sender, EventArgs e)
        {

            #region dinh dang tien
            try
            {
                if (_fSetText)
                {

                    string s = txtluongcoban.Text;
                    if (String.IsNullOrEmpty(s))
                        return;
                    // A trailing "." or exactly ".0" skips formatting, so the user can keep typing
                    // decimals. Without this, "1234." would be reformatted and lose its point.
                    int idx_decimal = s.IndexOf('.');
                    if (idx_decimal == -1)
                    {

                    }
                    else
                    {
                        if (idx_decimal == s.Length - 1 || s.Substring(idx_decimal + 1) == "0")
                            return;
                        string chuoi_so_le = s.Substring(idx_decimal + 1, 1);
                        if (!String.IsNullOrEmpty(chuoi_so_le))
                        {
                        }
                    }
                    // The text may still hold thousands separators from the last format pass;
                    // they are read with the invariant culture, matching the '.' decimal point.
                    double gia = double.Parse(txtluongcoban.Text.Trim(','), NumberStyles.Number, CultureInfo.InvariantCulture);
                    _fSetText = false;
                    // For example, 1234567.5 becomes "1,234,567.5". Setting Text raises
                    // TextChanged again, and the nested call takes the else branch.
                    txtluongcoban.Text = gia.ToString("0,00.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    _fSetText = true;
                    // Puts the caret at the end, since replacing the text would otherwise move it.
                    txtluongcoban.Select(txtluongcoban.TextLength, 0);
                }

            }
            catch (Exception ex)
            {

                // Reached when the text cannot be parsed, for example pasted letters.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            #endregion
        }

        private void txtluongcoban_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only '.' is accepted as a decimal point, and only once. Typed commas are blocked
            // even though formatting inserts them.
            char decimalSeparator = '.'; // tách số nguyên và phân số
            if (Char.IsDigit(e.KeyChar)
                || Char.IsControl(e.KeyChar))
            {
                return;
            }
            else
            {
                // ngược lại check ký tự tách chưa
                if (e.KeyChar == decimalSeparator
                   && txtluongcoban.Text.IndexOf(decimalSeparator.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
    }
}
