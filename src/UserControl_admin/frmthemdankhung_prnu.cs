/*
 * Collects one row for the dankhung_prnu table (group, salary level, revenue range, percentage and
 * standard) and inserts it through clsKetNoi. On load the group combo is filled from gomnhom.
 * KeyPress handlers limit each box to digits, control keys and one dot. The TextChanged handlers
 * on the revenue-from, revenue-to and salary boxes rewrite the text with thousand separators,
 * using a bool flag per box to tell a user edit from their own rewrite. Both save buttons run
 * kiemtra_giatrinhap, parse the formatted numbers back and run the same INSERT; one then clears
 * the boxes and the other closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemdankhung_prnu : OfficeForm
    {

        /// <summary>
        /// One connection helper shared by the group query, both inserts and the error log.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        /// <summary>
        /// Each flag is true while the next TextChanged of its box comes from the user. A handler
        /// sets it false just before writing the formatted text, so if that write raises
        /// TextChanged again, the handler takes the else branch: it sets the flag back to true and
        /// moves the caret to the end instead of formatting again.
        /// </summary>
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        public frmthemdankhung_prnu()
        {
            InitializeComponent();
        }
        private void laybophan()
        {
            try
            {
                // The combo shows tennhom and its SelectedValue is idgn, which the inserts write
                // into the nhom column.
                string sql = "select * from gomnhom";
                DataTable tbl = tv.Excute_Query(sql);
                cmb_nhom.DataSource = tbl;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // If gomnhom has no rows, selecting index 0 throws, and the catch below shows the
                // message.
                cmb_nhom.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }

        /// <summary>
        /// Clearing raises TextChanged on the three formatted boxes with empty text, and those
        /// handlers return at their empty check without touching their flags.
        /// </summary>
        private void xoatext()
        {
            txttu.Text = "";
            txtden.Text = "";
            txtmucluong.Text = "";
            txttrich.Text = "";
            txttieuchuan.Text = "";


        }
        /// <summary>
        /// Returns "ok" or the joined messages for every empty box, each starting with a newline;
        /// callers compare with "ok". Only emptiness is checked here, and number parsing happens
        /// later in the save handlers.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string loi = "";
            if (txtmucluong.Text == "")
            {
                loi += "\n Mức lương không được bỏ trống !";
            }
            if (txttu.Text == "" )
            {
                loi += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                loi += "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                loi += "\n Phần trăm trích không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                loi += "\n Tiêu chuẩn không được bỏ trống !";
            }

            if (loi.Length > 0)
            {
                return loi;
            }
            else
            {
                return "ok";
            }
        }
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_tu)
                {
                    string moneystr = txttu.Text;
                    // An emptied box is left empty, with nothing to parse.
                    if (string.IsNullOrEmpty(moneystr)) return;
                    int indexofdot = moneystr.IndexOf('.');
                    if (indexofdot == -1)
                    { }
                    else
                    {
                        // A trailing dot is left as typed until a digit follows it, since the
                        // reformat would drop it.
                        if (indexofdot == moneystr.Length - 1 || moneystr.Substring(indexofdot + 1) == "0") return;
                        string temp = moneystr.Substring(indexofdot + 1, 1); //điểm đến kí tự sau nó
                        if (!string.IsNullOrEmpty(temp))
                        {
                        }

                    }
                    // Trim removes only leading and trailing commas, and double.Parse with its
                    // default style accepts the inner group separators the previous format added.
                    // So "1,234" read back gives 1234, and typing a 5 after it gives "1,2345",
                    // which parses to 12345.
                    double dMoney = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    _tu = false;
                    // "0,00.##" groups thousands, keeps at least two integer digits and at most
                    // two decimals: 12345 becomes "12,345", 5 becomes "05" and 1234.567 becomes
                    // "1,234.57".
                    txttu.Text = dMoney.ToString("0,00.##");
                }
                else
                {
                    _tu = true;
                    txttu.Select(txttu.TextLength, 0);

                }
            }
            catch (Exception ex)
            {

                // A parse failure only shows this message. The text stays as typed, and the flag
                // is still true.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");

            }
        }

        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den)
                {
                    string moneystr = txtden.Text;
                    if (string.IsNullOrEmpty(moneystr)) return;
                    int indexofdot = moneystr.IndexOf('.');
                    if (indexofdot == -1)
                    { }
                    else
                    {
                        // The text is also held when the dot is followed by a single "0", so
                        // "12.0" can grow into "12.05" instead of collapsing to "12". "12.00" is
                        // not held and is reformatted to "12".
                        if (indexofdot == moneystr.Length - 1 || moneystr.Substring(indexofdot + 1) == "0") return;
                        string temp = moneystr.Substring(indexofdot + 1, 1); //điểm đến kí tự sau nó
                        if (!string.IsNullOrEmpty(temp))
                        {
                        }

                    }
                    double dMoney = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    _den = false;
                    txtden.Text = dMoney.ToString("0,00.##");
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

        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong)
                {
                    string moneystr = txtmucluong.Text;
                    if (string.IsNullOrEmpty(moneystr)) return;
                    int indexofdot = moneystr.IndexOf('.');
                    if (indexofdot == -1)
                    { }
                    else
                    {
                        if (indexofdot == moneystr.Length - 1 || moneystr.Substring(indexofdot + 1) == "0") return;
                        string temp = moneystr.Substring(indexofdot + 1, 1); //điểm đến kí tự sau nó
                        if (!string.IsNullOrEmpty(temp))
                        {
                        }

                    }
                    double dMoney = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    _fmucluong = false;
                    txtmucluong.Text = dMoney.ToString("0,00.##");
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
        /// A key is let through if it is a digit, a control key such as Backspace, or a dot while
        /// the box has no dot yet. Any other key shows a message and is dropped by setting Handled.
        /// </summary>
        private void txttu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char number = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == number && txttu.Text.IndexOf(number.ToString()) == -1))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }

        private void txtden_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char number = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == number && txtden.Text.IndexOf(number.ToString()) == -1))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }

        private void txtmucluong_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char number = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == number && txtmucluong.Text.IndexOf(number.ToString()) == -1))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }
        
        /// <summary>
        /// The percentage and standard boxes have this filter only. Their text is never reformatted
        /// and is inserted as typed.
        /// </summary>
        private void txttrich_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char number = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == number && txttrich.Text.IndexOf(number.ToString()) == -1))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }

        private void txttieuchuan_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char number = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == number && txttieuchuan.Text.IndexOf(number.ToString()) == -1))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Validates, saves and then clears the boxes so the next row can be typed.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {

                    // tu is the revenue-from value, tu1 the revenue-to value and tu2 the salary
                    // level. They are written to dtfrom, dtto and mucluong in that order.
                    double tu = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    double tu1 = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    double tu2 = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));

                    string sql = "insert into dankhung_prnu(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    // The parsed doubles are written with ToString(), so the grouping disappears:
                    // 1,234,567 goes into the statement as 1234567. SelectedValue is the idgn of
                    // the chosen group.
                    sql += " values(N'" + cmb_nhom.SelectedValue + "',N'" + tu2.ToString() + "',N'" + tu.ToString()
                        + "',";
                    // Single quotes in the two free-text boxes are doubled so the text stays
                    // inside its N'...' literal.
                    sql += " N'" + tu1.ToString() + "',N'" + txttrich.Text.Replace("'", "''") + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(sql);
                    // The success text stays on the status label until the next save.
                    label_thongbao.Text = "Thêm Thành Công !";
                    xoatext();
                }
                catch (Exception ex)
                {
                    // A failed parse or insert is shown and logged. The boxes are not cleared, so
                    // the input can be corrected and saved again.
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }

            }
        }

        /// <summary>
        /// Same validation and insert as btnluu_them_Click, but on success the form closes instead
        /// of clearing.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {

                    double tu = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    double tu1 = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    double tu2 = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    string sql = "insert into dankhung_prnu(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    sql += " values(N'" + cmb_nhom.SelectedValue + "',N'" + tu2.ToString() + "',N'" + tu.ToString()
                        + "',";
                    sql += " N'" + tu1.ToString() + "',N'" + txttrich.Text.Replace("'", "''") + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // Close runs after the insert has succeeded, so on any failure the form stays
                    // open with its input.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }

            }
        }


        /// <summary>
        /// Loading the groups here fills the combo before either save button can read
        /// SelectedValue.
        /// </summary>
        private void frmthemdankhung_prnu_Load(object sender, EventArgs e)
        {
            laybophan();

        }
    }
}
