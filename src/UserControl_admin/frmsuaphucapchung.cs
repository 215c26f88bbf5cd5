/*
 * Edits one phucapcodinh row, chosen by txtid.Text, which must be set before the form loads. On
 * load, the type combo is filled with only that row's type, the type's amount goes into txtsotien,
 * and the row's ngayqd goes into dt_ngay. Opening the combo lists all types, and committing a
 * choice reloads the amount. Saving checks the amount, then writes the type, amount, date, current
 * time and checkbox state in one UPDATE and closes the form. Every query is built by string
 * concatenation through chuansql.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuaphucapchung : OfficeForm
    {
        clsKetNoi tv = new clsKetNoi();
        /// <summary>
        /// Re-entry guard for txtsotien_TextChanged. While false, the next TextChanged is the one
        /// raised by the handler's own reformat, so that call only resets the flag and moves the
        /// caret.
        /// </summary>
        public bool _fSetText = true;
        public frmsuaphucapchung()
        {
            InitializeComponent();
        }

        private void frmsuaphucapchung_Load(object sender, EventArgs e)
        {
            // Order matters: laysotien reads cmb_loaipc.SelectedValue, so the combo must be bound
            // first.
            layloaiphucap();
            laysotien();
            layngay();
        }

        private static string chuansql(object giatri)
        {
            // Doubles single quotes so the value stays inside one quoted SQL literal. Null becomes
            // an empty string.
            return Convert.ToString(giatri).Replace("'", "''");
        }

        #region HÀM LẤY TÊN LOẠI PHU CẤP
        private void layloaiphucap_all()
        {
            try
            {
                string sql = "select * from loaiphucap";

                DataTable dt = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tenloaipc";
                cmb_loaipc.ValueMember = "idlpc";
                // Setting SelectedIndex to 0 on an empty table throws, and the catch shows the
                // message.
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"Lỗi lấy loại phụ cấp");
            }
        }

        private void layloaiphucap()
        {
            try
            {
                // Joins the allowance row to its type, so the combo starts with just that row's
                // type.
                string sql = "select l.idlpc,l.tenloaipc from loaiphucap l,phucapcodinh pc where pc.loaiphucap=l.idlpc and idpccd='" + chuansql(txtid.Text) + "'";

                DataTable dt = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tenloaipc";
                cmb_loaipc.ValueMember = "idlpc";
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại phụ cấp");
            }
        }
        #endregion
        private void laysotien()
        {
            try
            {
                // A null SelectedValue becomes an empty string and matches no row, so the amount
                // falls back to "0".
                string sql = "select sotienpc from loaiphucap where idlpc='" + chuansql(cmb_loaipc.SelectedValue) + "'";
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
                MessageBox.Show(ex.Message, "Lỗi lấy loại phụ cấp");
            }
        }

        private void layngay()
        {
            try
            {
                // Any failure is ignored, and dt_ngay keeps its current value.
                tv.LayDatetime("select ngayqd from phucapcodinh where idpccd='" + chuansql(txtid.Text) + "'", dt_ngay, 0);
            }
            catch (Exception)
            {
            }
        }

        #region HÀM KIỂM TRA GIÁ TRỊ NHẬP
        private string kiemtra_giatrinhap()
        {
            string chuoiloi="";
            if (txtsotien.Text=="")
            {
                chuoiloi += "\n Số tiền không được bỏ trống !";
            }

            double sotien;
            // Trim removes commas only at the ends. If parsing fails, sotien stays 0 and the next
            // check reports it, so empty text gets both messages.
            double.TryParse(txtsotien.Text.Trim(new char[] { ',' }), out sotien);
            if (sotien <= 0)
            {
                chuoiloi += "\n Số tiền phải lớn hơn 0 !";
            }

            if (chuoiloi.Length>0)
            {
                return chuoiloi;
            }
            // "ok" is the sentinel for no errors. The caller compares against this literal.
            return "ok";
        }
        #endregion

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string loi = kiemtra_giatrinhap();
            if (loi != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    string kichhoat = chk_xacnhan.Checked ? "True" : "False";
                    // Parses again with Parse. Text that passed TryParse above parses the same
                    // way.
                    double sotien = double.Parse(txtsotien.Text.Trim(new char[] { ',' }));
                        string sql = "update phucapcodinh set loaiphucap='" + chuansql(cmb_loaipc.SelectedValue) + "',sotienpc='" + sotien.ToString() + "',";
                        // ngayqd is written as month/day/year, and hethong records when this save
                        // happened.
                        sql += " ngayqd='" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',hethong='" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',kichhoat=N'" + kichhoat.ToString() + "' where idpccd='" + chuansql(txtid.Text) + "'";
                    tv.Excute_NonQuery(sql);
                    // Closes only after the UPDATE succeeds. On an exception the form stays open
                    // with the user's edits.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa thông tin");
                    tv.ErrorLog(ex.Message);
                }

            }
        }

        private void cmb_loaipc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laysotien();
        }

        private void txtsotien_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string text = this.txtsotien.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    // While a decimal is being typed, reformatting is skipped. For example, "12."
                    // has the dot at index 2 equal to length−1 and returns, so the format does not
                    // drop the trailing dot.
                    int num = text.IndexOf('.');
                    if (num != -1)
                    {
                        if (num == text.Length - 1 || text.Substring(num + 1) == "0")
                        {
                            return;
                        }
                        string chuso = text.Substring(num + 1, 1);
                        if (!string.IsNullOrEmpty(chuso))
                        {
                        }
                    }
                    double sotien = double.Parse(txtsotien.Text.Trim(new char[] { ',' }));
                    // Cleared before assigning Text, so the TextChanged raised by that assignment
                    // takes the else branch instead of recursing.
                    this._fSetText = false;
                    // "0,00.##" groups thousands and forces at least two integer digits: 1500
                    // becomes "1,500" and 5 becomes "05".
                    this.txtsotien.Text = sotien.ToString("0,00.##");
                }
                else
                {
                    this._fSetText = true;
                    // Puts the caret at the end, since replacing Text would otherwise move it.
                    this.txtsotien.Select(this.txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // Reached when Parse throws on non-numeric text.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void cmb_loaipc_DropDown(object sender, EventArgs e)
        {
            // Rebinds the combo to every allowance type each time it opens, replacing the
            // single-type list loaded at startup. The current choice is kept.
            object chon = cmb_loaipc.SelectedValue;
            layloaiphucap_all();
            if (chon != null)
            {
                cmb_loaipc.SelectedValue = chon;
            }
        }
    }
}
