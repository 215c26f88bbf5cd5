/*
 * Edits one row of the dankhung_prnu table, the row whose idprn is in the hidden txtid box. On
 * Load, laybophan looks up that row's group and shows it in the disabled cmb_nhom box. While the
 * user types, the KeyPress handlers let through only digits, control keys and one dot, and three
 * TextChanged handlers regroup the money boxes with thousands separators, using the _tu, _den and
 * _fmucluong flags to skip the event their own rewrite raises. Saving checks that no box is empty,
 * parses the grouped numbers back and sends one UPDATE through tv.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuadankhung_prnu : DevComponents.DotNetBar.OfficeForm
    {
        #region khoi tao

        /// <summary>
        /// Database helper shared by the group lookup, the UPDATE and the error log.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();

        /// <summary>
        /// Each flag is true when the next TextChanged of its box comes from the user; the handler
        /// sets it false before writing formatted text back, so the nested event only resets it and
        /// moves the caret.
        /// </summary>
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        
        #endregion

        /// <summary>
        /// Load reads txtid, so the caller must fill the public txtid before the form is shown.
        /// </summary>
        public frmsuadankhung_prnu()
        {
            InitializeComponent();

        }

        #region ham

        private void laybophan()
        {
            try
            {
                // Joins the edited row to gomnhom to get its group; quotes in the id are doubled
                // so it stays inside the string literal.
                String sql = "select gn.idgn,gn.tennhom";
                sql += " from gomnhom gn,dankhung_prnu dk";
                sql += " where dk.nhom=gn.idgn and dk.idprn='" + txtid.Text.Replace("'", "''") + "'";
                System.Data.DataTable tb = new System.Data.DataTable();
                tb = tv.Excute_Query(sql);
                cmb_nhom.DataSource = tb;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // If no row matches, the table is empty and this throws, which the catch reports
                // in a message box.
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ss)
            {
                MessageBox.Show(ss.Message, "Lỗi lấy nhóm");
            }
        }

        //dinh dang dau cham trong 3 o text
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Example under a culture with comma grouping and dot decimals: typing 12345 gives
                // "12,345"; appending 6 makes "12,3456", which Double.Parse still reads as 123456
                // because it accepts group separators, and the box is rewritten as "123,456".
                if (_tu)
                {
                    String t = this.txttu.Text;
                    if (string.IsNullOrEmpty(t)) return;

                    int i = t.IndexOf('.');
                    if (i >= 0 && (i == t.Length - 1 || t.EndsWith("0"))) return;
                    // If there is no dot, i is -1 and this reads the first character. A trailing
                    // dot, or a decimal part ending in zero, returns above and stays unformatted
                    // until another digit follows it.
                    string afterPoint = t.Substring(i + 1, 1);

                    // Trim(',') removes only leading and trailing commas; inner group separators
                    // are left for Double.Parse to skip. Text that does not parse, such as pasted
                    // letters, goes to the catch.
                    double b = Double.Parse(this.txttu.Text.Trim(',').ToString());
                    _tu = false;
                    // Assigning Text raises TextChanged again at once; with the flag now false,
                    // that nested call takes the else branch.
                    this.txttu.Text = b.ToString("0,00.##");
                }
                else
                {
                    _tu = true;
                    // Rewriting Text moves the caret away from the end, so it is put back at the
                    // end for further typing.
                    txttu.Select(txttu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same formatting and re-entry handling as txttu_TextChanged, applied to the upper
                // bound box with its own flag.
                if (_den)
                {
                    String t = this.txtden.Text;
                    if (string.IsNullOrEmpty(t)) return;

                    int i = t.IndexOf('.');
                    if (i >= 0 && (i == t.Length - 1 || t.EndsWith("0"))) return;
                    string afterPoint = t.Substring(i + 1, 1);

                    double b = Double.Parse(this.txtden.Text.Trim(',').ToString());
                    _den = false;
                    this.txtden.Text = b.ToString("0,00.##");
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
                // Same formatting and re-entry handling as txttu_TextChanged, applied to the
                // salary box with its own flag.
                if (_fmucluong)
                {
                    String t = this.txtmucluong.Text;
                    if (string.IsNullOrEmpty(t)) return;

                    int i = t.IndexOf('.');
                    if (i >= 0 && (i == t.Length - 1 || t.EndsWith("0"))) return;
                    string afterPoint = t.Substring(i + 1, 1);

                    double b = Double.Parse(this.txtmucluong.Text.Trim(',').ToString());
                    _fmucluong = false;
                    this.txtmucluong.Text = b.ToString("0,00.##");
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
        /// Lets through digits, control keys such as Backspace, and a dot only while the text has
        /// none yet; any other key shows a warning and is swallowed by setting Handled. The other
        /// four KeyPress handlers apply this rule to their own boxes.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Dot = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))//This is allowed
            {
                return;
            }
            else if (e.KeyChar == Dot && this.txttu.Text.IndexOf(Dot.ToString()) == -1)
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
            char Dot = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))//This is allowed
            {
                return;
            }
            else if (e.KeyChar == Dot && this.txtden.Text.IndexOf(Dot.ToString()) == -1)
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
            char Dot = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))//This is allowed
            {
                return;
            }
            else if (e.KeyChar == Dot && this.txtmucluong.Text.IndexOf(Dot.ToString()) == -1)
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
        /// txttrich and txttieuchuan get no TextChanged formatting, so their text is saved exactly
        /// as typed.
        /// </summary>
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Dot = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))//This is allowed
            {
                return;
            }
            else if (e.KeyChar == Dot && this.txttrich.Text.IndexOf(Dot.ToString()) == -1)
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
            char Dot = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))//This is allowed
            {
                return;
            }
            else if (e.KeyChar == Dot && this.txttieuchuan.Text.IndexOf(Dot.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }

        }

        #endregion


        /// <summary>
        /// Returns "ok" when all five boxes are non-empty, otherwise one newline-prefixed message
        /// per empty box, so two empty boxes give two lines. Only emptiness is checked here; text
        /// that fails to parse is caught on save.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string kt = "";
            if (txtmucluong.Text == "")
            {
                kt += "\n Mức lương không được bỏ trống !";
            }

            if (txttu.Text == "")
            {
                kt += "\n Mức doanh thu từ không được bỏ trống !";
            }

            if (txtden.Text == "")
            {
                kt += "\n Mức doanh thu đến không được bỏ trống !";
            }

            if (txttrich.Text == "")
            {
                kt += "\n Phần trăm trích không được bỏ trống !";
            }

            if (txttieuchuan.Text == "")
            {
                kt += "\n Tiêu chuẩn không được bỏ trống !";
            }

            if (kt.Length > 0)
            {
                return kt;
            }
            else
            {
                return "ok";
            }
        }
     
        private void btnluu_them_Click(object sender, EventArgs e)
        {

            String kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
            else
            {
                try
                {
                    // Parsing turns grouped text such as "12,345" back into 12345 before it is
                    // written.
                    double tu = Double.Parse(this.txttu.Text.Trim(',').ToString());
                    double den = Double.Parse(this.txtden.Text.Trim(',').ToString());
                    double mucluong = Double.Parse(this.txtmucluong.Text.Trim(',').ToString());
                    // The three numbers are written with ToString of the current culture; the two
                    // plain text boxes are inserted as typed with single quotes doubled, and the
                    // row is chosen by txtid.
                    String sql = "update dankhung_prnu set mucluong=N'" + mucluong.ToString()
                                        + "',dtfrom=N'" + tu.ToString() + "',";
                    sql += " dtto=N'" + den.ToString() + "',trich=N'" + txttrich.Text.Replace("'", "''")
                        + "',tieuchuan=N'" + txttieuchuan.Text.Replace("'", "''") + "' where idprn='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Sửa Thành Công !";
                    // The form closes right after a successful update; on a failure it stays open
                    // with the entered values kept.
                    this.Close();
                }
                catch (Exception ss)
                {
                    MessageBox.Show(ss.Message, "Lỗi sửa dữ liệu");
                    // The error is both shown to the user and written through tv.ErrorLog.
                    tv.ErrorLog(ss.Message);
                }
            }
        }


        private void frmsuadankhung_prnu_Load(object sender, EventArgs e)
        {
            // Fills the group box as soon as the form loads, using the id already placed in txtid.
            laybophan();
        }

    }

}
