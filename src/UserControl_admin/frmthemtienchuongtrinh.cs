/*
 * A WinForms dialog that records a sum of money against a row of loaichuongtrinh. On load it sets
 * the date picker to now and fills cmbbophan from the loaichuongtrinh table. As the user types,
 * the amount box reformats itself with group separators, while KeyPress lets through only digits,
 * control keys and one '.'. Both save buttons take the same path: kiemtra_giatrinhap collects
 * every input error into one message, and only on "ok" is an insert for tienchuongtrinh built and
 * passed to Excute_NonQuery. btnluu_them then clears the fields for another entry, and btnluu_dong
 * closes the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CauHinhSerVer_version2;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemtienchuongtrinh : OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        clsKetNoi tv = new clsKetNoi();
        /// <summary>
        /// Guard flag for txtsotien_TextChanged: its own reformatting assignment raises TextChanged
        /// again, and this flag makes that second pass skip formatting, set the flag back to true
        /// and move the caret instead of looping.
        /// </summary>
        public bool _fSetText = true;
        public frmthemtienchuongtrinh()
        {
            InitializeComponent();
        }
        #region "Function"
        private void layloaichuongtrinh()
        {
            try
            {
                string query = "select * from loaichuongtrinh";
                DataTable dt = tv.Excute_Query(query);
                cmbbophan.DataSource = dt;
                cmbbophan.DisplayMember = "tenct";
                cmbbophan.ValueMember = "idlct";
                // On an empty table, setting index 0 throws, and the catch below shows the
                // message.
                cmbbophan.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin chương trình");
            }
        }
        #endregion
        /// <summary>
        /// Returns the literal "ok" when every check passes, otherwise one newline-prefixed message
        /// per failed check, so callers compare against "ok". The sign check runs only when the
        /// text parses, so unparsable text passes here and fails later in the save handler's
        /// double.Parse, which is caught there.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string ketQua = "";
            if (txtsotien.Text == "")
            {
                ketQua += "\n Số tiền không được bỏ trống !";
            }
            if (txtnoidung.Text == "")
            {
                ketQua += "\n Lý do không được bỏ trống !";
            }
            double sotien;
            // Trim(',') removes only leading and trailing commas, so inner separators as in
            // "1,500" are left for TryParse under the current culture.
            if (double.TryParse(txtsotien.Text.Trim(','), out sotien) && sotien <= 0)
            {
                ketQua += "\n Số tiền phải lớn hơn 0 !";
            }
            if (ketQua.Length > 0)
            {
                return ketQua;
            }
            else
            {
                return "ok";
            }
        }
        private void xoatext()
        {
            // Assigning "0" goes through txtsotien_TextChanged, which rewrites it with the
            // "0,00.##" format.
            txtsotien.Text = "0";
            txtnoidung.Text = "";
        }
        private void frmthemtienchuongtrinh_Load(object sender, EventArgs e)
        {
            dt_ngay.Value = DateTime.Now;
            layloaichuongtrinh();
        }
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string strText = txtsotien.Text;
                    if (string.IsNullOrEmpty(strText))
                        return;
                    // While a fraction is being typed, formatting is skipped: a trailing dot as in
                    // "12." or a lone "0" after it as in "12.0" would be dropped by the format, so
                    // those are left as typed.
                    int index = strText.IndexOf('.');
                    if (index != -1)
                    {
                        if (index == strText.Length - 1 || strText.Substring(index + 1) == "0")
                            return;
                        string strEND = strText.Substring(index + 1, 1);
                    }
                    double value = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    // Groups thousands, keeps at least two integer digits and up to two decimals,
                    // e.g. 1234567.891 becomes "1,234,567.89" in a culture using ',' and '.', and
                    // 5 becomes "05".
                    txtsotien.Text = value.ToString("0,00.##");
                }
                else
                {
                    _fSetText = true;
                    // Assigning Text moves the caret, so it is put back at the end for further
                    // typing.
                    txtsotien.Select(this.txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtsotien_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyp = '.';
            // A '.' is accepted only if the box holds none yet; any other non-digit, non-control
            // key shows a message and is swallowed through Handled.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == keyp && txtsotien.Text.IndexOf(keyp.ToString()) == -1) { return; }
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string ktra = kiemtra_giatrinhap();
            if (ktra != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + ktra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    double sotien = double.Parse(txtsotien.Text.Trim(','));
                    // The amount is written with the invariant culture so its decimal point is
                    // always '.', whatever the display culture.
                    string insert = "insert into tienchuongtrinh(loaichuongtrinh,sotienct,noidung,ngayct,hethong) values('" + cmbbophan.SelectedValue + "',N'" + sotien.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',";
                    // Single quotes in the content are doubled so they stay inside the N'...'
                    // literal; ngayct gets the picked date as MM/dd/yyyy, hethong the moment of
                    // saving.
                    insert += " N'" + txtnoidung.Text.Replace("'", "''") + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(insert);
                    label_thongbao.Text = "Thêm thành công !";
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
            string ktra = kiemtra_giatrinhap();
            if (ktra != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + ktra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // Same insert as btnluu_them_Click, but a success closes the form, while a
                    // failure keeps it open with the input intact.
                    double sotien = double.Parse(txtsotien.Text.Trim(','));
                    string insert = "insert into tienchuongtrinh(loaichuongtrinh,sotienct,noidung,ngayct,hethong) values('" + cmbbophan.SelectedValue + "',N'" + sotien.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',";
                    insert += " N'" + txtnoidung.Text.Replace("'", "''") + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(insert);
                    label_thongbao.Text = "Thêm thành công !";
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
                }
            }
        }
    }
}
