/*
 * Shows the unpaid customer debts recorded against one employee in a read-only grid, and hands a
 * picked row back to the opener. The employee's code, name and department arrive through GetValue,
 * usually from a search form opened by double-clicking the code box. A change of code reloads
 * every unpaid debt for that employee, while a change of the month picker narrows the list to that
 * month and year. Double-clicking a row passes five of its cells to LAYDL, if it is set, and then
 * closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.UserControl_admin
{
    public partial class frmxemdanhsachno : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string chuoi1, string chuoi2, string chuoi3, string chuoi4, string chuoi5);
        /// <summary>
        /// Stays null unless the opener assigns it; only the grid double-click invokes it.
        /// </summary>
        public GetString LAYDL;
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmxemdanhsachno()
        {
            InitializeComponent();
            
        }
        private void frmxemdanhsachno_Load(object sender, EventArgs e)
        {
            // laydl runs after this assignment, so the grid ends on the full unpaid list, not on
            // any month view that ValueChanged may have loaded.
            dtlichsu.Value = DateTime.Now;
            laydl();
        }
        void xemtoanbo_no_nhanvien() 
        {
            try
            {
                string sql = "select distinct kn.ID,bp.TENBP[Bộ Phận],nv.MANV[Mã NV],nv.HOTENNV[Họ Tên NV],";
                sql += " kh.MAKH[Khách Nợ],kh.HOTENKH[Tên Khách Hàng],kh.SDT[SĐT],kn.SOTIENNO[Số Tiền],";
                sql += " convert(nvarchar,kn.NGAYNO,103) as [Ngày],CONVERT(nvarchar,kn.NGAYNO,108) as [Giờ],N'Trạng Thái'=case kn.DATRA when 1 then N'Đã Trả' when 0 then N'Chưa Trả' end";
                sql += " from LICHSUKHACHHANG_NO kn,NHANVIEN nv,BOPHAN bp,KHACHHANG kh";
                // Doubling single quotes keeps a code that contains one inside the SQL literal.
                // DATRA='False' keeps unpaid rows only, so the status column should read Chưa Trả.
                sql += " where nv.MANV=kn.NHANVIEN and kh.MAKH=kn.KHACHHANG  and nv.BOPHAN=bp.MABP and kn.DATRA='False' and nv.manv='"+txtmanv.Text.Replace("'", "''")+"'";

                DataTable tbl = tv.Excute_Query(sql);
                if (tbl.Rows.Count > 0)
                {
                    dgv_lichsu.DataSource = tbl;
                }
                else
                {
                    // With no rows, the grid is unbound rather than left with empty columns.
                    dgv_lichsu.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy lịch sử nợ !");
            }
        }
        void xemno_theothang()
        {
            try
            {
                string sql = "select distinct kn.ID,bp.TENBP[Bộ Phận],nv.MANV[Mã NV],nv.HOTENNV[Họ Tên NV],";
                sql += " kh.MAKH[Khách Nợ],kh.HOTENKH[Tên Khách Hàng],kh.SDT[SĐT],kn.SOTIENNO[Số Tiền],";
                sql += " convert(nvarchar,kn.NGAYNO,103) as [Ngày],CONVERT(nvarchar,kn.NGAYNO,108) as [Giờ],N'Trạng Thái'=case kn.DATRA when 1 then N'Đã Trả' when 0 then N'Chưa Trả' end";
                sql += " from LICHSUKHACHHANG_NO kn,NHANVIEN nv,BOPHAN bp,KHACHHANG kh";
                sql += " where nv.MANV=kn.NHANVIEN and kh.MAKH=kn.KHACHHANG  and nv.BOPHAN=bp.MABP and kn.DATRA='False'";
                // Only the picker's month and year are used; for example, 15/03/2024 matches any
                // debt dated in March 2024.
                sql += " and month(kn.NGAYNO)='" + dtlichsu.Value.Month + "' and year(kn.NGAYNO)='" + dtlichsu.Value.Year + "' and kn.NHANVIEN='"+txtmanv.Text.Replace("'", "''")+"'";

                DataTable tbl = tv.Excute_Query(sql);
                if (tbl.Rows.Count > 0)
                {
                    dgv_lichsu.DataSource = tbl;
                }
                else
                {
                    dgv_lichsu.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy lịch sử nợ !");
            }
        }

        void laydl()
        {
            // With no employee code set, the grid is left as it is.
            if (txtmanv.Text != "")
            {
                xemtoanbo_no_nhanvien();
            }
        }
        private void dtlichsu_ValueChanged(object sender, EventArgs e)
        {
            if (txtmanv.Text != "")
            {
                xemno_theothang();
            }
        }
        private void txtmanv_TextChanged(object sender, EventArgs e)
        {
            laydl();
        }
        private void btnrefesh_Click(object sender, EventArgs e)
        {
            laydl();
        }
        public void GetValue(string manv, string tennv, string bophan)
        {
            // When the code differs from the current text, TextChanged fires and laydl reloads the
            // grid.
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
            txtbophan.Text = bophan;
        }
        private void txtmanv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                BralaLio.Admin.frmtimnhanvien homeAdmin = new BralaLio.Admin.frmtimnhanvien() { GetData = this.GetValue };
                // Show does not wait for the search form, so the laydl below runs with the old
                // code; the reload for a newly picked employee comes from TextChanged.
                homeAdmin.Show();
                laydl();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Lỗi lấy thông tin nhân viên !");
            }
        }
        private void dgv_lichsu_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_lichsu.CurrentRow == null)
            {
                return;
            }
            // By the query's column order, cells 4 to 7 hold the customer code, customer name,
            // phone and amount, whatever the local variable names.
            string ID = dgv_lichsu.CurrentRow.Cells[0].Value.ToString();
            string ngayno = dgv_lichsu.CurrentRow.Cells[4].Value.ToString();
            string bophan = dgv_lichsu.CurrentRow.Cells[5].Value.ToString();
            string Code_npc = dgv_lichsu.CurrentRow.Cells[6].Value.ToString();
            string nguoitra = dgv_lichsu.CurrentRow.Cells[7].Value.ToString();
            if (LAYDL != null)
            {
                LAYDL(ID,ngayno,bophan,Code_npc,nguoitra);
            }
            // The form closes even when LAYDL is null.
            this.Close();
        }
  
    }
}
