/*
 * Shows attendance records in a grid, filtered by a date range and by one of three scopes: all
 * employees, the department picked in the combo, or one employee whose code comes back from a
 * search form. Every filter control's change event calls locdulieu, which runs a query only while
 * the date checkbox is ticked. It then picks one of three near-identical query builders by the
 * selected radio button. Each builder sends its SQL through the shared tv helper, then binds the
 * returned DataTable to dgv_vao or clears the grid when no rows come back.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace BralaLio.Admin
{
    public partial class frmbangcongchitiet : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared query helper; every database read in this form goes through its Excute_Query,
        /// which hands back a DataTable.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public String frmghinhanbangcong_taikhoan;
        public frmbangcongchitiet()
        {
            InitializeComponent();
        }

        private void frmbangcongchitiet_Load(object sender, EventArgs e)
        {
            // The department list is filled before the dates are set. Setting the pickers raises
            // ValueChanged and so reaches locdulieu, but that runs no query until chk_theothang is
            // ticked.
            laybophan();
            dt_den.Value = DateTime.Today;
            dt_tu.Value = DateTime.Today;
        }
        private void laybophan()
        {
            try
            {
                // Binds every bophan row to the combo, showing tenbp and keeping mabp as the value
                // that toanbonhanvien_bophan_vao filters on.
                String sql = "select * from bophan";
                System.Data.DataTable select = tv.Excute_Query(sql);
                cmbbophan.DataSource = select;
                cmbbophan.DisplayMember = "tenbp";
                cmbbophan.ValueMember = "mabp";
                // With an empty bophan table, index 0 is out of range, so this throws and the
                // catch below shows the message instead.
                cmbbophan.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy bộ phận");
            }
        }
        private void toanbonhanvien_vao()
        {
            try
            {

                // CONVERT style 103 renders the timestamp as dd/mm/yyyy for the date column; style
                // 108 below gives hh:mi:ss for the in and out times.
                String sql = "SELECT CONVERT(nvarchar,cc.hethongin,103) AS [Ngày],bp.TENBP[Bộ Phận],nv.MANV[Nhân Viên], nv.HOTENNV[Họ Tên NV],";
                // Each correlated subquery looks only at records of the same employee with exactly
                // this row's hethongin. A subquery with no match yields NULL, which shows as an
                // empty cell.
                sql += " [Giờ Vào] = CONVERT(nvarchar,(select min(hethongin) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'True'),108),";
                sql += " [Giờ Ra]  = CONVERT(nvarchar,(select max(hethongin) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False'),108),";
                // Negative DITREVESOM values on 'True' records count as late arrival, and on
                // 'False' records as early leave; MIN picks the largest deficit. MAX of positive
                // 'False' values gives overtime. For example, values -5 and -12 give -12.
                sql += " [Đi Trễ]  = (select min(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'True' and DITREVESOM < 0),";
                sql += " [Về Sớm]  = (select min(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False' and DITREVESOM < 0),";
                sql += " [Làm Thêm] = (select max(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False' and DITREVESOM > 0),";
                sql += " MAX(TONGSOPHUT)as [Tổng Số Phút],MAX(GHICONG) AS [Ghi Công] FROM NHANVIEN nv,CHAMCONG cc,BOPHAN bp";
                // The two bounds are inserted as month-first MM/dd/yyyy HH:mm:ss text, as the saved
                // timestamps are. Both pickers start at today's date,
                // so the range holds its first day.
                sql += (" WHERE nv.BOPHAN = bp.MABP AND nv.MANV = cc.NHANVIEN and cc.CHECKIN between '"+ dt_tu.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '"+dt_den.Value.ToString("MM/dd/yyyy HH:mm:ss")+"'");
                // Grouping includes THAOTAC, so the same employee and timestamp can yield two
                // rows, one per THAOTAC value; TONGSOPHUT and GHICONG are reduced with MAX inside
                // each group.
                sql += " GROUP BY HETHONGIN,THAOTAC,TENBP,MANV,HOTENNV,NHANVIEN";
                
                System.Data.DataTable select = tv.Excute_Query(sql);
                // An empty result clears the grid so rows from the previous filter don't stay on
                // screen.
                if (select.Rows.Count > 0)
                {
                    dgv_vao.DataSource = select;
                }
                else
                {
                    dgv_vao.DataSource = null;                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi toàn bộ chấm công của nhân viên");
            }
        }
        private void toanbonhanvien_bophan_vao()
        {
            try
            {

                String sql = "SELECT CONVERT(nvarchar,cc.hethongin,103) AS [Ngày],bp.TENBP[Bộ Phận],nv.MANV[Nhân Viên], nv.HOTENNV[Họ Tên NV],";
                sql += " [Giờ Vào] = CONVERT(nvarchar,(select min(hethongin) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'True'),108),";
                sql += " [Giờ Ra]  = CONVERT(nvarchar,(select max(hethongin) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False'),108),";
                sql += " [Đi Trễ]  = (select min(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'True' and DITREVESOM < 0),";
                sql += " [Về Sớm]  = (select min(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False' and DITREVESOM < 0),";
                sql += " [Làm Thêm] = (select max(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False' and DITREVESOM > 0),";
                sql += " MAX(TONGSOPHUT)as [Tổng Số Phút],MAX(GHICONG) AS [Ghi Công] FROM NHANVIEN nv,CHAMCONG cc,BOPHAN bp";
                // Same report narrowed to one department. Doubling single quotes keeps the combo
                // value inside its literal, so a code A'B is sent as 'A''B'.
                sql += (" WHERE nv.BOPHAN = bp.MABP AND nv.MANV = cc.NHANVIEN and cc.CHECKIN between '" + dt_tu.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dt_den.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'  and bp.mabp='" + Convert.ToString(cmbbophan.SelectedValue).Replace("'", "''") + "'");
                sql += " GROUP BY HETHONGIN,THAOTAC,TENBP,MANV,HOTENNV,NHANVIEN";

                System.Data.DataTable select = tv.Excute_Query(sql);
                if (select.Rows.Count > 0)
                {
                    dgv_vao.DataSource = select;
                }
                else
                {
                    dgv_vao.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi toàn bộ chấm công của nhân viên theo bộ phận");
            }
        }
        private void toanbonhanvien_tungnhanvien_vao()
        {
            try
            {

                String sql = "SELECT CONVERT(nvarchar,cc.hethongin,103) AS [Ngày],bp.TENBP[Bộ Phận],nv.MANV[Nhân Viên], nv.HOTENNV[Họ Tên NV],";
                sql += " [Giờ Vào] = CONVERT(nvarchar,(select min(hethongin) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'True'),108),";
                sql += " [Giờ Ra]  = CONVERT(nvarchar,(select max(hethongin) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False'),108),";
                sql += " [Đi Trễ]  = (select min(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'True' and DITREVESOM < 0),";
                sql += " [Về Sớm]  = (select min(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False' and DITREVESOM < 0),";
                sql += " [Làm Thêm] = (select max(DITREVESOM) from CHAMCONG where NHANVIEN = cc.NHANVIEN and hethongin = cc.hethongin and THAOTAC = 'False' and DITREVESOM > 0),";
                sql += " MAX(TONGSOPHUT)as [Tổng Số Phút],MAX(GHICONG) AS [Ghi Công] FROM NHANVIEN nv,CHAMCONG cc,BOPHAN bp";
                // Same report narrowed to the employee code in txtmanv, quoted the same way as the
                // department code.
                sql += (" WHERE nv.BOPHAN = bp.MABP AND nv.MANV = cc.NHANVIEN and cc.CHECKIN between '" + dt_tu.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dt_den.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nv.manv='" + txtmanv.Text.Replace("'", "''") + "'");
                sql += " GROUP BY HETHONGIN,THAOTAC,TENBP,MANV,HOTENNV,NHANVIEN";

                System.Data.DataTable select = tv.Excute_Query(sql);
                if (select.Rows.Count > 0)
                {
                    dgv_vao.DataSource = select;
                }
                else
                {
                    dgv_vao.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi toàn bộ chấm công của tùng nhân viên");
            }
        }
        private void locdulieu()
        {
            // The date checkbox gates all three reports. Radio buttons are tested in the order
            // all, single employee, department, and the first checked one wins. If none is
            // checked, the grid keeps whatever it showed before.
            if (chk_theothang.Checked && rdb_toanbo.Checked)
            {
                toanbonhanvien_vao();
            }
            else if (chk_theothang.Checked && rdb_nhanvien.Checked)
            {
                toanbonhanvien_tungnhanvien_vao();
            }
            else if (chk_theothang.Checked && rdb_bophan.Checked)
            {
                toanbonhanvien_bophan_vao();
            }
        }
        private void chk_theothang_CheckedChanged(object sender, EventArgs e)
        {
            // All filter handlers below funnel into locdulieu, so any change to dates, scope,
            // department or employee reruns the current report.
            locdulieu();
        }

        private void rdb_toanbo_CheckedChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        private void rdb_bophan_CheckedChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        private void rdb_nhanvien_CheckedChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        private void txtmanv_TextChanged(object sender, EventArgs e)
        {
            // An empty code is skipped, so clearing the box doesn't query for an employee with an
            // empty code.
            if (txtmanv.Text != "")
            {
                locdulieu();
            }
        }

        private void cmbbophan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised only by a user's choice, so the programmatic
            // SelectedIndex set in laybophan doesn't trigger a query here.
            locdulieu();
        }

        private void dt_tu_ValueChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        private void dt_den_ValueChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        //Phương thức nhận giá trị từ form tìm nhân viên vào textbox
        public void GetValue(String manv, String tennv,string bophan)
        {
            // Assigning the code raises txtmanv_TextChanged, which reruns the report for the newly
            // picked employee.
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
          
        }
        //sự kiện cho nhập mã từ TimNV
        private void txtmanv_DoubleClick(object sender, EventArgs e)
        {
            // txtmanv is read-only, so this search form is how a code gets in. It opens
            // non-modally, with GetValue handed over as its GetData delegate, and this form stays
            // usable meanwhile.
            try
            {
                //Tạo ra một đối tượng mới hiển thị lên
                BralaLio.Admin.frmtimnhanvien childform = new BralaLio.Admin.frmtimnhanvien();

                //Gán phương thức GetValue vào thuộc tính GetData của lớp frmtimnhanvien
                childform.GetData = new BralaLio.Admin.frmtimnhanvien.GetString(GetValue);

                //Hiển thị giao diện childform lên Form 
                childform.Show();

            }
            catch (Exception ex)
            {
                // Any failure while creating or showing the search form is reported here instead
                // of reaching the caller.
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin !");
            }

        }

        private void dgv_vao_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnthem_Click(object sender, EventArgs e)
        {
           
        }
        
    }
}
