/*
 * Adds one row to dankhung_qlnhom after filling the group combo from the gomnhom table on load.
 * KeyPress handlers let each of the five boxes take only digits, control keys and one '.', while
 * the TextChanged handlers of four boxes rewrite the typed number with group separators and use
 * one flag per box to tell their own rewrite from the user's typing. Both save buttons validate
 * through kiemtra_giatrinhap, parse the four formatted boxes back to doubles, send an INSERT
 * through tv, and then either clear the boxes for another entry or close the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace BralaLio.UserControl_admin
{
    public partial class frmthemdankhung_qlnhom : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared helper for every database call here: Excute_Query for the combo's rows,
        /// Excute_NonQuery for the insert and ErrorLog for failed inserts.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmthemdankhung_qlnhom()
        {
            // Creates the controls and wires every handler below, including Load, so it must run
            // before anything touches a control.
            InitializeComponent();
        }

        private void frmthemdankhung_qlnhom_Load(object sender, EventArgs e)
        {
            // The group list has to be loaded before a save, because the insert reads
            // cmb_nhom.SelectedValue.
            laybophan();
        }
     
        /// <summary>
        /// Re-entry flag for txttu_TextChanged. Setting Text inside the handler fires TextChanged
        /// again, and this flag makes that second call only move the caret instead of reformatting
        /// once more.
        /// </summary>
        public bool _tu = true;
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_tu == true)
                {
                    string s = txttu.Text;
                    // Clearing the box, for example from xoatext, ends here and leaves the flag as
                    // it was.
                    if (string.IsNullOrEmpty(s))
                        return;

                    int i = s.IndexOf('.');
                    if (i != -1)
                    {
                        // Leaves partial decimals such as "12." or "12.0" untouched so the user
                        // can keep typing. Formatting them now would drop the point or the zero.
                        if (i == s.Length - 1 || s.Substring(i + 1) == "0")
                            return;
                        string _lequy = s.Substring(i + 1, 1);
                    }
                    // Trim only strips commas at the ends; inner group commas are accepted by
                    // double.Parse under the current culture. For example, typing 6 after "12,345"
                    // gives "12,3456", which parses to 123456.
                    double myvalue = double.Parse(txttu.Text.Trim(','));
                    // Cleared before the Text assignment so the nested TextChanged it raises takes
                    // the else branch.
                    _tu = false;
                    // Under a culture that uses ',' for groups and '.' for decimals, 123456
                    // becomes "123,456" and 12.05 stays "12.05".
                    txttu.Text = myvalue.ToString("0,00.##");
                }
                else
                {
                    _tu = true;
                    // Assigning Text puts the caret at the start, so it is moved back to the end
                    // and typing carries on after the last digit.
                    txttu.Select(txttu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // Any parse failure, such as a number too large for double, lands here, and the
                // text stays as typed.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same re-entry flag as _tu, for txtden.
        /// </summary>
        public bool _den = true;
        /// <summary>
        /// Same steps as txttu_TextChanged, applied to txtden.
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den == true)
                {
                    string s = txtden.Text;
                    if (string.IsNullOrEmpty(s))
                        return;

                    int i = s.IndexOf('.');
                    if (i != -1)
                    {
                        if (i == s.Length - 1 || s.Substring(i + 1) == "0") return;
                        string _lequy = s.Substring(i + 1, 1);
                    }
                    double myvalue = double.Parse(txtden.Text.Trim(','));
                    _den = false;
                    txtden.Text = myvalue.ToString("0,00.##");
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
        /// <summary>
        /// Re-entry flag for txtmucluong_TextChanged.
        /// </summary>
        public bool _fmucluong=true;
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong == true)
                {
                    string s = txtmucluong.Text;
                    if (string.IsNullOrEmpty(s))
                        return;

                    int i = s.IndexOf('.');
                    if (i != -1)
                    {
                        if (i == s.Length - 1 || s.Substring(i + 1) == "0") return;
                        string _lequy = s.Substring(i + 1, 1);
                    }
                    double myvalue = double.Parse(txtmucluong.Text.Trim(','));
                    _fmucluong = false;
                    txtmucluong.Text = myvalue.ToString("0,00.##");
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
        /// <summary>
        /// Re-entry flag for txttrich_TextChanged, the box labelled as the bonus.
        /// </summary>
        public bool _fthuong=true;
        private void txttrich_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuong == true)
                {
                    string s = txttrich.Text;
                    if (string.IsNullOrEmpty(s))
                        return;

                    int i = s.IndexOf('.');
                    if (i != -1)
                    {
                        if (i == s.Length - 1 || s.Substring(i + 1) == "0") return;
                        string _lequy = s.Substring(i + 1, 1);
                    }
                    double myvalue = double.Parse(txttrich.Text.Trim(','));
                    _fthuong = false;
                    txttrich.Text = myvalue.ToString("0,00.##");
                }
                else
                {
                    _fthuong = true;
                    txttrich.Select(txttrich.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Blocks any character that is not a digit or a control key such as Backspace. A '.' is
        /// let through only while the box has none, so a comma can only come from the formatting
        /// step.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                // Setting Handled keeps the key out of the box after the warning is shown.
                if (!(e.KeyChar == ch && txttu.Text.IndexOf(ch.ToString()) == -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as txttu_KeyPress, for txtden.
        /// </summary>
        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (!(e.KeyChar == ch && txtden.Text.IndexOf(ch.ToString()) == -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as txttu_KeyPress, for txtmucluong.
        /// </summary>
        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (!(e.KeyChar == ch && txtmucluong.Text.IndexOf(ch.ToString()) == -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as txttu_KeyPress, for txttrich.
        /// </summary>
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (!(e.KeyChar == ch && txttrich.Text.IndexOf(ch.ToString()) == -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key rule, but txttieuchuan has no TextChanged formatting, so its text is saved
        /// exactly as typed.
        /// </summary>
        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (!(e.KeyChar == ch && txttieuchuan.Text.IndexOf(ch.ToString()) == -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Checks only that each of the five boxes is non-empty and collects one line per empty
        /// box. The literal "ok" is the success signal that both save handlers compare against.
        /// </summary>
        string kiemtra_giatrinhap()
        {
            string a = "";
            if (txtmucluong.Text == "")
            {
                a += "\n Mức lương không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                a += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                a += "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                a += "\n Thưởng không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                a += "\n Tiêu chuẩn không được bỏ trống !";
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

        void laybophan()
        {
            try
            {
                // With no rows in gomnhom, setting SelectedIndex to 0 throws, and the catch
                // reports it.
                string sqeery = "select * from gomnhom";
                DataTable dt = tv.Excute_Query(sqeery);
                this.cmb_nhom.DataSource = dt;
                this.cmb_nhom.DisplayMember = "tennhom";
                this.cmb_nhom.ValueMember = "idgn";
                this.cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }
       /// <summary>
       /// Each cleared box fires its TextChanged, which returns at the empty-string check, so the
       /// flags stay true for the next entry.
       /// </summary>
       void xoatext()
        {
            txttu.Text = "";
            txtden.Text = "";
            txtmucluong.Text = "";
            txttrich.Text = "";
            txttieuchuan.Text = "";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            // Nothing is parsed or written unless every box is filled.
            string c = kiemtra_giatrinhap();
            if (c != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + c, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // Parsing comes before the SQL is built, so text that is not a number throws
                    // into the catch before anything reaches the database.
                    double a = double.Parse(txttu.Text.Trim(','));
                    double b = double.Parse(txtden.Text.Trim(','));
                    double m = double.Parse(txtmucluong.Text.Trim(','));
                    double n = double.Parse(txttrich.Text.Trim(','));
                    string sqeery = "insert into dankhung_qlnhom(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    sqeery += @" values(N'" + cmb_nhom.SelectedValue + "',N'" + m.ToString() + "',N'" + a.ToString() + "',";
                    // Quotes in the standard text are doubled so a value like a'b stays inside its
                    // N'...' literal.
                    sqeery += @" N'" + b.ToString() + "',N'" + n.ToString() + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(sqeery);
                    // The success text goes to the red status label in the bottom panel instead of
                    // a dialog, so the form stays ready for the next row.
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Clearing only after a successful insert keeps the user's input on screen
                    // when the insert fails.
                    xoatext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    // A failure is both shown to the user and written to the log through tv.
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same validation, parsing and insert as btnluu_them_Click, but it closes the form on
        /// success instead of clearing it.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string c = kiemtra_giatrinhap();
            if (c != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + c, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    double a = double.Parse(txttu.Text.Trim(','));
                    double b = double.Parse(txtden.Text.Trim(','));
                    double m = double.Parse(txtmucluong.Text.Trim(','));
                    double n = double.Parse(txttrich.Text.Trim(','));
                    string sqeery = "insert into dankhung_qlnhom(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    sqeery += @" values(N'" + cmb_nhom.SelectedValue + "',N'" + m.ToString() + "',N'" + a.ToString() + "',";
                    sqeery += @" N'" + b.ToString() + "',N'" + n.ToString() + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(sqeery);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Close is reached only after Excute_NonQuery returns; on an exception the
                    // form stays open with the input intact.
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
