/*
 * Collects a fund name, amount and applicable date, checks that the text fields are filled, and
 * adds one row to the quy table through the clsKetNoi helper. While the user types, the amount box
 * reformats itself with group separators; a flag tells its own reformatting apart from user edits.
 * The two save buttons share the same check and insert steps: one clears the fields for the next
 * entry, the other closes the form. Insert failures are shown to the user and passed to the
 * helper's ErrorLog.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Globalization;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
namespace BralaLio.UserControl_admin
{
    public partial class frmthemquy : DevComponents.DotNetBar.OfficeForm
    {
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmthemquy()
        {
            InitializeComponent();
        }
        
        private void frmthemquy_Load(object sender, EventArgs e)
        {
            dt_ngay.Value = DateTime.Now;
        }
        #region chuyển định dạng thành dấu chấm phẩy
        /// <summary>
        /// True means the next TextChanged comes from the user and should be reformatted. It is set
        /// false just before the handler writes Text itself, so the TextChanged that this write
        /// raises only resets it and moves the caret.
        /// </summary>
        public bool _fSetText = true;
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string str = txtsotien.Text;
                    if (string.IsNullOrEmpty(str)) return; // neu la khoang trong thi thoat
                    // With a dot and nothing after it, or only "0", the handler returns without
                    // reformatting, so "12." or "12.0" stays as typed and the user can keep
                    // entering decimals.
                    int iindex = str.IndexOf('.');
                    string sAfeter;
                    if (iindex == -1)
                    {
                    }
                    else
                    {
                        sAfeter = str.Substring(iindex + 1);
                        if (!string.IsNullOrEmpty(sAfeter) && sAfeter != "0")
                        {
                        }
                        else return;
                    }
                    // Trim(',') removes commas only at the ends. For example, 1234.5 becomes
                    // "1,234.5" under a culture that groups with ',' and uses '.' for decimals.
                    double j = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    txtsotien.Text = j.ToString("0,00.##");
                }
                else
                {
                    _fSetText = true;
                    // Rewriting Text moves the caret, so it is put back at the end to let typing
                    // continue.
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }

            catch (Exception ee)
            {
                // Text that double.Parse rejects ends up here.
                MessageBox.Show(ee.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Digits and control keys such as Backspace pass. A '.' passes only when the box has no
        /// dot yet. Any other key shows a message and is swallowed through e.Handled.
        /// </summary>
        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else
                //kiem tra xem nguoi dung nhap ki tu la dau
                if (e.KeyChar == ch && txtsotien.Text.IndexOf(ch.ToString()) == -1)
                    return;

                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
        }
        #endregion
        /// <summary>
        /// Returns "ok" when both boxes are non-empty, otherwise every problem, each starting with
        /// a newline. Callers compare the result with "ok".
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string nhom = "";
            if (txtsotien.Text == "")
            {
                nhom += ("\n Số tiền không được bỏ trống !");
            }
            if (txttenloai.Text == "")
            {
                nhom += ("\n Tên loại không được bỏ trống !");
            }
            if (nhom.Length > 0)
            {
                return nhom;
            }

            else
                return "ok";
        }
        private void xoatext()
        {

            txttenloai.Text = "";
            txtsotien.Text = "";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string nhom = kiemtra_giatrinhap();
            if (nhom != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + nhom, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    // Apostrophes in the name are doubled to keep the SQL literal intact. The
                    // chosen date is formatted with the invariant culture, so its separators do
                    // not depend on regional settings.
                    double Gia = double.Parse(txtsotien.Text.Trim(','));

                    string str = "insert into quy(tenquy,sotienq,ngay,hethong)";
                    str += " values(N'" + txttenloai.Text.Replace("'", "''") + "',N'" + Gia + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',";
                    str += " N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";

                    // The success label and the cleared fields follow only when the command does
                    // not throw.
                    tv.Excute_NonQuery(str);// goi thuc hien lenh
                    label_thongbao.Text = "Thêm Thành Công !";
                    xoatext();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ee.Message);
                }

            }
        }

        /// <summary>
        /// Runs the same check and insert as the "save and add" button, then closes the form
        /// instead of clearing it.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string nhom = kiemtra_giatrinhap();
            if (nhom != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + nhom, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    double Gia = double.Parse(txtsotien.Text.Trim(','));

                    string str = "insert into quy(tenquy,sotienq,ngay,hethong)";
                    str += " values(N'" + txttenloai.Text.Replace("'", "''") + "',N'" + Gia + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',";
                    str += " N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";

                    tv.Excute_NonQuery(str);// goi thuc hien lenh
                    label_thongbao.Text = "Thêm Thành Công !";
                    Close();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ee.Message);
                }
            }
        }
    }
}
