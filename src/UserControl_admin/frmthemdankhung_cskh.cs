/*
 * Collects a group choice and five numeric fields, then inserts them as one row into dankhung_cskh
 * through the clsKetNoi helper. On load the group combo is filled from gomnhom. The revenue-from,
 * revenue-to and salary boxes reformat their text with digit grouping on every change. Each of
 * these three boxes uses its own flag so that the TextChanged raised by its own reformat is
 * skipped. KeyPress handlers limit five boxes to digits, control keys and one '.'. Both save
 * buttons check for empty fields, parse the formatted numbers back, build an INSERT and then
 * either clear the fields or close the form.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemdankhung_cskh : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared by laybophan and both save handlers: Excute_Query fills the combo,
        /// Excute_NonQuery runs the insert and ErrorLog records failed inserts.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        public frmthemdankhung_cskh()
        {
            InitializeComponent();
        }


        /// <summary>
        /// When true, the next TextChanged on the matching box reformats it. It is set to false
        /// just before the formatted text is written back. The nested TextChanged from that write
        /// then takes the else branch, which sets it back to true.
        /// </summary>
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_tu)
                {
                    string temp = txttu.Text;
                    if (String.IsNullOrEmpty(temp))
                        return;

                    // Reformatting is put off while a decimal is half typed. "12." and "12.0"
                    // return early, because the "##" part of the format would drop the trailing
                    // dot or zero and the user could not go on typing.
                    int posn = temp.IndexOf('.');
                    string str = "";
                    if (posn != -1)
                    {
                        if (posn == temp.Length - 1 || temp.Substring(posn + 1) == "0")
                            return;
                        str = temp.Substring(posn + 1, 1);
                        if (!String.IsNullOrEmpty(str))
                        { }
                    }

                    // Trim(',') strips commas only at the ends. double.Parse with the default
                    // styles accepts the current culture's group separators inside the text, so a
                    // value this method already formatted parses back.
                    double value = double.Parse(txttu.Text.Trim(','));
                    _tu = false;
                    // The "00" part pads the integer part to at least two digits. For example,
                    // typing "5" becomes "05"; typing "6" after that gives "056", which parses to
                    // 56 and shows as "56". A value of 1234.5 shows as "1,234.5" when the culture
                    // groups with ','.
                    txttu.Text = value.ToString("0,00.##");
                }
                else
                {
                    // This branch runs for the TextChanged raised by the assignment above. Setting
                    // Text moves the caret to the start, so it is put back at the end to let
                    // typing continue.
                    _tu = true;
                    txttu.SelectionStart = txttu.TextLength;
                    txttu.SelectionLength = 0;
                }
            }

            catch (Exception ep)
            {
                // The parse threw before the flag was cleared, so the flag stays true and the next
                // change tries again.
                MessageBox.Show(ep.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same reformat cycle as txttu_TextChanged, using the _den flag.
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den)
                {
                    string temp = txtden.Text;
                    if (String.IsNullOrEmpty(temp))
                        return;

                    int posn = temp.IndexOf('.');
                    string str = "";
                    if (posn != -1)
                    {
                        if (posn == temp.Length - 1 || temp.Substring(posn + 1) == "0")
                            return;
                        str = temp.Substring(posn + 1, 1);
                        if (!String.IsNullOrEmpty(str))
                        { }
                    }

                    double value = double.Parse(txtden.Text.Trim(','));
                    _den = false;
                    txtden.Text = value.ToString("0,00.##");
                }
                else
                {
                    _den = true;
                    txtden.SelectionStart = txtden.TextLength;
                    txtden.SelectionLength = 0;
                }
            }

            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same reformat cycle as txttu_TextChanged, using the _fmucluong flag.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong)
                {
                    string temp = txtmucluong.Text;
                    if (String.IsNullOrEmpty(temp))
                        return;

                    int posn = temp.IndexOf('.');
                    string str = "";
                    if (posn != -1)
                    {
                        if (posn == temp.Length - 1 || temp.Substring(posn + 1) == "0")
                            return;
                        str = temp.Substring(posn + 1, 1);
                        if (!String.IsNullOrEmpty(str))
                        { }
                    }

                    double value = double.Parse(txtmucluong.Text.Trim(','));
                    _fmucluong = false;
                    txtmucluong.Text = value.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    txtmucluong.SelectionStart = txtmucluong.TextLength;
                    txtmucluong.SelectionLength = 0;
                }
            }

            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Digits and control keys such as Backspace pass through. '.' passes only while the box
        /// has no '.' yet. Any other key shows a message and is dropped by setting Handled. The
        /// same rule is repeated for the other four boxes.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Decimalchar = Convert.ToChar(".");
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else if (e.KeyChar == Decimalchar && txttu.Text.IndexOf(Decimalchar.ToString()) == -1)
            { }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }

        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Decimalchar = Convert.ToChar(".");
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else if (e.KeyChar == Decimalchar && txtden.Text.IndexOf(Decimalchar.ToString()) == -1)
            { }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }

        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Decimalchar = Convert.ToChar(".");
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else if (e.KeyChar == Decimalchar && txtmucluong.Text.IndexOf(Decimalchar.ToString()) == -1)
            { }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// txttrich and txttieuchuan get this key filter but have no reformatting, so their text
        /// reaches the insert exactly as typed.
        /// </summary>
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Decimalchar = Convert.ToChar(".");
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else if (e.KeyChar == Decimalchar && txttrich.Text.IndexOf(Decimalchar.ToString()) == -1)
            { }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }

        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Decimalchar = Convert.ToChar(".");
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            { }
            else if (e.KeyChar == Decimalchar && txttieuchuan.Text.IndexOf(Decimalchar.ToString()) == -1)
            { }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Returns the sentinel "ok" when all five boxes are non-empty. Otherwise it returns one
        /// newline-prefixed message per empty box, in the order salary, from, to, bonus, standard.
        /// The callers compare against "ok" exactly.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string str = "";
            if (txtmucluong.Text == "")
            {
                str += "\n Mức lương không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                str += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                str += "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                str += "\n Thưởng không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                str += "\n Tiêu chuẩn không được bỏ trống !";
            }
            
            if (str.Length > 0)
            {
                return str;
            }
            return "ok";
        }
        /// <summary>
        /// Binds the combo to every gomnhom row: tennhom is shown and idgn is the value later
        /// inserted as nhom. If the table is empty, setting SelectedIndex to 0 throws, and the
        /// catch shows the message.
        /// </summary>
        void laybophan()
        {
            try
            {
                string sql = "select * from gomnhom";
                DataTable dt = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                cmb_nhom.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }
        /// <summary>
        /// Clearing raises TextChanged on the formatted boxes, but the empty-text early return
        /// leaves their flags unchanged.
        /// </summary>
        void xoatext()
        {
            txttu.Text = "";
            txtden.Text = "";
            txtmucluong.Text = "";
            txttrich.Text = "";
            txttieuchuan.Text = "";
        }
        /// <summary>
        /// Save and keep adding. The values go in as N'...' string literals. The three formatted
        /// numbers are parsed and written with ToString(), so the grouping is removed: "1,234.5" is
        /// stored as "1234.5". The bonus and standard text is written as typed, with single quotes
        /// doubled. The group is SelectedValue, the idgn of the chosen row. On success the status
        /// label is set and the boxes are cleared for the next entry. On failure the message is
        /// shown and logged.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string loi = kiemtra_giatrinhap();


            if (loi != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else
            {
                try
                {
                    double tu = double.Parse(txttu.Text.Trim(','));
                    double den = double.Parse(txtden.Text.Trim(','));
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    string sql = "insert into dankhung_cskh(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    sql += " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + mucluong.ToString() + "',N'" + tu.ToString() + "'," + " N'" + den.ToString() + "',N'" + txttrich.Text.Replace("'", "''") + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Thêm Thành Công !";
                    xoatext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        private void txttrich_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Loads the groups before any input, so a value is selected when the form first appears.
        /// </summary>
        private void frmthemdankhung_cskh_Load(object sender, EventArgs e)
        {
            laybophan();
        }

        /// <summary>
        /// Same validation and insert as btnluu_them_Click. After a successful insert it closes the
        /// form instead of clearing the boxes. After a failure the form stays open with its input
        /// intact.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string loi = kiemtra_giatrinhap();
            if (loi != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else
            {
                try
                {
                    double tu = double.Parse(txttu.Text.Trim(','));
                    double den = double.Parse(txtden.Text.Trim(','));
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    string sql = "insert into dankhung_cskh(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)";
                    sql += " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + mucluong.ToString() + "',N'" + tu.ToString() + "'," + " N'" + den.ToString() + "',N'" + txttrich.Text.Replace("'", "''") + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Thêm Thành Công !";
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
