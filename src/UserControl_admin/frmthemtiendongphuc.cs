/*
 * Records a money entry for one employee by inserting a row into the trutiendongphuc table. The
 * employee fields are filled by GetValue, which a search form calls back after the employee code
 * box is double-clicked. Both save buttons run kiemtra_giatrinhap first, then build and execute
 * the same insert through tv. Save-and-add clears the entry for the next one, while save-and-close
 * closes the form. The amount box reformats itself as the user types, and _fSetText keeps that
 * reformatting from re-entering itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemtiendongphuc : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared by both save handlers to execute the insert statement.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        #region hamKetNoi
       
        public frmthemtiendongphuc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passed to the search form as its GetData delegate. It fills the three employee boxes,
        /// which the designer marks read-only.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
            txtbophan.Text = bophan;
        }

        #endregion

      
        
        #region Khai Bao Su Kien
        private void txtmanv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The search form is shown modeless with Show, so this handler returns at once and
                // the employee fields change later, when the search form invokes the delegate.
                BralaLio.Admin.frmtimnhanvien objtimnhanvien = new BralaLio.Admin.frmtimnhanvien();
                objtimnhanvien.GetData = new Admin.frmtimnhanvien.GetString(GetValue);
                objtimnhanvien.Show();
            }
            catch(Exception ex){
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhân viên !");
            }
        }

        private void frmthemtiendongphuc_Load(object sender, EventArgs e)
        {
            dt_ngay.Value = DateTime.Now;
        }
        #endregion

        #region Kiểm Tra Giá Trị Nhập
        /// <summary>
        /// Collects every error, each on its own line, instead of stopping at the first one.
        /// Returns the marker "ok" when there are none, and both callers compare against it. For
        /// example, an empty amount and an empty employee give two messages.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string s_error = "";
            if (txtsotien.Text == "")
            {
                s_error += "\n Số tiền không được bỏ trống !";
            }
            if (txtmanv.Text == "")
            {
                s_error += "\n Nhân viên không được bỏ trống !";
            }

  
       
            if (txtsotien.Text != "")
            {
                Double _sotien;
                // Runs only for non-empty text, so an empty box is not also reported as
                // non-positive. Unparseable text, "0" and negative values all get this message.
                if (!Double.TryParse(txtsotien.Text.Trim(','), out _sotien) || _sotien <= 0)
                {
                    s_error += "\n Số tiền phải lớn hơn 0 !"; 
                }
            }
            if (txtnoidung.Text == "")
            {
                s_error += "\n Nội dung trừ tiền không được bỏ trống !";
            }

            if (s_error.Length > 0)
            {
                return s_error;
            }

            return "ok";
        }
        private void xoatext()
        {
            txtnoidung.Text = "";
            // Setting "0" raises TextChanged, which formats it with "0,00.##" into "00".
            txtsotien.Text = "0";
        }
        #endregion

        #region Nut Khai Bao

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string s_error = kiemtra_giatrinhap();
            if (s_error != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + s_error, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // Parses again once validation has passed. The chosen date is written as
                    // MM/dd/yyyy and the current time as MM/dd/yyyy HH:mm:ss. Single quotes in the
                    // text are doubled so they stay inside the SQL string literals.
                    Double sotiendp = Double.Parse(txtsotien.Text.Trim(','));
                    string str = "insert into trutiendongphuc(nhanvien,noidung,sotiendp,ngaydongtien,hethong) values('" + txtmanv.Text.Replace("'", "''") + "',";
                    str += " N'" + txtnoidung.Text.Replace("'", "''") + "',N'" + sotiendp.ToString() + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(str);
                    label_thongbao.Text = "Thêm thành công !";
                    // Keeps the selected employee and date, so the next entry for the same
                    // employee needs only new content and a new amount.
                    xoatext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");

                }
            }
        }

        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string s_error = kiemtra_giatrinhap();
            if (s_error != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + s_error, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {

                    Double sotiendp = Double.Parse(txtsotien.Text.Trim(','));
                    string str = "insert into trutiendongphuc(nhanvien,noidung,sotiendp,ngaydongtien,hethong) values('" + txtmanv.Text.Replace("'", "''") + "',";
                    str += " N'" + txtnoidung.Text.Replace("'", "''") + "',N'" + sotiendp.ToString() + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(str);
                    label_thongbao.Text = "Thêm thành công !";
                    // Reached only after the insert succeeds. On an exception the form stays open
                    // with the entered values.
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");

                }
            }
        }
        #endregion

        #region Khai Bao Giá Trị Số Tiền
         /// <summary>
         /// Assigning Text inside the handler raises TextChanged again. With the flag false, that
         /// nested call only moves the caret to the end and sets the flag back to true.
         /// </summary>
         public bool _fSetText = true;
         private void txtsotien_TextChanged(object sender, EventArgs e)
         {
             try
             {
                 if (_fSetText)
                 {
                     string sDataF = txtsotien.Text;
                     if (string.IsNullOrEmpty(sDataF)) return;
                     // Skips reformatting while a decimal part is being typed, because the ".##"
                     // format would drop it. For example, "12." and "12.0" are left as typed,
                     // while "12.5" is formatted.
                     int iFindC = sDataF.IndexOf('.');
                     if (iFindC != -1)
                     {
                         string sFloat = iFindC + 1 < sDataF.Length ? sDataF.Substring(iFindC + 1, 1) : "";
                         if (string.IsNullOrEmpty(sFloat) || sDataF.Substring(iFindC + 1) == "0")
                         {
                             return;
                         }
                     }

                     double fData = Double.Parse(txtsotien.Text.Trim(','));
                     _fSetText = false;
                     // The format gives group separators, at least two integer digits and at most
                     // two decimals. For example, 1234.5 becomes "1,234.5" and 5 becomes "05".
                     txtsotien.Text = fData.ToString("0,00.##");
                 }
                 else
                 {
                     _fSetText = true;
                     txtsotien.Select(txtsotien.TextLength, 0);
                 }
             }
             catch (Exception ex)
             {
                 MessageBox.Show(ex.Message.ToString(), "Giá trị nhập vào là số.");
             }
         }

         private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
         {
             // Digits and control keys such as backspace pass through. This one other character is
             // accepted only while it is absent from the text, so at most one can be entered. Any
             // other key shows a message and is blocked by setting Handled.
             char cA = (char)(46);
             if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
             {
                 //nếu là số, chấp nhận vào txt
             }
             else if (e.KeyChar == cA && txtsotien.Text.IndexOf(cA.ToString()) == -1)
             {
             }
             else
             {
                 MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                 e.Handled = true;
             }
         }

        #endregion
       
    }
}
