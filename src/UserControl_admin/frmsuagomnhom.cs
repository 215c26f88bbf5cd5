/*
 * Edits one row of the gomnhom table. The public txtid, txttennhom and txtghichu boxes carry the
 * row key and current values in from outside, since this form never fills them. Save checks the
 * name, runs an UPDATE through the clsKetNoi connection, then closes.
 */
#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace BralaLio.UserControl_admin
{
    public partial class frmsuagomnhom : OfficeForm
    {
        private CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmsuagomnhom()
        {
            InitializeComponent();
        }

        private void frmsuagomnhom_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns "ok" when the name box is non-empty, otherwise the collected messages; a name of
        /// only spaces still passes.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string loi = "";
            if (txttennhom.Text == "")
            {
                loi += "\n Tên nhóm không được bỏ trống !";
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            return "ok";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Each single quote is doubled, so O'Brien becomes O''Brien and stays inside its
                // N'...' literal; the row is picked by the text of the hidden txtid box.
                string sql = "update gomnhom set tennhom=N'" + txttennhom.Text.Replace("'", "''") + "',ghichu=N'" + txtghichu.Text.Replace("'", "''") + "' where idgn='" +
                             txtid.Text.Replace("'", "''") + "'";

                tv.Excute_NonQuery(sql);
                label_thongbao.Text = "Sửa Thành Công !";
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open with its values, so the user can retry.
                MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu");
                tv.ErrorLog(ex.Message);
                return;
            }
        }
    }
}
