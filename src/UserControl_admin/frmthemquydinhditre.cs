/*
 * A form that checks four numeric inputs and inserts one row into the quydinhditre table. KeyPress
 * handlers limit each text box to digits, control keys and a single '.'. The TextChanged handler
 * on txttrutien regroups its number as the user types. Both save buttons first run
 * kiemtra_giatrinhap, then build an insert statement that tv executes. btnluu_them_Click clears
 * the boxes for another entry, and btnluu_dong_Click closes the form after saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CauHinhSerVer_version2;
namespace BralaLio.UserControl_admin
{
    public partial class frmthemquydinhditre : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared by both save handlers, to run the insert and to log errors.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
       /// <summary>
       /// Reentrancy flag: assigning txttrutien.Text inside its own TextChanged handler raises the
       /// event again, and the false value makes that nested call only reset the flag and move the
       /// caret.
       /// </summary>
       public bool _fmucluong = true;
        public frmthemquydinhditre()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parses the text and writes it back with the format "0,00.##". For example, "12345"
        /// becomes "12,345" under a culture that groups with commas, and "5" becomes "05", because
        /// two zero placeholders force at least two integer digits.
        /// </summary>
        private void txttrutien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong)
                {
                    string str = txttrutien.Text;
                    if (string.IsNullOrEmpty(str))
                        return;

                    //Locate the index of decimal separator.
                    int index = str.IndexOf(".");
                    //There is no decimal part.
                    if (index == -1)
                    {
                    }
                    else
                    {
                        //Extra the decimal part string.
                        if (index == str.Length - 1 || str.Substring(index + 1) == "0")
                            return;
                        string str1 = str.Substring(index + 1, 1);
                        if (!string.IsNullOrEmpty(str1))
                        {
                        }
                    }

                    
                        // Trim(',') only strips commas at the ends. double.Parse accepts inner
                        // group separators by default, so already grouped text parses back.
                        double d = double.Parse((txttrutien.Text).Trim(','));

                        // Cleared before the assignment so the nested TextChanged call takes the
                        // else branch instead of formatting again.
                        _fmucluong = false;
                        // format the number as you desired.
                  
                            txttrutien.Text = d.ToString("0,00.##");
                    
                   

                }
                else
                {
                    _fmucluong = true;
                    // Setting Text resets the caret, so it is moved back to the end for continued
                    // typing.
                    txttrutien.Select(txttrutien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Digits and control keys such as Backspace pass. A '.' passes only if the box has none
        /// yet. Any other key shows a message and sets Handled, which drops the keystroke.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                if (e.KeyChar == ch && txttu.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// Same filter as txttu_KeyPress, applied to txtden.
        /// </summary>
        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                if (e.KeyChar == ch && txtden.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// Same filter, applied to txttrutien; accepted keys then reach its TextChanged formatting.
        /// </summary>
        private void txttrutien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                if (e.KeyChar == ch && txttrutien.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// Same filter, applied to txtngay.
        /// </summary>
        private void txtngay_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                if (e.KeyChar == ch && txtngay.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }

            }
        }
        /// <summary>
        /// Gathers one newline-prefixed message per empty box and returns the literal "ok" when
        /// none are empty; callers compare against "ok". txttu and txtden share the same message.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string sokt = "";

            if (txttrutien.Text == "")
            {
                sokt += "\n Số tiền bị trừ không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                sokt += "\n Số phút đi trễ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                sokt += "\n Số phút đi trễ không được bỏ trống !";
            }
            if (txtngay.Text == "")
            {
                sokt += "\n Số ngày trừ công không được bỏ trống !";
            }
            
            if (sokt.Length > 0)
            {
                return sokt;
            }
            else
            {
                return "ok";
            }
        }
        /// <summary>
        /// Clearing txttrutien raises its TextChanged, which returns at once on empty text.
        /// </summary>
        private void xoa()
        {
            txttrutien.Text = "";
            txttu.Text = "";
            txtden.Text = "";
            txtngay.Text = "";
        }
        /// <summary>
        /// Validates, inserts, shows a success label and clears the inputs so another rule can be
        /// entered.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kq = kiemtra_giatrinhap();
            if (kq != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kq, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The box holds grouped display text, so it is parsed back to a number before the
                // insert; d is then concatenated through its default string conversion.
                double d = double.Parse((txttrutien.Text).Trim(','));
               
                


                // The text values go inside N'' literals with their single quotes doubled. Columns
                // map as txttu to ditrefrom, txtden to ditreto, d to trutien and txtngay to
                // trungaycong.
                string sql = "insert into quydinhditre(ditrefrom,ditreto,trutien,trungaycong)" +
                    " values(N'" + txttu.Text.Replace("'", "''") + "',N'" + txtden.Text.Replace("'", "''") + "',N'" + d + "',N'" + txtngay.Text.Replace("'", "''") + "')";
                tv.Excute_NonQuery(sql);
                label_thongbao.Text = "Thêm Thành Công !";

               
                // Runs only after a successful insert; on failure the inputs stay for correction.
                xoa();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                // The failure is both shown to the user and written to the log through tv.
                tv.ErrorLog(ex.Message);
            }

           
        }

        /// <summary>
        /// Same validation and insert as btnluu_them_Click, but closes the form instead of clearing
        /// it.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string kq = kiemtra_giatrinhap();
            if (kq != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kq, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                double d = double.Parse((txttrutien.Text).Trim(','));

                string sql = "insert into quydinhditre(ditrefrom,ditreto,trutien,trungaycong)" +
                    " values(N'" + txttu.Text.Replace("'", "''") + "',N'" + txtden.Text.Replace("'", "''") + "',N'" + d + "',N'" + txtngay.Text.Replace("'", "''") + "')";
                tv.Excute_NonQuery(sql);
                label_thongbao.Text = "Thêm Thành Công !";
                
                // Reached only when the insert succeeds, so a failed save keeps the form open with
                // its inputs.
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
