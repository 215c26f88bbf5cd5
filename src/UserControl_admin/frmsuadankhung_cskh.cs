/*
 * Edits one dankhung_cskh row, whose key is expected in the hidden txtid before Load runs, since
 * both the group lookup and the update filter on it. On load, the group linked to that row is
 * bound to the disabled combo box. While the user types, the KeyPress handlers limit input to
 * digits and one dot, and the TextChanged handlers regroup three amount boxes with thousands
 * separators. On save, all empty fields are reported together; otherwise the amounts are parsed
 * back to numbers, the row is updated with concatenated SQL and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuadankhung_cskh : OfficeForm
    {
        /// <summary>
        /// One helper instance serves the group query, the update and the error log.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();

        public frmsuadankhung_cskh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, the next txttu TextChanged counts as a user edit and is reformatted. The
        /// handler sets it to false just before writing the formatted text, so the event raised by
        /// that write only re-arms it and moves the caret.
        /// </summary>
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        /// <summary>
        /// Loads only the group joined to the edited row. If no row matches, setting SelectedIndex
        /// to 0 on the empty list throws, and the catch shows the message instead.
        /// </summary>
        void laybophan()
        {
            try
            {
            
                string sql = "select gn.idgn,gn.tennhom from gomnhom gn,dankhung_cskh dk where dk.nhom=gn.idgn and dk.idcskh='" + txtid.Text.Replace("'", "''") + "'";
                DataTable dtb = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dtb;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Lỗi lấy nhóm"); }

        }

        private void frmsuadankhung_cskh_Load(object sender, EventArgs e)
        {
            laybophan();
        }

        /// <summary>
        /// Worked example, with ',' as group separator and '.' as decimal mark: typing 1234 gives
        /// "1,234". A single 5 becomes "005", because the format has three '0' placeholders before
        /// the decimal point, which set a minimum of three integer digits.
        /// </summary>
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_tu)
                {
                    string y = txttu.Text;
                    // An emptied box stays empty, and the flag is left unchanged.
                    if (string.IsNullOrEmpty(y)) return;

                    int dot = y.IndexOf('.');

                    if (dot == -1)
                    { }
                    else
                    {
                        // A trailing dot, or a trailing zero after the dot, is left as typed so
                        // the next digit can follow.
                        string z = y.Substring(dot + 1);
                        if (z.Length == 0 || z.EndsWith("0")) return;
                        if (!string.IsNullOrEmpty(z))
                        {

                        }
                    }
                    // Trim removes only leading and trailing commas. Inner group separators from
                    // the previous formatting are left to double.Parse, whose default style
                    // accepts the current culture's thousands separator; text that still fails
                    // lands in the catch.
                    double x = double.Parse(txttu.Text.Trim(','));
                    _tu = false;
                    // '.##' keeps at most two decimals and rounds the rest, so typing 1.234 is
                    // shown at once as "001.23".
                    txttu.Text = x.ToString("0,00.##");
                }
                else
                {
                    // Reached from the event that the assignment above raises. Re-arms the flag
                    // and puts the caret at the end, because replacing Text resets the selection
                    // to the start.
                    _tu = true;
                    txttu.SelectionStart = txttu.TextLength;
                    txttu.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same scheme as txttu, but the early return covers only a trailing dot or a fraction of
        /// exactly "0". So "12.0" is kept as typed, while "12.50" is reformatted to "012.5".
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den)
                {
                    string y = txtden.Text;
                    if (string.IsNullOrEmpty(y)) return;

                    int dot = y.IndexOf('.');

                    if (dot == -1)
                    { }
                    else
                    {
                        if (dot == y.Length - 1 || y.Substring(dot + 1) == "0") return;
                        string z = y.Substring(dot + 1, 1);
                        if (!string.IsNullOrEmpty(z))
                        {

                        }
                    }
                    double x = double.Parse(txtden.Text.Trim(','));
                    _den = false;
                    txtden.Text = x.ToString("0,00.##");
                }
                else
                {
                    _den = true;
                    txtden.SelectionStart = txtden.TextLength;
                    txtden.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same logic as txtden_TextChanged, guarded by _fmucluong.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong)
                {
                    string y = txtmucluong.Text;
                    if (string.IsNullOrEmpty(y)) return;

                    int dot = y.IndexOf('.');

                    if (dot == -1)
                    { }
                    else
                    {
                        if (dot == y.Length - 1 || y.Substring(dot + 1) == "0") return;
                        string z = y.Substring(dot + 1, 1);
                        if (!string.IsNullOrEmpty(z))
                        {

                        }
                    }
                    double x = double.Parse(txtmucluong.Text.Trim(','));
                    _fmucluong = false;
                    txtmucluong.Text = x.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    txtmucluong.SelectionStart = txtmucluong.TextLength;
                    txtmucluong.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Accepts digits, control keys such as Backspace, and a '.' only while the box has none.
        /// Any other key, ',' included, shows a warning and is cancelled through e.Handled, so
        /// commas reach the box only through the TextChanged formatting.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == ch && txttu.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == ch && txtden.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == ch && txtmucluong.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// txttrich and txttieuchuan get the same key filter but no TextChanged formatting, so
        /// their text is saved exactly as typed.
        /// </summary>
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == ch && txttrich.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }

        }

        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == ch && txttieuchuan.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }

        }

        /// <summary>
        /// Checks only that the boxes are filled, not that they hold valid numbers. Returns the
        /// sentinel "ok" when all five have text; otherwise it returns the messages, each starting
        /// with a newline, and the caller compares the result against "ok".
        /// </summary>
        string kiemtra_giatrinhap()
        {
            string ds = "";
            if (txtmucluong.Text == "")
            {
                ds += "\n Mức lương không được bỏ trống !";
            }

            if (txttu.Text == "")
            {
                ds += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                ds += "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                ds += "\n Phần trăm trích không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                ds += "\n Tiêu chuẩn không được bỏ trống !";
            }

            if (ds.Length > 0)
            {
                return ds;
            }
            else
                return "ok";
        }

        /// <summary>
        /// Parsing happens inside the try, so a value that is not a number is reported like a
        /// database error, logged, and the form stays open.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string ds = kiemtra_giatrinhap();
            if (ds != "ok")
            { MessageBox.Show("Các lỗi nhập liệu: \n" + ds, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            else
            {
                try
                {
                    // Example: "1,234.5" parses to 1234.5 and is written back through ToString()
                    // as "1234.5", without group separators; the decimal mark follows the current
                    // culture.
                    double tu = double.Parse(txttu.Text.Trim(','));
                    double den = double.Parse(txtden.Text.Trim(','));
                    double luong = double.Parse(txtmucluong.Text.Trim(','));
                    // Single quotes in the text fields are doubled before concatenation; the three
                    // amounts are inserted from ToString() output.
                    string sql = "update dankhung_cskh set mucluong=N'" + luong.ToString() + "',dtfrom=N'" + tu.ToString() + "',"
                        +" dtto=N'" + den.ToString() + "',trich=N'" + txttrich.Text.Replace("'", "''") + "',tieuchuan=N'" + txttieuchuan.Text.Replace("'", "''") + "' where idcskh='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Sửa Thành Công !";
                    this.Close();
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu"); tv.ErrorLog(ex.Message); }
            }
        }

        
    }
}
