/*
 * Collects a group, a revenue range (from, to) and a bonus amount, and inserts them as one row of
 * dankhung_nhanvien. On load, the group combo is filled from the gomnhom table. Each of the three
 * numeric boxes filters keystrokes in KeyPress and regroups its digits in TextChanged, guarded by
 * its own bool flag. Both save buttons run the same sequence: check for empty boxes, parse,
 * insert. One then clears the boxes for another entry; the other closes the form.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemdankhung_nhanvien : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Database helper shared by the group lookup, both inserts and error logging.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        /// <summary>
        /// Re-entry flag for txttu. True means the next TextChanged comes from the user; false
        /// means it is the echo of the handler's own reformatting.
        /// </summary>
        public bool _tu = true;
        /// <summary>
        /// Same re-entry flag for txtden.
        /// </summary>
        public bool _den = true; 
        /// <summary>
        /// Same re-entry flag for txtmucluong.
        /// </summary>
        public bool _fmucluong = true;
        #region khởi tạo
        public frmthemdankhung_nhanvien()
        {
            InitializeComponent();
        }
        #endregion
        #region check giá trị nhập
        //1
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a user edit is reformatted; the echo raised by the assignment below goes to
                // the else branch.
                if (_tu == true)
                {
                    string convam = txttu.Text;
                    // An empty box is left alone, so clearing it never reaches double.Parse.
                    if (string.IsNullOrEmpty(convam)) { return; }
                    // A dot with nothing or a single 0 after it is kept as typed. Otherwise the ##
                    // format would drop it: typing "12." would turn straight back into "12", so
                    // decimals could never be entered.
                    int indexnew = convam.IndexOf(('.'));
                    if (indexnew == -1) { }
                    else
                    {
                        var thapphan = convam.Substring(indexnew + 1);
                        // "12." and "12.0" return here. "12.05" goes on and parses to 12.05. A
                        // later trailing zero, as in "12.50", is reformatted to "12.5".
                        if (string.IsNullOrEmpty(thapphan) || thapphan == "0") { return; }
                    }
                    // Trim(',') removes only leading and trailing commas. Grouping commas inside
                    // the number are left to double.Parse, which accepts thousands separators in
                    // the invariant culture.
                    double cap1 = double.Parse(txttu.Text.Trim(','), CultureInfo.InvariantCulture);
                    // Must be cleared before the assignment below, because that assignment can
                    // raise TextChanged again.
                    _tu = false;
                    // Requires at least two integer digits, groups thousands and keeps up to two
                    // decimals. For example, 1234.5 becomes "1,234.5" and 5 becomes "05" under the
                    // invariant culture.
                    txttu.Text = cap1.ToString("0,00.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    // Echo of the reformatting: re-arms the flag for the next user edit.
                    _tu = true;
                    // Puts the caret back at the end after the text was replaced, so typing
                    // continues after the last digit.
                    txttu.Select(txttu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {

                // A parse failure happens before the flag is cleared, so the text stays as typed
                // and the next edit is checked again.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        //2
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same flag-guarded reformatting as txttu_TextChanged, applied to txtden and _den.
                if (_den == true)
                {
                    string convam = txtden.Text;
                    if (string.IsNullOrEmpty(convam)) { return; }
                    int indexnew = convam.IndexOf(('.'));
                    if (indexnew == -1) { }
                    else
                    {
                        var thapphan = convam.Substring(indexnew + 1);
                        if (string.IsNullOrEmpty(thapphan) || thapphan == "0") { return; }
                    }
                    double cap1 = double.Parse(txtden.Text.Trim(','), CultureInfo.InvariantCulture);
                    _den = false;
                    txtden.Text = cap1.ToString("0,00.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    _den = true;
                    txtden.Select(txtden.TextLength, 0);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        //3
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same flag-guarded reformatting as txttu_TextChanged, applied to txtmucluong and
                // _fmucluong.
                if (_fmucluong == true)
                {
                    string convam = txtmucluong.Text;
                    if (string.IsNullOrEmpty(convam)) { return; }
                    int indexnew = convam.IndexOf(('.'));
                    if (indexnew == -1) { }
                    else
                    {
                        var thapphan = convam.Substring(indexnew + 1);
                        if (string.IsNullOrEmpty(thapphan) || thapphan == "0") { return; }
                    }
                    double cap1 = double.Parse(txtmucluong.Text.Trim(','), CultureInfo.InvariantCulture);
                    _fmucluong = false;
                    txtmucluong.Text = cap1.ToString("0,00.##", CultureInfo.InvariantCulture);
                }
                else
                {
                    _fmucluong = true;
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        //4
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char decSeparator = '.';

            // Digits and control keys such as Backspace always pass; every other key goes to the
            // dot check.
            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                // A dot passes only while the box holds none, so at most one decimal point can be
                // typed. Commas can't be typed; they come only from the reformatting.
                if (!((e.KeyChar == decSeparator) && (txttu.Text.IndexOf(decSeparator.ToString()) == -1)))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    // Marking the key handled discards the character after the warning.
                    e.Handled = true;
                }
            }
        }
        //5
        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char decSeparator = '.';

            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                // Same one-dot rule as txttu_KeyPress, checked against txtden.
                if (!((e.KeyChar == decSeparator) && (txtden.Text.IndexOf(decSeparator.ToString()) == -1)))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        //6
        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char decSeparator = '.';

            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                // Same one-dot rule, checked against txtmucluong.
                if (!((e.KeyChar == decSeparator) && (txtmucluong.Text.IndexOf(decSeparator.ToString()) == -1)))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        #endregion
        #region hàm bổ trợ
        /// <summary>
        /// Returns "ok" when all three boxes hold text. Otherwise it returns one newline-prefixed
        /// message per empty box, in the order bonus, from, to. It checks only for emptiness;
        /// parsing happens in the save handlers.
        /// </summary>
        string kiemtra_giatrinhap()
        {
            string s = "";
            if (txtmucluong.Text == "")
            {
                s += "\n Mức thưởng không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                s += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                s += "\n Mức doanh thu đến không được bỏ trống !";
            }
            // The callers compare against the literal "ok", so any non-empty message string means
            // failure.
            if (s.Length > 0)
            {
                return s;
            }
            else { return "ok"; }
        }
        void laybophan()
        {
            try
            {
                string sql = "select * from gomnhom";
                // Shows the tennhom column and keeps idgn as the value that the inserts store in
                // the nhom column.
                System.Data.DataTable dt = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // An empty gomnhom table makes index 0 invalid; the resulting exception is caught
                // and shown below.
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }
        /// <summary>
        /// Each assignment raises TextChanged with empty text, which returns early, so the flags
        /// stay true.
        /// </summary>
        void xoatext()
        {
            txttu.Text = "";
            txtden.Text = "";
            txtmucluong.Text = "";
        }
        #endregion
        #region lưu thêm - lưu đóng
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            // Empty-box check only; a bad number is caught later by the parse inside the try
            // block.
            string gt = kiemtra_giatrinhap();
            if (gt != "ok")
                MessageBox.Show("Các lỗi nhập liệu: \n" + gt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                try
                {
                    // Trim(',') strips only outer commas; the grouping commas added by the
                    // reformatting are accepted by the invariant parse.
                    double doanhthutu = double.Parse(txttu.Text.Trim(','), CultureInfo.InvariantCulture);
                    double doanhthuden = double.Parse(txtden.Text.Trim(','), CultureInfo.InvariantCulture);
                    double mucthuong = double.Parse(txtmucluong.Text.Trim(','), CultureInfo.InvariantCulture);
                    string sql;
                    sql = "insert into dankhung_nhanvien(nhom,dtfrom,dtto,thuong)";
                    // SelectedValue is the idgn of the chosen group; quotes in it are doubled
                    // before being placed in the literal.
                    sql = sql + " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + doanhthutu.ToString() + "',";
                    sql = sql + " N'" + doanhthuden.ToString() + "',N'" + mucthuong.ToString() + "')";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Clears only the numeric boxes, so the chosen group carries over to the next
                    // entry.
                    xoatext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    // A failed parse or insert is both shown and logged; the inputs stay as they
                    // were so the user can correct them.
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same validation and insert as btnluu_them_Click; after a successful insert it closes the
        /// form instead of clearing the boxes.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string gt = kiemtra_giatrinhap();
            if (gt != "ok")
                MessageBox.Show("Các lỗi nhập liệu: \n" + gt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                try
                {
                    double doanhthutu = double.Parse(txttu.Text.Trim(','), CultureInfo.InvariantCulture);
                    double doanhthuden = double.Parse(txtden.Text.Trim(','), CultureInfo.InvariantCulture);
                    double mucthuong = double.Parse(txtmucluong.Text.Trim(','), CultureInfo.InvariantCulture);
                    string sql;
                    sql = "insert into dankhung_nhanvien(nhom,dtfrom,dtto,thuong)";
                    sql = sql + " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + doanhthutu.ToString() + "',";
                    sql = sql + " N'" + doanhthuden.ToString() + "',N'" + mucthuong.ToString() + "')";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Reached only after Excute_NonQuery returns; any exception skips this line
                    // and the form stays open.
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

        private void frmthemdankhung_nhanvien_Load(object sender, EventArgs e)
        {
            // The group list must be loaded before saving; with no selected group,
            // Convert.ToString gives an empty nhom value.
            laybophan();
        }

    }
}
