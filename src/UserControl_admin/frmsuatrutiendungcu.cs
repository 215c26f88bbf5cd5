/*
 * Edits one tool-deduction record whose key the caller puts in the public txtid box before the
 * form loads, since every query and the final update filter on it. Load fills the combo with only
 * the record's current tool and reads its date; opening the drop-down swaps in the full tool list
 * while keeping the selection. The amount box is reformatted with group separators as the user
 * types, with _fSetText telling the handler's own rewrite apart from user edits. Saving validates
 * the amount, writes the update and closes the form.
 */
using System.Windows.Forms;
using System.Data;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuatrutiendungcu : DevComponents.DotNetBar.OfficeForm
    {
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmsuatrutiendungcu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True means the next TextChanged comes from the user and should be reformatted; false
        /// means it comes from the handler's own rewrite and only re-arms the flag.
        /// </summary>
        public bool _fSetText = true;

        /// <summary>
        /// Returns "ok" or the collected messages, each starting with a newline; for example "abc"
        /// yields the "must be a number" message and "0" yields the "must be greater than 0"
        /// message.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string Loi = "";
            //Số tiền không được bỏ trống
            if (txtsotien.Text == "")
            {
                Loi += "\n Số tiền không được bỏ trống !";
            }

            if (txtsotien.Text != "")
            {
                // Same parse as the save path, so an empty string never reaches it; a non-numeric
                // text is reported in Loi.
                double Tien;
                // Trim(',') strips only leading and trailing commas; inner group separators are
                // left to double.TryParse, which by default accepts the current culture's
                // thousands separator.
                if (!double.TryParse(txtsotien.Text.Trim(','), out Tien))
                {
                    Loi += "\n Số tiền phải là số !";
                }
                else if (Tien <= 0)
                {
                    Loi += "\n Số tiền phải lớn hơn 0 !";
                }
            }

            if (Loi.Length > 0)
            {
                return Loi;
            }
            else
            {
                return "ok";
            }
        }

        private void layngay()
        {
            try
            {
                string select = "select ngaytru from trutiendungcu where idtdc='" + txtid.Text.Replace("'", "''") + "'";
                // Any exception is swallowed, so dt_ngay keeps its previous value if the record or
                // date can't be read.
                tv.LayDatetime(select, dt_ngay, 0);
            }
            catch (System.Exception)
            {
            }
        }

        private void laydungcu_dk()
        {
            try
            {
                // The join limits the list to the tool whose IDLDC equals the record's loaidc, and
                // distinct collapses duplicate rows, so the combo starts showing the current
                // choice.
                string dk = "select distinct dc.IDLDC,dc.TENDC from DUNGCU dc,TRUTIENDUNGCU tt where dc.IDLDC=tt.loaidc and tt.IDTDC='"+txtid.Text.Trim().ToString().Replace("'", "''")+"'";
                DataTable table = tv.Excute_Query(dk);
                cmb_loaipc.DataSource = table;
                cmb_loaipc.DisplayMember = "tendc";
                cmb_loaipc.ValueMember = "idldc";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin điều kiện... !");
            }
        }

        private void laydungcu_all()
        {
            try
            {
                string dk = "select * from dungcu";
                DataTable table = tv.Excute_Query(dk);
                cmb_loaipc.DataSource = table;
                cmb_loaipc.DisplayMember = "tendc";
                cmb_loaipc.ValueMember = "idldc";
                // On an empty table this throws ArgumentOutOfRangeException, which the catch below
                // reports.
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin... !");
            }
        }

        private void btnluu_them_Click(object sender, System.EventArgs e)
        {
            string kq = kiemtra_giatrinhap();
            if (kq != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: "  + "\n" + kq, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // This parse matches the one in kiemtra_giatrinhap, which already accepted the
                    // text.
                    double hang = double.Parse(txtsotien.Text.Trim(','));
                    string update = "update trutiendungcu set loaidc=N'" + System.Convert.ToString(cmb_loaipc.SelectedValue).Replace("'", "''") + "',sotiendc=N'" + hang.ToString() + "',";
                    // The date is written as month/day/year, and hethong is stamped with the
                    // current time.
                    update += " ngaytru=N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',hethong=N'" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idtdc='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(update);
                    this.label_thongbao.Text = "Sửa thành công !";
                    this.Close();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Sửa thêm dữ liệu !");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        private void frmsuatrutiendungcu_Load(object sender, System.EventArgs e)
        {
            laydungcu_dk();
            layngay();
        }

        private void cmb_loaipc_DropDown(object sender, System.EventArgs e)
        {
            // Rebinding the data source changes the selection, so the current value is saved first
            // and put back afterwards.
            object dangchon = cmb_loaipc.SelectedValue;
            laydungcu_all();
            if (dangchon != null)
                cmb_loaipc.SelectedValue = dangchon;
        }

        private void txtsotien_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this._fSetText)
                {
                    string num = this.txtsotien.Text;
                    if (string.IsNullOrEmpty(num))
                        return;

                    int iPos = num.IndexOf('.');
                    if (iPos != -1)
                    {
                        // Returns early when the text ends in "." or the decimals are exactly "0",
                        // so "12." or "12.0" stays as typed until more digits follow, while
                        // "12.05" is reformatted.
                        if (iPos + 1 >= num.Length || num.Substring(iPos + 1) == "0")
                            return;
                        string tail = num.Substring(iPos + 1, 1);
                        if (!string.IsNullOrEmpty(tail))
                        {
                        }
                    }
                    // With a comma as group separator, "1,2345" parses to 12345 and is rewritten
                    // as "12,345".
                    double inum = double.Parse(txtsotien.Text.Trim(','));
                    // Cleared before assigning, because the assignment raises TextChanged again;
                    // that nested call takes the else branch, re-arms the flag and moves the caret
                    // to the end.
                    this._fSetText = false;
                    this.txtsotien.Text = inum.ToString("0,00.##");
                }
                else
                {
                    this._fSetText = true;
                    this.txtsotien.Select(this.txtsotien.TextLength, 0);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtsotien_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void txtsotien_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            // Digits and control keys such as Backspace pass, and one '.' is allowed only if the
            // text has none yet; other keys, including ',' and '-', are rejected with a message.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == ch && txtsotien.Text.IndexOf(ch.ToString()) == -1)
                    return;

                MessageBox.Show("Chỉ được nhập số!",
                                "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
    }
}
