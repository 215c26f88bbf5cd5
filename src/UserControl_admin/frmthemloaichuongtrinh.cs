/*
 * Gets a program name from the user and adds it as a row in the loaichuongtrinh table, storing the
 * current time in the hethong column. Both buttons first run the same empty-name check and then
 * run the same insert through the shared tv helper. "Lưu & Thêm" clears the box so another name
 * can be entered, while "Lưu & Đóng" closes the form. A failed insert is shown in a message box
 * and then passed to tv.ErrorLog.
 */
using System;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemloaichuongtrinh : DevComponents.DotNetBar.OfficeForm
    {

        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmthemloaichuongtrinh()
        {
            InitializeComponent();
        }

        private void frmthemloaichuongtrinh_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns "ok" when the name box is non-empty, and otherwise returns the collected error
        /// text. Callers compare the result against "ok". A name made only of spaces passes,
        /// because the check only rejects an empty string.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string kiemtra = "";
            if (txttenloai.Text == "")
            {
                kiemtra += "\n Tên chương trình không được bỏ trống !"; ;
            }
            // kiểm tra
            if (kiemtra.Length > 0)
            {
                return kiemtra;
            }
            return "ok";
        }
        private void xoatext()
        {
            txttenloai.Text = "";

        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string k = kiemtra_giatrinhap();
            if (k != "ok")
            {

                MessageBox.Show("Các lỗi nhập liệu: \n" + k, "Cảnh báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }

            else
            {
                try
                {
                    string sp = "insert into loaichuongtrinh(tenct,hethong)";
                    // Single quotes are doubled so the name stays inside the N'...' literal; for
                    // example, O'Neil becomes O''Neil.
                    sp += " values(N'" + txttenloai.Text.ToString().Replace("'", "''") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(sp);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // The box is cleared only after a successful insert, so after a failure the
                    // typed name is still there for another try.
                    xoatext();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }

            }

        }

        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string k = kiemtra_giatrinhap();
            if (k != "ok")
            {

                MessageBox.Show("Các lỗi nhập liệu: \n" + k, "Cảnh báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }

            else
            {
                try
                {
                    string sp = "insert into loaichuongtrinh(tenct,hethong)";
                    sp += " values(N'" + txttenloai.Text.ToString().Replace("'", "''") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    tv.Excute_NonQuery(sp);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // The form closes straight after the success label is set.
                    this.Close();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }

            }
        }
    }
}
