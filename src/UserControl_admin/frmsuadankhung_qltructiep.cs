/*
 * Lets a user edit one row of a revenue band: a "from" revenue, a "to" revenue, a bonus and a
 * standard, for the hidden id the caller puts in txtid. KeyPress handlers limit the four boxes to
 * digits, control keys and a single dot. TextChanged handlers on the three money boxes reformat
 * the typed number with digit grouping, using the _tu, _den and _fthuong flags to absorb the
 * re-entrant event their own rewrite raises. Saving validates that no box is empty, parses the
 * numbers back, runs an update through tv, and closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuadankhung_qltructiep : DevComponents.DotNetBar.OfficeForm
    {
        public frmsuadankhung_qltructiep()
        {
            InitializeComponent();
        }
        
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The flag is true for a user edit; false only for the TextChanged that the
                // assignment below raises.
                if (_tu == true)
                {
                    string value = this.txttu.Text;
                    if (String.IsNullOrEmpty(value)) return;
                    int dot = value.IndexOf('.');
                    // A trailing dot or a trailing zero after a dot is left as typed. Reformatting
                    // "12." or "12.50" with "##" would drop the dot or the zero and stop the user
                    // finishing the decimal.
                    if (dot != -1 && (dot == value.Length - 1 || value.EndsWith("0"))) return;
                    // Trim(',') strips only leading and trailing commas; double.Parse's default
                    // style allows inner group separators, so "1,234" in a comma-grouping culture
                    // parses back to 1234.
                    double d = double.Parse(this.txttu.Text.Trim(','));
                    // Clear the flag before assigning Text, because the assignment fires this
                    // handler again; with the flag still true the nested call would parse and
                    // reformat again instead of just resetting.
                    _tu = false;
                    this.txttu.Text = d.ToString("0,00.##");
                }
                else
                {
                    _tu = true;
                    // Rewriting Text moves the caret to the start, so it is put back at the end
                    // for the next keystroke.
                    this.txttu.Select(this.txttu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // Parse failures, such as a lone "." or text pasted past the KeyPress filter, land
                // here and leave the box unformatted.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same flag pattern as txttu_TextChanged, using _den for the "to" box.
                if (_den == true)
                {
                    string value = this.txtden.Text;
                    if (String.IsNullOrEmpty(value)) return;
                    int dot = value.IndexOf('.');
                    if (dot != -1 && (dot == value.Length - 1 || value.EndsWith("0"))) return;
                    double d = double.Parse(this.txtden.Text.Trim(','));
                    _den = false;
                    this.txtden.Text = d.ToString("0,00.##");
                }
                else
                {
                    _den = true;
                    this.txtden.Select(this.txtden.TextLength, 0);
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
                // Same pattern again, with _fthuong guarding the bonus box.
                if (_fthuong == true)
                {
                    string value = this.txttrich.Text;
                    if (String.IsNullOrEmpty(value)) return;
                    int dot = value.IndexOf('.');
                    if (dot != -1 && (dot == value.Length - 1 || value.EndsWith("0"))) return;
                    double d = double.Parse(this.txttrich.Text.Trim(','));
                    _fthuong = false;
                    this.txttrich.Text = d.ToString("0,00.##");
                }
                else
                {
                    _fthuong = true;
                    this.txttrich.Select(this.txttrich.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            // Digits and control keys such as Backspace pass through untouched.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else
            {
                // A dot is let through only when the box has none yet, so "1.2" is allowed but a
                // second dot is not.
                if (e.KeyChar == ch && (txttu.Text.IndexOf(ch.ToString()) == -1)) return;
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                // Handled = true drops the rejected character after the warning is shown.
                e.Handled = true;
            }
        }
        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else
            {
                if (e.KeyChar == ch && (txtden.Text.IndexOf(ch.ToString()) == -1)) return;
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else
            {
                if (e.KeyChar == ch && (txttrich.Text.IndexOf(ch.ToString()) == -1)) return;
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        /// <summary>
        /// This box gets the same key filter but no TextChanged reformatting, so its value is saved
        /// as typed.
        /// </summary>
        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else
            {
                if (e.KeyChar == ch && (txttieuchuan.Text.IndexOf(ch.ToString()) == -1)) return;
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Returns the literal "ok" when every box is filled, or else a newline-prefixed list of
        /// the missing fields; it checks emptiness only, not numeric ranges.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string mes = ""; //xâu rỗng
            if (txttu.Text == "")
            {
                mes = mes + "\n" + " Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                mes = mes + "\n" + " Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                mes = mes + "\n" + " Thưởng không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                mes = mes + "\n" + " Tiêu chuẩn không được bỏ trống !";
            }
            if (mes.Length > 0)
            {
                return mes;
            }
            else
            {
                return "ok";
            }
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string thongbao = kiemtra_giatrinhap();
            // Any result other than the "ok" sentinel is the error list to show.
            if (thongbao != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: " + "\n" + thongbao, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // Commas added by the formatter are removed or accepted by Parse, so the
                    // stored numbers carry no grouping.
                    double tu = double.Parse(txttu.Text.Trim(','));
                    double den = double.Parse(txtden.Text.Trim(','));
                    double thuong = double.Parse(txttrich.Text.Trim(','));
                    string sql = "update dankhung_qlttiep set dtfrom=N'" + tu + "',";
                    // The row to change is picked by txtid, which is hidden and filled by whoever
                    // opens this form.
                    sql+=" dtto=N'" + den + "',trich=N'" + thuong + "',tieuchuan=N'" + txttieuchuan.Text.Replace("'", "''") + "' where idqltt='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Sửa Thành Công !";                  
                    // The status label is set just before Close, so the form is gone once the
                    // update succeeds.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu");
                    // A failed parse or update is both shown to the user and written to the log
                    // through tv; the form stays open for another try.
                    tv.ErrorLog(ex.Message);
                }
            }
        }
    }
}
