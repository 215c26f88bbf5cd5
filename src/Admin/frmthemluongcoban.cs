/*
 * Lets a user tick employees of one department, enter a base salary, an apply date and a group,
 * and insert one luongcoban row for each ticked employee. On load it fills the group and
 * department lists and looks up the signed-in account's employee record through the public
 * taikhoan field. It then adds an unbound checkbox column and binds the grid for the first
 * department. The department list and the gender boxes reload the grid through three matching
 * query methods. Both save buttons run the same validation and insert loop; one then clears the
 * salary box and the other closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BralaLio.Admin
{
    public partial class frmthemluongcoban : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Account name matched against NGUOIDUNG.TAIKHOAN on load; if it is null,
        /// taikhoan.ToString() throws inside the try and only the error box is shown.
        /// </summary>
        public String taikhoan;
        /// <summary>
        /// Reused by the validation and save loops to hold the current row's checkbox value; Load
        /// declares a local of the same name that hides it.
        /// </summary>
        bool chk = false;
        /// <summary>
        /// Every query, insert and error log in the form goes through this one connection helper.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();

        public frmthemluongcoban()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns any value into text and doubles each single quote so it fits inside a quoted SQL
        /// literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private String chuoisql(object giatri)
        {
            return Convert.ToString(giatri).Replace("'", "''");
        }

        /// <summary>
        /// Binds every gomnhom row to cmb_nhom, showing tennhom and keeping idgn as the value saved
        /// with each insert; with an empty table, SelectedIndex = 0 throws and the catch shows the
        /// message.
        /// </summary>
        private void laynhom()
        {
            try
            {
                String sql = "select * from gomnhom";
                DataTable dt = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }

      
        /// <summary>
        /// While true, TextChanged reformats the salary; it is cleared just before the text is
        /// rewritten so the event raised by that rewrite takes the else branch instead of
        /// formatting again.
        /// </summary>
        public bool _fSetText = true;    // Flag để tránh sự kiện xóa đệ quy xảy ra

        private void txtluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._fSetText)
                {

                    string s = txtluongcoban.Text;  // Lấy chuỗi số đã chỉnh sửa

                    if (string.IsNullOrEmpty(s))
                        return;

                    // The early return below keeps input such as "12." or "12.0" as typed;
                    // formatting it would drop the point before the next digit arrives.
                    int i = s.IndexOf('.');

                    // Chờ nhập chữ số sau dấu '.'
                    if (i != -1 && (i == s.Length - 1 || s.Substring(i + 1) == "0"))
                        return;

                    if (i != -1)
                    {
                        // Lấy ký tự sau dấu '.'
                        string str_after_point = s.Substring(i + 1, 1);
                    }

                    // Trim removes commas only at the ends; inner group separators are left to
                    // double.Parse under the current culture. With comma grouping, typing 12345 is
                    // shown as 12,345, and 1234.5 as 1,234.5.
                    double lvalue = double.Parse(txtluongcoban.Text.Trim(','));   // Chuyển thành số
                    this._fSetText = false;         // Loại bỏ sự kiện thay đổi
                    txtluongcoban.Text = lvalue.ToString("0,00.##");        // Chuyển số thành định dạng #,#.# và xuất ra màn hình
                }
                else
                {
                    this._fSetText = true;  // Cho phép sự kiện thay đổi xảy ra
                    // Assigning Text moves the caret, so it is put back at the end to let typing
                    // continue.
                    txtluongcoban.Select(txtluongcoban.TextLength, 0); // Set vị trí con trỏ tại cuối chuỗi ký tự
                }
            }
            catch (Exception ex)
            {
                // Parse failures land here, e.g. pasted letters; the flag stays true, so the next
                // edit is formatted again.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }




        /// <summary>
        /// Passes digits and control keys; one '.' is let through only while the box has none. Any
        /// other key, including a second point or a comma, shows a warning and is dropped through
        /// Handled.
        /// </summary>
        private void txtluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';  // Xác định trước ký tự "dấu chấm" bằng kiểu char
            if (char.IsDigit(e.KeyChar) == false && // Nếu không phải là số
                char.IsControl(e.KeyChar) == false) // Nếu không phải là các Key điều khiển (back, delete...)
            {
                if (e.KeyChar == ch && txtluongcoban.Text.IndexOf(ch.ToString()) == -1)
                    return;

                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);

                e.Handled = true;
            }

            // Nếu các chỉ số không thỏa mãn các đk trên: nhận giá trị nhập vào    
        }

        private void xoatext()
        {
            // Setting the text to empty raises TextChanged, which returns at once on an empty
            // string.
            txtluongcoban.Text = "";

        }
        //kiem tra cac du lieu nhap 
        private String kiemtra_giatrinhap()
        {
            // Collects each problem as a line starting with a newline; returns "ok" when none was
            // found, and callers compare against that exact string.
            String chuoi = "";

            if (txtluongcoban.Text == "")
            {
                chuoi += "\n Lương không được bỏ trống !";
            }
            if (txtmanhanvienthem.Text == "")
            {
                chuoi += "\n Không có thông tin người truy cập !";
            }
            double kt;
            // TryParse leaves kt at 0 when the text cannot be parsed, so such text is reported as
            // not greater than 0.
            double.TryParse(txtluongcoban.Text.Trim(','), out kt);
            if (txtluongcoban.Text != "" && kt <= 0)
            {
                chuoi += "\n Số tiền phải lớn hơn 0 !";
            }

            String nv;
            // Cell 0 is the unbound checkbox column and cell 1 the employee code. A ticked
            // employee who already has any luongcoban row is listed, and one such name blocks the
            // whole save.
            for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
            {
                DataGridViewRow dr = dgv_nhanvien.Rows[i];
                nv = dr.Cells[1].Value.ToString();
                if (dr.Cells[0].Value != null)
                {
                    chk = (Boolean)dr.Cells[0].Value;
                    if (chk == true)
                    {
                        String sql = "select distinct nhanvien from luongcoban where nhanvien='" + chuoisql(nv) + "'";
                        DataTable tb = tv.Excute_Query(sql);
                        if (tb.Rows.Count > 0)
                        {
                            chuoi += "\n Nhân viên " + nv + " đã có trong danh sách !";
                        }
                    }
                }

            }



            if (chuoi.Length > 0)
            {
                return chuoi;
            }
            else
            {
                return "ok";
            }
        }

        /// <summary>
        /// Validates first, then inserts one row per ticked employee. A failing insert is shown and
        /// logged while the loop goes on, and the success text is set either way.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            String kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                String nv;
                for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
                {
                    DataGridViewRow dr = dgv_nhanvien.Rows[i];
                    nv = dr.Cells[1].Value.ToString();
                    if (dr.Cells[0].Value != null)
                    {
                        chk = (Boolean)dr.Cells[0].Value;
                        if (chk == true)
                        {
                            try
                            {
                                double luong = double.Parse(txtluongcoban.Text.Trim(','));

                                String sql = "insert into luongcoban(nhanvien,luongcoban,ngaythem,hethongthem,nhanvienthem,nhom) values(N'" + chuoisql(nv.ToString()) + "',";
                                // Columns in order: employee code, parsed salary, apply date
                                // written month first, current timestamp, the signed-in employee's
                                // code and the selected group value.
                                sql += " N'" + luong.ToString() + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',N'" + chuoisql(txtmanhanvienthem.Text) + "',N'" + chuoisql(cmb_nhom.SelectedValue) + "')";
                                tv.Excute_NonQuery(sql);
                            }

                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
                                tv.ErrorLog(ex.Message);
                            }
                        }
                    }
                }
                label_thongbao.Text = "Thêm thành công !";

                // Only the salary is cleared; ticks, date and group stay, and the same employees
                // would now fail the duplicate check.
                xoatext();
            }
        }

        /// <summary>
        /// Same validation and insert loop as btnluu_them_Click, but the form closes afterwards
        /// instead of clearing the salary.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            String kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                String nv;
                for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
                {
                    DataGridViewRow dr = dgv_nhanvien.Rows[i];
                    nv = dr.Cells[1].Value.ToString();
                    if (dr.Cells[0].Value != null)
                    {
                        chk = (Boolean)dr.Cells[0].Value;
                        if (chk == true)
                        {
                            try
                            {
                                double luong = double.Parse(txtluongcoban.Text.Trim(','));

                                String sql = "insert into luongcoban(nhanvien,luongcoban,ngaythem,hethongthem,nhanvienthem,nhom) values(N'" + chuoisql(nv.ToString()) + "',";
                                sql += " N'" + luong.ToString() + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',N'" + chuoisql(txtmanhanvienthem.Text) + "',N'" + chuoisql(cmb_nhom.SelectedValue) + "')";
                                tv.Excute_NonQuery(sql);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
                                tv.ErrorLog(ex.Message);
                            }
                        }
                    }
                }

                label_thongbao.Text = "Thêm thành công !";
                this.Close();
            }
        }

      

        /// <summary>
        /// Joins NHANVIEN, NGUOIDUNG and BOPHAN for this account and shows columns 0, 1 and 4. With
        /// no match, Rows[0] throws and the code box stays empty, which validation then reports.
        /// </summary>
        private void laythongtinnhanvien()
        {
            try
            {

                String sql1 = "select nv.MANV,nv.HOTENNV,convert(nvarchar,nv.NGAYSINH,103),nv.SDTNV,bp.TENBP from NHANVIEN nv,NGUOIDUNG nd,BOPHAN bp" +
                    " where nv.MANV=nd.NHANVIEN and nv.bophan=bp.mabp and nd.TAIKHOAN='" + chuoisql(taikhoan.ToString()) + "'";
                DataTable tb = new DataTable();
                tb = tv.Excute_Query(sql1);
                txtmanhanvienthem.Text = tb.Rows[0][0].ToString();
                txthovatenthem.Text = tb.Rows[0][1].ToString();
                txtbophanthem.Text = tb.Rows[0][4].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy  thông tin nhân viên truy cập !");
                tv.ErrorLog(ex.Message);
            }
        }



        /// <summary>
        /// Order matters here: the checkbox column is added before laydulieu binds data so it sits
        /// at index 0 and the name "chk" exists. laybophan must run before laydulieu because the
        /// query reads the department list's SelectedValue.
        /// </summary>
        private void frmthemluongcoban_Load(object sender, EventArgs e)
        {
            dt_ngay.Value = DateTime.Now;
            laynhom();
            laythongtinnhanvien();

            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            dgv_nhanvien.Columns.Add(chk);
            chk.HeaderText = "Check";
            chk.Name = "chk";
            laybophan();
            laydulieu();
            dt_ngay.Value = DateTime.Now;
        }
        /// <summary>
        /// Same pattern as laynhom: binds every bophan row, showing tenbp and keeping mabp as the
        /// value the grid queries filter on.
        /// </summary>
        private void laybophan()
        {
            try
            {
                String sql = "select * from bophan";
                DataTable dt = tv.Excute_Query(sql);
                cmbbophan.DataSource = dt;
                cmbbophan.DisplayMember = "tenbp";
                cmbbophan.ValueMember = "mabp";
                cmbbophan.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy bộ phận");
            }
        }

        /// <summary>
        /// Lists the selected department's employees with display headers as column aliases. The
        /// widths assume the checkbox column at index 0 and three bound columns after it; with no
        /// rows the binding is cleared but the checkbox column stays.
        /// </summary>
        private void laydulieu()
        {
            try
            {
                String sql = "select nv.MANV[Mã NV],nv.HOTENNV[Họ Tên],bp.TENBP[Bộ Phận] from NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.bophan='" + chuoisql(cmbbophan.SelectedValue) + "'";
                DataTable tb = tv.Excute_Query(sql);
                if (tb.Rows.Count > 0)
                {
                    dgv_nhanvien.DataSource = tb;
                    dgv_nhanvien.Columns["chk"].Width = 40;
                    dgv_nhanvien.Columns[1].Width = 80;
                    dgv_nhanvien.Columns[3].Width = 90;
                }
                else
                {
                    dgv_nhanvien.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy dữ liệu !");
            }
        }
        /// <summary>
        /// Same as laydulieu, limited to rows whose gioitinh is 'True'.
        /// </summary>
        private void laydulieu_nam()
        {
            try
            {
                String sql = "select nv.MANV[Mã NV],nv.HOTENNV[Họ Tên],bp.TENBP[Bộ Phận] from NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.bophan='" + chuoisql(cmbbophan.SelectedValue) + "' and nv.gioitinh='True'";
                DataTable tb = tv.Excute_Query(sql);
                if (tb.Rows.Count > 0)
                {
                    dgv_nhanvien.DataSource = tb;
                    dgv_nhanvien.Columns["chk"].Width = 40;
                    dgv_nhanvien.Columns[1].Width = 80;
                    dgv_nhanvien.Columns[3].Width = 90;
                }
                else
                {
                    dgv_nhanvien.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy dữ liệu !");
            }
        }
        /// <summary>
        /// Same as laydulieu, limited to rows whose gioitinh is 'False'.
        /// </summary>
        private void laydulieu_nu()
        {
            try
            {
                String sql = "select nv.MANV[Mã NV],nv.HOTENNV[Họ Tên],bp.TENBP[Bộ Phận] from NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.bophan='" + chuoisql(cmbbophan.SelectedValue) + "' and nv.gioitinh='False'";
                DataTable tb = tv.Excute_Query(sql);
                if (tb.Rows.Count > 0)
                {
                    dgv_nhanvien.DataSource = tb;
                    dgv_nhanvien.Columns["chk"].Width = 40;
                    dgv_nhanvien.Columns[1].Width = 80;
                    dgv_nhanvien.Columns[3].Width = 90;
                }
                else
                {
                    dgv_nhanvien.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy dữ liệu !");
            }
        }

        /// <summary>
        /// Reloads the unfiltered list and clears the three boxes. If a gender box was checked,
        /// clearing it raises its handler, which finds both boxes off and loads the list once more.
        /// </summary>
        private void cmbbophan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydulieu();
            chk_tatca.Checked = false;
            chk_nam.Checked = false;
            chk_nu.Checked = false;
        }

        /// <summary>
        /// Writes the box state into every row's checkbox, so unchecking it also clears every tick;
        /// gender reloads bring rows in unticked without resetting this box.
        /// </summary>
        private void chk_tatca_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
            {
                dgv_nhanvien.Rows[i].Cells["chk"].Value = chk_tatca.Checked;
            }
        }

        /// <summary>
        /// The gender boxes act as a pair: checking one unchecks the other, whose handler then does
        /// nothing because this one is still checked, and unchecking the last one reloads all
        /// employees.
        /// </summary>
        private void chk_nam_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_nam.Checked == true)
            {
                chk_nu.Checked = false;
                laydulieu_nam();
            }
            else
                if (chk_nam.Checked == false && chk_nu.Checked == false)
                {
                    laydulieu();
                }

        }

        /// <summary>
        /// Mirror of chk_nam_CheckedChanged for the female filter.
        /// </summary>
        private void chk_nu_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_nu.Checked == true)
            {
                chk_nam.Checked = false;
                laydulieu_nu();

            }
            else
                if (chk_nam.Checked == false && chk_nu.Checked == false)
                {
                    laydulieu();
                }
        }
    }
}
