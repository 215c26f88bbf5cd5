using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemdankhung_qlpr : DevComponents.DotNetBar.OfficeForm
    {
        #region khai báo lớp
        clsKetNoi tv = new clsKetNoi();
        #endregion

        #region khai báo biến
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        public bool _fthuong = true;

  
        #endregion

        #region hàm khởi tạo

        public frmthemdankhung_qlpr()
        {
            InitializeComponent();
         
        }
      
        #endregion

        #region sự kiện
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // When true, this call comes from user typing; when false, from this handler's own
                // write-back of the formatted text.
                if (_tu)
                {
                    // lay gia tri in text
                    string check = txttu.Text;
                    // kiem tra neu gia tri in text null thi return
                    if (String.IsNullOrEmpty(check))
                        return;
                    else
                    {
                        // tieng hanh kiem tra dau cham thay cho dau phay
                        if (check.IndexOf('.') != -1)
                        {
                            if (check.EndsWith(".") || check.EndsWith("0"))
                                return;
                            string decimalPart = check.Substring(check.IndexOf('.') + 1, 1);
                        }
                    }
                    // The comma only ever comes from the formatting below, as KeyPress blocks
                    // typing it. Parse accepts group separators in the current culture, so "1,234"
                    // reads back as 1234.
                    double dc = double.Parse(txttu.Text.Trim(',')); // chuyen doi kieu

                    // Clear the flag before writing back, because setting Text raises TextChanged
                    // again; the re-entry then takes the else branch instead of reformatting
                    // forever.
                    _tu = false;
                    // Format "0,00.##" adds group separators, keeps at least two integer digits
                    // and at most two decimals, e.g. 1234.5 becomes "1,234.5" and 5 becomes "05".
                    txttu.Text = dc.ToString("0,00.##"); // dinh dang gia tri point
                }
                else
                {
                    //---nhay sang vung lam viec tiep theo
                    _tu = true;
                    txttu.Select(txttu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // A parse failure lands here and leaves the text as typed and the flag unchanged.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }  
            
        }

        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same two-pass flag scheme as txttu_TextChanged, using _den.
                if (_den)
                {
                    // lay gia tri in text
                    string check = txtden.Text;
                    // kiem tra neu gia tri in text null thi return
                    if (String.IsNullOrEmpty(check))
                        return;
                    else
                    {
                        // tieng hanh kiem tra dau cham thay cho dau phay
                        if (check.IndexOf('.') != -1)
                        {
                            if (check.EndsWith(".") || check.EndsWith("0"))
                                return;
                            string decimalPart = check.Substring(check.IndexOf('.') + 1, 1);
                        }
                    }
                    double dc = double.Parse(txtden.Text.Trim(',')); // chuyen doi kieu

                    _den = false;
                    txtden.Text = dc.ToString("0,00.##"); // dinh dang gia tri point
                }
                else
                {
                    //---nhay sang vung lam viec tiep theo
                    _den = true;
                    txtden.Select(txtden.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
         private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same two-pass flag scheme as txttu_TextChanged, using _fmucluong.
                if (_fmucluong)
                {
                    // lay gia tri in text
                    string check = txtmucluong.Text;
                    // kiem tra neu gia tri in text null thi return
                    if (String.IsNullOrEmpty(check))
                        return;
                    else
                    {
                        // tieng hanh kiem tra dau cham thay cho dau phay
                        if (check.IndexOf('.') != -1)
                        {
                            if (check.EndsWith(".") || check.EndsWith("0"))
                                return;
                            string decimalPart = check.Substring(check.IndexOf('.') + 1, 1);
                        }
                    }
                    double dc = double.Parse(txtmucluong.Text.Trim(',')); // chuyen doi kieu

                    _fmucluong = false;
                    txtmucluong.Text = dc.ToString("0,00.##"); // dinh dang gia tri point
                }
                else
                {
                    //---nhay sang vung lam viec tiep theo
                    _fmucluong = true;
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

         private void txttrich_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same two-pass flag scheme as txttu_TextChanged, using _fthuong.
                if (_fthuong)
                {
                    // lay gia tri in text
                    string check = txttrich.Text;
                    // kiem tra neu gia tri in text null thi return
                    if (String.IsNullOrEmpty(check))
                        return;
                    else
                    {
                        // tieng hanh kiem tra dau cham thay cho dau phay
                        if (check.IndexOf('.') != -1)
                        {
                            if (check.EndsWith(".") || check.EndsWith("0"))
                                return;
                            string decimalPart = check.Substring(check.IndexOf('.') + 1, 1);
                        }
                    }
                    double dc = double.Parse(txttrich.Text.Trim(',')); // chuyen doi kieu

                    _fthuong = false;
                    txttrich.Text = dc.ToString("0,00.##"); // dinh dang gia tri point
                }
                else
                {
                    //---nhay sang vung lam viec tiep theo
                    _fthuong = true;
                    txttrich.Select(txttrich.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';

            // Control keys such as Backspace pass through, so editing is never blocked.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) //The character is a number or control key, so check no further.
            {
                return;
            }
            else
            {
                // Only one dot is allowed per field; a second one is rejected like any other
                // character.
                if (e.KeyChar == dot && txttu.Text.IndexOf(dot.ToString()) == -1)//The character is a dot and there is not already a dot in the string, so the character is allowed.
                {
                    return;
                }
                else//Any characters not covered 
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    // Handled = true drops the key, so the text is left unchanged.
                    e.Handled = true;
                }
            }
        }

        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) //The character is a number or control key, so check no further.
            {
                return;
            }
            else
            {
                if (e.KeyChar == dot && txtden.Text.IndexOf(dot.ToString()) == -1)//The character is a dot and there is not already a dot in the string, so the character is allowed.
                {
                    return;
                }
                else//Any characters not covered 
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) //The character is a number or control key, so check no further.
            {
                return;
            }
            else
            {
                if (e.KeyChar == dot && txtmucluong.Text.IndexOf(dot.ToString()) == -1)//The character is a dot and there is not already a dot in the string, so the character is allowed.
                {
                    return;
                }
                else//Any characters not covered 
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) //The character is a number or control key, so check no further.
            {
                return;
            }
            else
            {
                if (e.KeyChar == dot && txttrich.Text.IndexOf(dot.ToString()) == -1)//The character is a dot and there is not already a dot in the string, so the character is allowed.
                {
                    return;
                }
                else//Any characters not covered 
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// txttieuchuan gets the key filter but no TextChanged handler, so its text is never
        /// reformatted and is stored as typed.
        /// </summary>
        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) //The character is a number or control key, so check no further.
            {
                return;
            }
            else
            {
                if (e.KeyChar == dot && txttieuchuan.Text.IndexOf(dot.ToString()) == -1)//The character is a dot and there is not already a dot in the string, so the character is allowed.
                {
                    return;
                }
                else//Any characters not covered 
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }


        #endregion

        #region hàm
        /// <summary>
        /// Returns "ok" when every field is filled; otherwise one line per empty field, in the
        /// order mucluong, tu, den, trich, tieuchuan. Callers compare against "ok", so the text of
        /// that sentinel must not change.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string loi = "";
            if (txtmucluong.Text == "")
            {
                loi += "\n Mức lương không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                loi += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                loi += "\n Mức doanh thu đến không được bỏ trống !";
            }
            
            if (txttrich.Text == "")
            {
                loi += "\n Thưởng không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                loi += "\n Tiêu chuẩn không được bỏ trống !";
            }
            if (loi.Length > 0)
                return loi;
            else
                return "ok";

        }

        /// <summary>
        /// Fills the group list from gomnhom; the combo shows tennhom and yields idgn as
        /// SelectedValue for the insert.
        /// </summary>
        private void laybophan()
        {
            try
            {
                string sqlstr = "select * from gomnhom";
                DataTable dt = tv.Excute_Query(sqlstr);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // With no rows in gomnhom, setting index 0 throws and the catch shows the error,
                // leaving the combo empty.
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }
        private void xoatext()
        {
            // Each assignment raises TextChanged with empty text, which returns early, so the
            // flags stay true for the next entry.
            txttu.Text = "";
            txtden.Text = "";
            txtmucluong.Text = "";
            txttrich.Text = "";
            txttieuchuan.Text = "";
        }
        #endregion

        #region load
        /// <summary>
        /// The group list is loaded here, after InitializeComponent, so the combo exists before
        /// binding.
        /// </summary>
        private void frmthemdankhung_qlpr_Load(object sender, EventArgs e)
        {
            laybophan();
        }
        #endregion

        #region button

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            // On any empty field nothing is parsed or saved; the user sees all the messages at
            // once.
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // Fields are parsed again from the displayed formatted text, e.g. "1,234.5"
                    // gives 1234.5, and a parse error falls to the catch below before any insert.
                    double tu = double.Parse(txttu.Text.Trim(','));
                    double den = double.Parse(txtden.Text.Trim(','));
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    double thuong = double.Parse(txttrich.Text.Trim(','));
                    string sqlstr = "insert into dankhung_qlpr(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    // Numbers are written with ToString() in the current culture, so the stored
                    // text follows that culture's decimal mark. The group id and tieuchuan have
                    // single quotes doubled for the string literal.
                    sqlstr += " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + mucluong.ToString() + "',N'" + tu.ToString() + "',";
                    sqlstr += " N'" + den.ToString() + "',N'" + thuong.ToString() + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    // The form is cleared only after the insert returns; if it throws, the entered
                    // values stay so the user can retry.
                    tv.Excute_NonQuery(sqlstr);
                    label_thongbao.Text = "Thêm Thành Công !";
                    xoatext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    // The error is shown and also passed to ErrorLog.
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same validation and insert as btnluu_them_Click, but closes the form on success instead
        /// of clearing it.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    double tu = double.Parse(txttu.Text.Trim(','));
                    double den = double.Parse(txtden.Text.Trim(','));
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    double thuong = double.Parse(txttrich.Text.Trim(','));
                    string sqlstr = "insert into dankhung_qlpr(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    sqlstr += " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + mucluong.ToString() + "',N'" + tu.ToString() + "',";
                    sqlstr += " N'" + den.ToString() + "',N'" + thuong.ToString() + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(sqlstr);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Close runs only after a successful insert; on failure the catch keeps the
                    // form open with its data.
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
