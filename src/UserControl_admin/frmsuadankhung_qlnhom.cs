/*
 * Edits one row of dankhung_qlnhom, the row whose idqln is in the hidden txtid box. txtid must
 * hold that id before Load runs. On load, the group combo is filled from gomnhom rows joined to
 * that row. The four money boxes regroup their digits with separators as the user types, using a
 * flag per box to absorb the TextChanged event their own reformatting raises. KeyPress handlers
 * limit typing to digits, control keys and one dot. Save checks that no box is empty, parses the
 * numbers back and writes them with one UPDATE.
 */
using System;
using CauHinhSerVer_version2;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuadankhung_qlnhom : OfficeForm
    {
        /// <summary>
        /// One connection helper, used both to read groups on load and to run the update and error
        /// log on save.
        /// </summary>
        private clsKetNoi tv = new clsKetNoi();

        public frmsuadankhung_qlnhom()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the group combo for the current txtid. Any failure, including a query error, ends
        /// in a message box rather than an exception.
        /// </summary>
        private void laybophan()
        {
            try
            {
                // Quotes in txtid are doubled so the id stays inside its string literal.
                string sql = "select gn.idgn,gn.tennhom from gomnhom gn,dankhung_qlnhom dk where dk.nhom=gn.idgn and dk.idqln='" + txtid.Text.Replace("'", "''") + "'";
                DataTable dt = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // If the join returns no rows, selecting index 0 throws, and the catch below
                // reports it.
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Lỗi lấy nhóm");
            }
        }
        private void frmsuadankhung_qlnhom_Load(object sender, EventArgs e)
        {
            laybophan();
        }

        /// <summary>
        /// When true, the next text change is the user's and gets reformatted. When false, the
        /// change came from this handler's own Text assignment. Being public, outside code can set
        /// it false to make the next change skip formatting once.
        /// </summary>
        public bool _tu = true;
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting Text below raises TextChanged again, re-entering this method. The else
                // branch handles that second call by restoring the flag, so formatting happens
                // once per user edit.
                if (_tu)
                {
                    string inputdtu = txttu.Text;

                    if (String.IsNullOrEmpty(inputdtu))
                        return;
                    int decimalIndex = inputdtu.IndexOf('.');
                    if (decimalIndex != -1)
                    {
                        // A trailing dot such as "12." or a single "0" after the dot is left as
                        // typed. Formatting with ".##" would drop it and stop the user from
                        // entering decimals.
                        if (decimalIndex == inputdtu.Length - 1 || inputdtu.Substring(decimalIndex + 1) == "0")
                            return;
                        string decimalPart = inputdtu.Substring(decimalIndex + 1, 1);
                    }
                    // Trim removes only leading and trailing commas. Inner group separators such
                    // as "1,234" must be accepted by double.Parse under the current culture.
                    double dtu = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    _tu = false;
                    // Under a comma-group, dot-decimal culture, 1234.5 becomes "1,234.5".
                    txttu.Text = dtu.ToString("0,00.##");
                }
                else
                {

                    _tu = true;
                    // Assigning Text resets the caret, so it is moved back to the end so typing
                    // can continue.
                    this.txttu.Select(this.txttu.TextLength, 0);//con trỏ nhấp nháy cuối txt.
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Giá trị nhập vào là số.");
            }
        }
        
        /// <summary>
        /// Same re-entry flag as _tu, for txtden.
        /// </summary>
        public bool _den = true;
        /// <summary>
        /// Same formatting scheme as txttu_TextChanged, applied to the upper revenue bound.
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den)
                {
                    string inputden = txtden.Text;
                    if (String.IsNullOrEmpty(inputden))
                        return;
                    int decimalIndex = inputden.IndexOf('.');
                    if (decimalIndex != -1)
                    {
                        if (decimalIndex == inputden.Length - 1 || inputden.Substring(decimalIndex + 1) == "0")
                            return;
                        string decimalPart = inputden.Substring(decimalIndex + 1, 1);
                    }
                    double den = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    _den = false;
                    txtden.Text = den.ToString("0,00.##");
                }
                else
                {
                    _den = true;
                    this.txtden.Select(this.txtden.TextLength, 0);//con trỏ nhấp nháy cuối txt.
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same re-entry flag as _tu, for txtmucluong.
        /// </summary>
        public bool _fmucluong = true;
        /// <summary>
        /// Same formatting scheme as txttu_TextChanged, applied to the salary level.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong)
                {
                    string inputmucluong = txtmucluong.Text;
                    if (String.IsNullOrEmpty(inputmucluong))
                        return;
                    int decimalIndex = inputmucluong.IndexOf('.');
                    if (decimalIndex != -1)
                    {
                        if (decimalIndex == inputmucluong.Length - 1 || inputmucluong.Substring(decimalIndex + 1) == "0")
                            return;
                        string decimalPart = inputmucluong.Substring(decimalIndex + 1, 1);
                    }
                    double mucluong = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    _fmucluong = false;
                    txtmucluong.Text = mucluong.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    this.txtmucluong.Select(this.txtmucluong.TextLength, 0);//con trỏ nhấp nháy cuối txt.
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same re-entry flag as _tu, for txttrich.
        /// </summary>
        public bool _fthuong = true;
        /// <summary>
        /// Same formatting scheme as txttu_TextChanged, applied to the box labelled "Thưởng", which
        /// is saved to the trich column.
        /// </summary>
        private void txttrich_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuong)
                {
                    string inputthuong = txttrich.Text;
                    if (String.IsNullOrEmpty(inputthuong))
                        return;
                    int decimalIndex = inputthuong.IndexOf('.');
                    if (decimalIndex != -1)
                    {
                        if (decimalIndex == inputthuong.Length - 1 || inputthuong.Substring(decimalIndex + 1) == "0")
                            return;
                        string decimalPart = inputthuong.Substring(decimalIndex + 1, 1);
                    }
                    double thuong = double.Parse(txttrich.Text.Trim(new char[] { ',' }));
                    _fthuong = false;
                    txttrich.Text = thuong.ToString("0,00.##");
                }
                else
                {
                    _fthuong = true;
                    this.txttrich.Select(this.txttrich.TextLength, 0);//con trỏ nhấp nháy cuối txt.
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Filters typed characters. Digits and control keys such as Backspace pass through, and so
        /// does a dot if the box has none yet. Anything else, including a comma or a second dot,
        /// shows a warning and is swallowed.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == ch && txttu.Text.IndexOf(ch.ToString()) == -1)
                return;

            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            // Handled = true stops the rejected character from reaching the box.
            e.Handled = true;
            return;
        }

        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == ch && txtden.Text.IndexOf(ch.ToString()) == -1)
                return;

            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            e.Handled = true;
            return;
        }

        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == ch && txtmucluong.Text.IndexOf(ch.ToString()) == -1)
                return;

            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            e.Handled = true;
            return;
        }

        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == ch && txttrich.Text.IndexOf(ch.ToString()) == -1)
                return;

            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            e.Handled = true;
            return;
        }

        /// <summary>
        /// txttieuchuan gets the same key filter but no TextChanged reformatting, and it is saved
        /// as plain text.
        /// </summary>
        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == ch && txttieuchuan.Text.IndexOf(ch.ToString()) == -1)
                return;

            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            e.Handled = true;
            return;
        }

        /// <summary>
        /// Checks only that the five boxes are non-empty, not their numeric ranges. It returns "ok"
        /// when all are filled. Otherwise it returns one newline-prefixed message per empty box,
        /// e.g. two empty boxes give two lines.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string kq = "";
            if (txtmucluong.Text == "")
            {
                kq += "\n Mức lương không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                kq += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                kq += "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                kq += "\n Thưởng không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                kq += "\n Tiêu chuẩn không được bỏ trống !";
            }
            if (kq.Length > 0)
            {
                return kq;
            }
            else
            {
                //dòng mã ok là nhập dữ liệu thỏa mãn
                return "ok";
            }
        }

        /// <summary>
        /// Validates, then saves. On validation failure nothing is written and the form stays open.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string getstr = kiemtra_giatrinhap();
            if (getstr != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + getstr, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            { 
                try
                {
                    // Parsing reverses the display formatting. A value left as "12." still parses
                    // to 12.
                    double dtu = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    double den = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    double mucluong = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    double thuong = double.Parse(txttrich.Text.Trim(new char[] { ',' }));
                    // The four doubles are concatenated in their default string form inside N''
                    // literals. Only tieuchuan and the id come from free text and have their
                    // quotes doubled. The SET list covers mucluong, dtfrom, dtto, trich and
                    // tieuchuan, so the combo selection is not written.
                    string sql = "update dankhung_qlnhom set mucluong=N'" + mucluong + "',dtfrom=N'" + dtu + "',"
                        + " dtto=N'" + den + "',trich=N'" + thuong + "',tieuchuan=N'" + txttieuchuan.Text.Replace("'", "''") + "' where idqln='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);

                    label_thongbao.Text = "Sửa Thành Công !";
                    // The form closes right after the label is set. On an exception it stays open,
                    // and the message is also passed to ErrorLog.
                    this.Close();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Lỗi sửa dữ liệu");
                    tv.ErrorLog(err.Message);
                }
            }
        }

    }
}
