/*
 * Edits one row of dankhung_prnam, the row whose idprn is in the hidden txtid box. On load it
 * fills the disabled group combo for that row. While the user types, the three money boxes are
 * filtered and reformatted with group separators, and the percent and standard boxes are only
 * filtered. Save checks that no box is empty, parses the formatted amounts back to numbers and
 * writes them all with one UPDATE through the shared clsKetNoi helper. The query on load and the
 * UPDATE both read txtid, so it must hold the row id before Load fires.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using System.Data;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuadankhung_prnam : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared connection helper, used both to read the group and to write the update.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        public frmsuadankhung_prnam()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each flag says whether the next TextChanged on its box should reformat. The handler sets
        /// it false before writing the formatted text, so the nested TextChanged raised by that
        /// write skips formatting and just resets the flag.
        /// </summary>
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        private void laybophan()
        {
          
            try
            {
                // Joins gomnhom to the row's nhom column, so the combo gets that row's group only.
                // Single quotes in the id are doubled.
                string sql = "select gn.idgn,gn.tennhom from gomnhom gn,dankhung_prnam dk where dk.nhom=gn.idgn and dk.idprn='" + txtid.Text.Replace("'", "''") + "'";
                DataTable ms = tv.Excute_Query(sql);
                cmb_nhom.DataSource = ms;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // If the query returns no rows, setting index 0 throws and the catch shows the
                // message instead.
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception CNF)
            {
                MessageBox.Show(CNF.Message, "Lỗi lấy nhóm");
            }
        }

        private void frmsuadankhung_prnam_Load(object sender, EventArgs e)
        {
            laybophan();
        }

        /// <summary>
        /// Reformats the "from" amount on each edit. For example, typing "1234" parses to 1234 and
        /// is rewritten as "1,234" using the current culture's separator.
        /// </summary>
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_tu == true)
                {
                    string text = txttu.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    int iDot = text.IndexOf('.');
                    if (iDot != -1)
                    {
                        // Text ending in "." or with just "0" after the dot is left as typed, so
                        // "12." and "12.0" survive. Reformatting would drop them to "12" and block
                        // entering decimals.
                        if (iDot == text.Length - 1 || text.Substring(iDot + 1) == "0")
                            return;
                        string bacSau = text.Substring(iDot + 1, 1);
                    }

                    double SoTien;
                    // Trim(',') strips only outer commas; double.Parse's default style accepts
                    // inner group separators.
                    SoTien = double.Parse(txttu.Text.Trim(','));
                    // Cleared before the assignment below, because that assignment re-enters this
                    // handler.
                    _tu = false;
                    txttu.Text = SoTien.ToString("0,00.##");
                }
                else
                {
                    _tu = true;
                    // Second pass after a reformat: restore the flag and move the caret to the
                    // end, since replacing Text resets it.
                    txttu.Select(txttu.TextLength, 0);
                }
            }
            catch (Exception ER)
            {
                MessageBox.Show(ER.Message, "Giá trị nhập vào là số.");
            }
          
        }

        /// <summary>
        /// Same reformatting scheme as the "from" box, driven by _den.
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den == true)
                {
                    string text = txtden.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    int iDot = text.IndexOf('.');
                    if (iDot != -1)
                    {
                        if (iDot == text.Length - 1 || text.Substring(iDot + 1) == "0")
                            return;
                        string bacSau = text.Substring(iDot + 1, 1);
                    }

                    double SoTien;
                    SoTien = double.Parse(txtden.Text.Trim(','));
                    _den = false;
                    txtden.Text = SoTien.ToString("0,00.##");
                }
                else
                {
                    _den = true;
                    txtden.Select(txtden.TextLength, 0);
                }
            }
            catch (Exception ER)
            {
                MessageBox.Show(ER.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same reformatting scheme, driven by _fmucluong, for the salary amount.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong == true)
                {
                    string text = txtmucluong.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    int iDot = text.IndexOf('.');
                    if (iDot != -1)
                    {
                        if (iDot == text.Length - 1 || text.Substring(iDot + 1) == "0")
                            return;
                        string bacSau = text.Substring(iDot + 1, 1);
                    }

                    double SoTien;
                    SoTien = double.Parse(txtmucluong.Text.Trim(','));
                    _fmucluong = false;
                    txtmucluong.Text = SoTien.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }
            }
            catch (Exception ER)
            {
                MessageBox.Show(ER.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and one dot when none is present
        /// yet. Any other key shows a warning and is suppressed through e.Handled. Commas come only
        /// from the formatter, never from typing.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chDot = '.';

            if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                return;
            else if ((e.KeyChar == chDot) && (txttu.Text.IndexOf(chDot.ToString()) == -1))
                return;
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chDot = '.';

            if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                return;
            else if ((e.KeyChar == chDot) && (txtden.Text.IndexOf(chDot.ToString()) == -1))
                return;
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chDot = '.';

            if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                return;
            else if ((e.KeyChar == chDot) && (txtmucluong.Text.IndexOf(chDot.ToString()) == -1))
                return;
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The percent and standard boxes get this filter but no reformatting, so their text
        /// reaches the UPDATE unparsed.
        /// </summary>
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chDot = '.';

            if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                return;
            else if ((e.KeyChar == chDot) && (txttrich.Text.IndexOf(chDot.ToString()) == -1))
                return;
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chDot = '.';

            if ((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                return;
            else if ((e.KeyChar == chDot) && (txttieuchuan.Text.IndexOf(chDot.ToString()) == -1))
                return;
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Collects one newline-prefixed message per empty box and returns the sentinel "ok" when
        /// there are none. Only an empty string counts as missing.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string opt = "";
            
            if (txtmucluong.Text == "")
            {
                opt += "\n Mức lương không được bỏ trống !"; 
            }
            if (txttu.Text == "")
            {
                opt += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                opt += "\n Mức doanh thu đến không được bỏ trống !";
            }
        
            if (txttrich.Text == "")
            {
                opt += "\n Phần trăm trích không được bỏ trống !";
            }         
            if (txttieuchuan.Text == "")
            {
                opt += "\n Tiêu chuẩn không được bỏ trống !";
            }           
            if (opt.Length > 0)
            {
                return opt;
            }
            else {
               return "ok"; 
            }
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            // The caller compares against the "ok" sentinel, not against an empty string.
            string opt = kiemtra_giatrinhap();
            if (opt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + opt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // Parsing turns the displayed "1,234.5" back into 1234.5. Text that won't
                    // parse throws and lands in the catch below.
                    double dtfrom  = double.Parse(txttu.Text.Trim(','));
                    double dtto    = double.Parse(txtden.Text.Trim(','));
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    string sql;
                    // The numbers are concatenated with the current culture's default formatting.
                    // The two text fields and the id have their single quotes doubled.
                    sql = "update dankhung_prnam set mucluong=N'" + mucluong + "',dtfrom=N'" + dtfrom + "'," +
                          " dtto=N'" + dtto + "',trich=N'" + txttrich.Text.Replace("'", "''") + "',tieuchuan=N'" + txttieuchuan.Text.Replace("'", "''") + "' where idprn='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Sửa Thành Công !";
                    // Closing here means the status text set just before is not left on screen for
                    // long.
                    this.Close();
                }
                catch (Exception ert)
                {
                    MessageBox.Show(ert.Message, "Lỗi sửa dữ liệu");
                    // The failure is shown to the user and also logged through the helper's
                    // ErrorLog, and the form stays open.
                    tv.ErrorLog(ert.Message);
                }
            }
        }

        
    
    }

}
