/*
 * Edits one row of the quy table: the amount box is regrouped as the user types and accepts only
 * digits and one point, the stored date is loaded for the id in txtid on load, and saving
 * validates both fields, then builds an UPDATE keyed on idtq and closes.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using CauHinhSerVer_version2;


namespace BralaLio.UserControl_admin
{
    public partial class frmsuaquy : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Set false just before the handler writes its own formatted text, so the TextChanged that
        /// this write raises only resets the flag and moves the caret to the end.
        /// </summary>
        public bool _fSetText=true;

        public frmsuaquy()
        {
            InitializeComponent();
        }
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string value = txtsotien.Text;
                    if (String.IsNullOrEmpty(value))
                        return;
                    int present = value.IndexOf('.');
                    // A trailing point or a lone zero after it is left as typed, because
                    // reformatting "12." would drop the point and decimals could never be entered.
                    if (present != -1 && (present == value.Length - 1 || value.Substring(present + 1) == "0"))
                        return;
                    if (present != -1)
                    {
                        string chuoi = value.Substring(present + 1, 1);
                        if (!String.IsNullOrEmpty(chuoi))
                        {
                        }
                    }
                    double number = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    // With a comma group separator, "1234.5" becomes "1,234.5".
                    txtsotien.Text = number.ToString("0,00.##");
                }
                else
                {
                    _fSetText = true;
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 46 is the point, which is allowed only while the text has none.
            char TextSplitTime = (char)46;
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)) return;
            if (e.KeyChar == TextSplitTime && txtsotien.Text.IndexOf(TextSplitTime.ToString()) == -1) return;
            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            e.Handled = true;
        }


        #region "kiem tra gia tri nhap"
        /// <summary>
        /// Returns the literal "ok" when both fields are filled, otherwise one message per empty
        /// field.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string thongbao = "";
            if (txtsotien.Text == "")
            {
                thongbao += "\n Số tiền không được bỏ trống !";
            }
            if (txttenloai.Text == "")
            {
                thongbao += "\n Tên loại không được bỏ trống !";
            }


            if (thongbao.Length > 0)
            {
                return thongbao;
            }
            return "ok";
        }
        #endregion
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string thongbao = kiemtra_giatrinhap();
            if (thongbao != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: " + "\n" + thongbao, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                try
                {
                    // Trim removes only outer commas; double.Parse accepts the inner group
                    // separators under the current culture.
                    double sotien = double.Parse(txtsotien.Text.Trim(','));
                    // Doubled quotes keep text inside the SQL literals, and the amount and chosen
                    // date use invariant formats.
                    string sql = "update quy set tenquy=N'" + txttenloai.Text.Replace("'", "''") + "',sotienq=N'" + sotien.ToString(CultureInfo.InvariantCulture) + "',ngay=N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',";
                    sql += " hethong=N'" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idtq='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Sửa Thành Công !";
                    // Reached only if the update call does not throw; an exception keeps the form
                    // open and is shown and logged.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        #region "lay ngay"
        private void layngay()
        {
            try
            {
                // Failures are ignored so the form still opens.
                tv.LayDatetime("select ngay from quy where idtq='" + txtid.Text.Replace("'", "''") + "'", dt_ngay, 0);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void frmsuaquy_Load(object sender, EventArgs e)
        {
            if (txtid.Text != "")
            {
                layngay();

            }
        }
    }
}
