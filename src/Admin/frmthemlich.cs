/*
 * Adds one leave record for a chosen employee. Double-clicking the read-only code box opens
 * frmtimnhanvien and passes GetValue as its callback, which fills the code and name boxes. Saving
 * first checks the inputs, then inserts one LICHNGHI row and writes a history entry under
 * frmthemxeplich_taikhoan. The form closes only when both of these succeed.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace BralaLio.Admin
{
    /// <summary>
    /// Thêm lịch nghỉ: adds one leave record (LICHNGHI) for an employee picked with frmtimnhanvien.
    /// </summary>
    public class frmthemlich : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Account name recorded in the history entry after a save; the opener must set it before
        /// the user saves.
        /// </summary>
        public string frmthemxeplich_taikhoan;
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();

        public frmthemlich()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches frmtimnhanvien.GetString, so bophan is accepted but not shown on this form.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
        }

        private void txtmanv_DoubleClick(object sender, EventArgs e)
        {
            frmtimnhanvien fm = new frmtimnhanvien();
            // The search form calls GetValue when a row is chosen; this form stays open while the
            // search form is shown.
            fm.GetData = GetValue;
            fm.Show();
        }

        /// <summary>
        /// Collects every input error as one newline-separated message, and returns "ok" when there
        /// are none.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string ketqua = "";
            double songay;
            if (txtmanv.Text == "")
                ketqua += "\n Chưa chọn nhân viên !";
            // A non-numeric entry, 0 or a negative number all give the same message; a fractional
            // count such as 0.5 passes.
            if (!double.TryParse(txtsongay.Text, out songay) || songay <= 0)
                ketqua += "\n Số ngày nghỉ phải là số lớn hơn 0 !";
            if (txtlydo.Text == "")
                ketqua += "\n Lý do không được bỏ trống !";
            return ketqua.Length > 0 ? ketqua : "ok";
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            string kiemtra = kiemtra_giatrinhap();
            if (kiemtra != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (SqlConnection con = tv.GetConnect())
                using (SqlCommand cmd = new SqlCommand("insert into LICHNGHI(NHANVIEN,NGAYNGHI,LYDONGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values(@nhanvien,@ngaynghi,@lydo,@songay,@tinhluong)", con))
                {
                    cmd.Parameters.AddWithValue("@nhanvien", txtmanv.Text);
                    // Only the date part is stored, so the picker's time of day never reaches
                    // NGAYNGHI.
                    cmd.Parameters.AddWithValue("@ngaynghi", dt_ngay.Value.Date);
                    cmd.Parameters.AddWithValue("@lydo", txtlydo.Text);
                    // Cannot throw here, because kiemtra_giatrinhap already accepted this text
                    // with double.TryParse.
                    cmd.Parameters.AddWithValue("@songay", double.Parse(txtsongay.Text));
                    cmd.Parameters.AddWithValue("@tinhluong", chk_tinhluong.Checked);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                // The history entry is written only after the insert succeeds; if it fails, the
                // leave row is already saved and the form stays open.
                tv.ghilichsu(frmthemxeplich_taikhoan, "Danh Mục Xếp Lịch Nghỉ", "Thêm Lịch Nghỉ");
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure shows the message, appends it to the error log and leaves the
                // entered values in place for another try.
                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                tv.ErrorLog(ex.Message);
            }
        }

        private void btndong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.txtmanv = new TextBoxX();
            this.txthotennv = new TextBoxX();
            this.dt_ngay = new DateTimeInput();
            this.txtsongay = new TextBoxX();
            this.txtlydo = new TextBoxX();
            this.chk_tinhluong = new CheckBoxX();
            this.btnluu = new ButtonX();
            this.btndong = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(12, 15);
            this.labelX1.Size = new System.Drawing.Size(90, 20);
            this.labelX1.Text = "Nhân viên:";
            this.txtmanv.Location = new System.Drawing.Point(110, 15);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(90, 20);
            this.txtmanv.WatermarkText = "Nhấp đôi để chọn";
            this.txtmanv.DoubleClick += new System.EventHandler(this.txtmanv_DoubleClick);
            this.txthotennv.Location = new System.Drawing.Point(206, 15);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(200, 20);
            this.labelX2.Location = new System.Drawing.Point(12, 45);
            this.labelX2.Size = new System.Drawing.Size(90, 20);
            this.labelX2.Text = "Ngày nghỉ:";
            this.dt_ngay.CustomFormat = "dd/MM/yyyy";
            this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngay.Location = new System.Drawing.Point(110, 45);
            this.dt_ngay.Name = "dt_ngay";
            this.dt_ngay.Size = new System.Drawing.Size(137, 20);
            this.labelX3.Location = new System.Drawing.Point(12, 75);
            this.labelX3.Size = new System.Drawing.Size(90, 20);
            this.labelX3.Text = "Số ngày nghỉ:";
            this.txtsongay.Location = new System.Drawing.Point(110, 75);
            this.txtsongay.Name = "txtsongay";
            this.txtsongay.Size = new System.Drawing.Size(90, 20);
            this.labelX4.Location = new System.Drawing.Point(12, 105);
            this.labelX4.Size = new System.Drawing.Size(90, 20);
            this.labelX4.Text = "Lý do:";
            this.txtlydo.Location = new System.Drawing.Point(110, 105);
            this.txtlydo.Name = "txtlydo";
            this.txtlydo.Size = new System.Drawing.Size(296, 20);
            this.chk_tinhluong.Location = new System.Drawing.Point(110, 135);
            this.chk_tinhluong.Name = "chk_tinhluong";
            this.chk_tinhluong.Size = new System.Drawing.Size(200, 20);
            this.chk_tinhluong.Text = "Được tính ngày công";
            this.btnluu.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnluu.Location = new System.Drawing.Point(200, 170);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(100, 28);
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            this.btndong.ColorTable = eButtonColor.OrangeWithBackground;
            this.btndong.Location = new System.Drawing.Point(306, 170);
            this.btndong.Name = "btndong";
            this.btndong.Size = new System.Drawing.Size(100, 28);
            this.btndong.Text = "Đóng";
            this.btndong.Click += new System.EventHandler(this.btndong_Click);
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.AddRange(new Control[] { this.labelX1, this.labelX2, this.labelX3, this.labelX4, this.txtmanv, this.txthotennv,
                this.dt_ngay, this.txtsongay, this.txtlydo, this.chk_tinhluong, this.btnluu, this.btndong });
            this.Name = "frmthemlich";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thêm Lịch Nghỉ";
            this.ResumeLayout(false);
        }

        private LabelX labelX1, labelX2, labelX3, labelX4;
        public TextBoxX txtmanv, txthotennv, txtsongay, txtlydo;
        public DateTimeInput dt_ngay;
        public CheckBoxX chk_tinhluong;
        public ButtonX btnluu, btndong;
    }
}
