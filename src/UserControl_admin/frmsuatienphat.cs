/*
 * Edits one existing fine record, identified by the id a caller puts in the hidden txtid box
 * before the form is shown. On load it fills the type list with only that record's type, copies
 * that type's standard amount into the read-only amount box, and reads the stored date into the
 * picker. The order matters because the amount lookup uses the combo's selected value. Opening the
 * drop-down reloads every type, and committing a choice refreshes the amount. Saving validates the
 * amount, writes it back and closes the form.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;


namespace BralaLio.UserControl_admin
{
    public partial class frmsuatienphat :OfficeForm
    {
        public frmsuatienphat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Connection helper used by every query and update in this form.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();

        /// <summary>
        /// Guards txtsotien_TextChanged against its own reformatting. True means the next change
        /// did not come from this handler.
        /// </summary>
        public bool _fSetText = true;
        private void frmsuatienphat_Load(object sender, EventArgs e)
        {
            layloaitienphat();
            laysotien();
            layngay();
        }

        private void layloaiphucap_all()
        {
            try
            {
                // Remembers the current type so that reloading the full list keeps the selection
                // instead of jumping to the first row.
                object giatricu = cmb_loaipc.SelectedValue;
                String sql = "select * from loaitienphat";
                DataTable dt = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tenloaitp";
                cmb_loaipc.ValueMember = "idltp";
                cmb_loaipc.SelectedIndex = 0;
                if (giatricu != null) cmb_loaipc.SelectedValue = giatricu;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại tiền phạt");
            }
        }
        private void layloaitienphat()
        {
            try
            {
                // Joins the record to its type, so the list starts with only the stored type. With
                // no matching row, SelectedIndex = 0 throws and the error box appears.
                String sql = "select l.idltp,l.tenloaitp from loaitienphat l,tienphat tp where tp.loaitienphat=l.idltp and tp.idtp='" + txtid.Text.Replace("'", "''") + "'";
                DataTable dt = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tenloaitp";
                cmb_loaipc.ValueMember = "idltp";
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại tiền phạt");
            }
        }
        private void laysotien()
        {
            try
            {
                // Convert.ToString turns a null selection into an empty string, which matches no
                // type, so the amount falls back to "0".
                String sql = "select sotienp from loaitienphat where idltp='" + Convert.ToString(cmb_loaipc.SelectedValue).Replace("'", "''") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtsotien.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    txtsotien.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại tiền phạt");
            }
        }
        private void layngay()
        {
            try
            {
                String sql = "select ngayphat from tienphat where idtp='" + txtid.Text.Replace("'", "''") + "'";
                // Any failure while filling the picker is swallowed with no message.
                tv.LayDatetime(sql, dt_ngay, 0);
            }
            catch (Exception)
            {

            }
        }

        private string kiemtra_giatrinhap()
        {
            // Returns the literal "ok" when valid; otherwise it returns the messages, each
            // starting with a newline, and the caller compares against "ok".
            string messLoi = "";

            if (txtsotien.Text == "")
            {
                messLoi += "\n Số tiền không được bỏ trống !";
            }
            else
            {
                double sotien;
                // Trim(',') strips only leading and trailing commas, so inner group separators are
                // left to double parsing.
                if (!double.TryParse(txtsotien.Text.Trim(','), out sotien))
                {
                    messLoi += "\n Số tiền phải là số !";
                }
                else if (sotien <= 0)
                {
                    messLoi += "\n Số tiền phải lớn hơn 0 !";
                }
            }
            if (messLoi.Length > 0)
            {
                return messLoi;
            }

            return "ok";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string messLoi = kiemtra_giatrinhap();
            if (messLoi != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + messLoi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    double sotien = Convert.ToDouble(txtsotien.Text.Trim(','));
                    // The amount is written from the parsed double and dates as MM/dd/yyyy text.
                    // hethong gets the moment of saving, and quotes in ids are doubled.
                    String sql = "update tienphat set loaitienphat='" + Convert.ToString(cmb_loaipc.SelectedValue).Replace("'", "''") + "',sotienphat='" + sotien.ToString() + "',";
                    sql += " ngayphat='" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',hethong='" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idtp='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    // Closes only if the update did not throw. On error the form stays open and
                    // the message is logged.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa thông tin");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string sText = txtsotien.Text;
                    if (string.IsNullOrEmpty(sText)) return;
                    int idx = sText.IndexOf('.');
                    if (idx != -1)
                    {
                        // A trailing dot, or a single "0" after it, is left alone so the user can
                        // keep typing decimals. For example, "12." and "12.0" are not reformatted.
                        if (idx == sText.Length - 1 || sText.Substring(idx + 1) == "0") return;
                        string sDau = sText.Substring(idx + 1, 1);
                        if (!string.IsNullOrEmpty(sDau)) { }
                    }
                    double value = Convert.ToDouble(txtsotien.Text.Trim(','));
                    // Clearing the flag first sends the nested TextChanged raised by the next
                    // assignment into the else branch.
                    _fSetText = false;
                    // "0,00.##" groups thousands, forces at least two integer digits and keeps up
                    // to two decimals, so 1500.5 shows as 1,500.5 in a comma-grouping culture.
                    txtsotien.Text = value.ToString("0,00.##");
                }
                else
                {
                    _fSetText = true;
                    // The caret goes to the end, since replacing the text would otherwise move it.
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void cmb_loaipc_DropDown(object sender, EventArgs e)
        {
            // Every drop-down queries the database again for all fine types.
            layloaiphucap_all();
        }

        private void cmb_loaipc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laysotien();
        }
    }
}
