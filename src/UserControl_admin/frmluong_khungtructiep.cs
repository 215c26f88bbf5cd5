/*
 * Builds a salary sheet for one employee of a group over a chosen date range. Loading the form
 * fills the group combo, then the employee grid for the selected group. The other loaders read the
 * employee code from the first cell of the grid's current row, and most of them also use the
 * dtfrom–dtto range. Each runs one query through tv and writes the result into a text box or grid,
 * with "0" for a missing or NULL value. The text boxes are the shared state: tinhtienluong and
 * tinhtienthuong parse them, so the loaders they depend on must run first. Loader failures are
 * shown and logged, while calculation failures are only shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_khungtructiep : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Connection helper shared by every method here. It runs all the SQL through Excute_Query,
        /// which returns a DataTable, and records loader errors through ErrorLog.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public string frmluong_khungtructiep_taikhoan;
        /// <summary>
        /// Each formatted box has one of these flags. It is true while waiting for user input and
        /// false while the handler's own reformatting write is re-entering the event.
        /// </summary>
        public bool _fmucluong = true, _ftienluong = true, _ftongdoanhthu = true, _ftienchuongtrinh = true, _fdoanhthuconlai = true, _fphucapchung = true, _fphucapkhac = true, _ftienthuong = true, _fdoanhthutrungbinh = true, _fthanhtien = true, _ftienphat = true, _ftruno = true, _fdungcu = true, _fdongphuc = true, _ftienquy = true, _flotieuchuan = true, _ftongcong = true, _fthuclanh = true, _fthuongkhac = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because it creates the combo, grids, pickers and text
        /// boxes that every other method reads or writes.
        /// </summary>
        public frmluong_khungtructiep()
        {
            InitializeComponent();
        }
        //-------------------------------------------------------------------------------------------------
        // hàm tự động lấy dl 
        //-------------------------------------------------------------------------------------------------
        private void frmluong_khungtructiep_Load(object sender, EventArgs e)
        {
            // Both ends of the range start at today's date. The user widens the range before
            // the totals mean anything.
            dtfrom.Value = DateTime.Today;
            dtto.Value = DateTime.Today;
            // The order matters. laydl_theonhom filters on cmb_nhom.SelectedValue, which only has
            // a value once laynhom has bound the group table and the combo has selected its first
            // item.
            laynhom();
            laydl_theonhom();   
        }
        /// <summary>
        /// Binds every row of gomnhom to the group combo. The name tennhom is shown, and idgn is
        /// the value that laydl_theonhom filters on. If the query fails, the combo keeps whatever
        /// source it had before.
        /// </summary>
        private void laynhom()
        {
            try
            {
                String lenhsql;
                lenhsql = "select * from gomnhom";
                DataTable temp = tv.Excute_Query(lenhsql);
                cmb_nhom.DataSource = temp;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"Lỗi lấy thông tin nhóm");
                tv.ErrorLog(ex.Message);
            }
        }
        private void laydl_theonhom()
        {
            try
            {
                String lenhsql;
                // DISTINCT collapses repeated joins, so an employee listed more than once for the
                // group in XEMNHOM_KHUNG appears once. The bracketed aliases become the grid's
                // column headers, and the employee code is column 0, which all later loaders read
                // through Cells[0].
                lenhsql = "select distinct nv.MANV[Mã NV],nv.HOTENNV[Tên NV],bp.TENBP[Bộ Phận] from XEMNHOM_KHUNG xn,GOMNHOM gn,";
                // Doubling each single quote keeps the value inside the SQL literal, so a ' in the
                // value turns into '' rather than ending the string. When no group is selected,
                // Convert.ToString(null) returns an empty string, the filter becomes idgn='' and
                // the grid is normally left with no rows.
                lenhsql += " NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=xn.NHANVIEN and gn.IDGN=xn.NHOM and gn.idgn='" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "'";
                tv.Excute_Query(lenhsql);
                dgv_nhanvien.DataSource = tv.Excute_Query(lenhsql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin");
                tv.ErrorLog(ex.Message);
            }
        }
        private void layngaycong_checkinout()
        {
            try
            {
                // With no current row, CurrentRow is null and the line throws. The catch below
                // then shows the message and logs it, and txtngaycong is left unchanged. The same
                // holds for every loader that starts this way.
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                // DateTime values are put into the SQL text in a fixed yyyyMMdd HH:mm:ss format, so
                // the date format does not depend on the client's culture. BETWEEN includes both ends.
                // Load sets both pickers to DateTime.Today, so the range holds its first day.
                lenhsql = "select SUM(ghicong) as TONGNGAYCONG from CHECKINOUT where NGAY between '" + dtfrom.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' and nhanvien='" + nhanvien + "'";
                DataTable ngaycong_checkinout = tv.Excute_Query(lenhsql);
                // SUM with no matching rows still returns one row whose value is DBNull, and
                // DBNull.ToString() gives "". The inner check turns that into "0". The else branch
                // only covers the case where the query returns no row at all. Later loaders repeat
                // this pattern.
                if (ngaycong_checkinout.Rows.Count > 0)
                {
                    // The sum of ghicong in the range is the number of days worked. tinhtienluong
                    // adds it to the paid leave days to get the days that are paid.
                    txtngaycong.Text = ngaycong_checkinout.Rows[0][0].ToString();
                    DataRow dt = ngaycong_checkinout.Rows[0];
                    if (dt["TONGNGAYCONG"].ToString() == "")
                    {
                        txtngaycong.Text = "0";
                    }
                }
                else
                {
                    txtngaycong.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy ngày công !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Base salary for the employee, read later by tinhtienluong as mucluong. If several rows
        /// match, the first returned row is used, and the query sets no order.
        /// </summary>
        private void laymucluong()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select luongcoban from luongcoban where nhanvien='"+nhanvien+"'";
                DataTable sql_mucluong = tv.Excute_Query(lenhsql);
                if (sql_mucluong.Rows.Count > 0)
                {
                    txtmucluong.Text = sql_mucluong.Rows[0][0].ToString();
                    DataRow dt = sql_mucluong.Rows[0];
                    if (dt["luongcoban"].ToString() == "")
                    {
                        txtmucluong.Text = "0";
                    }
                }
                else
                {
                    txtmucluong.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy mức lương !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Fills txttieuchuan_dankhung from the same DANKHUNG_QLTTiep rows that laykhungthuong
        /// shows in the grid, taking the tieuchuan column of the first tier.
        /// </summary>
        private void laytieuhuan()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                // The standard value is taken from the first tier row of DANKHUNG_QLTTiep for the
                // employee, in the order of the tier's key.
                lenhsql = "select tieuchuan from dankhung_qlttiep where nhanvien='"+nhanvien+"' order by idqltt";
                DataTable sql_tieuchuan = tv.Excute_Query(lenhsql);
                if (sql_tieuchuan.Rows.Count > 0)
                {
                    txttieuchuan_dankhung.Text = sql_tieuchuan.Rows[0][0].ToString();
                    DataRow dt = sql_tieuchuan.Rows[0];
                    if (dt["tieuchuan"].ToString() == "")
                    {
                        txttieuchuan_dankhung.Text = "0";
                    }
                }
                else
                {
                    txttieuchuan_dankhung.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiêu chuẩn dàn khung !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Reads the standard number of days in a pay period. tinhtienluong divides by it and
        /// tinhtienthuong requires it to be above zero, so "0" here stops the prorating and blocks
        /// the bonus.
        /// </summary>
        private void layquydinhky()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select songay from quydinhky where nhanvien='"+nhanvien+"'";
                DataTable sql_songay = tv.Excute_Query(lenhsql);
                if (sql_songay.Rows.Count > 0)
                {
                    txtsongayquydinh.Text = sql_songay.Rows[0][0].ToString();
                    DataRow dt = sql_songay.Rows[0];
                    if (dt["songay"].ToString() == "")
                    {
                        txtsongayquydinh.Text = "0";
                    }
                }
                else
                {
                    txtsongayquydinh.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy ngày quy định tính lương trong một kỳ !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums leave days in the range whose nghiduoctinhluong matches 'True'.
        /// layngaynghi_khongluong takes the 'False' rows, so a leave row is counted by at most one
        /// of the two.
        /// </summary>
        private void layngaynghi_tinhluong()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                // The N prefix makes the employee code a Unicode literal in SQL Server syntax.
                lenhsql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + nhanvien + "'";
                lenhsql += " and ngaynghi between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and nghiduoctinhluong='True'";
                DataTable ngaynghi = tv.Excute_Query(lenhsql);
                if (ngaynghi.Rows.Count > 0)
                {
                    // This paid leave total is added to the days worked in tinhtienluong. The
                    // unpaid total from layngaynghi_khongluong is not used there.
                    txtnghitinhluong.Text = ngaynghi.Rows[0][0].ToString();
                    DataRow dt = ngaynghi.Rows[0];
                    if(dt["TOTALL"].ToString()=="")
                    {
                        txtnghitinhluong.Text = "0";
                    }
                }
                else
                {
                    txtnghitinhluong.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy ngày nghỉ được tính lương !");
                tv.ErrorLog(ex.Message);
            }
        }
        private void layngaynghi_khongluong()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + nhanvien + "'";
                lenhsql += " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='False'";
                DataTable ngaynghi = tv.Excute_Query(lenhsql);
                if (ngaynghi.Rows.Count > 0)
                {
                    txtnghikhongluong.Text = ngaynghi.Rows[0][0].ToString();
                    DataRow dt = ngaynghi.Rows[0];
                    if (dt["TOTALL"].ToString()=="")
                    {
                        txtnghikhongluong.Text = "0";
                    }
                }
                else
                {
                    txtnghikhongluong.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy ngày nghỉ không lương !"); 
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums TONGTONCUOI over all DOANHTHU_NHANVIEN rows whose TUNGAY falls in the range. The
        /// query has no employee condition, so the nhanvien read above does not affect the result.
        /// </summary>
        private void laytongdoanhthu()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                String lenhsql;
                lenhsql = "select SUM(TONGTONCUOI) as TONGDT from DOANHTHU_NHANVIEN where TUNGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable sql_tongdt = tv.Excute_Query(lenhsql);
                if (sql_tongdt.Rows.Count > 0)
                {
                    txttongdoanhthu.Text = sql_tongdt.Rows[0][0].ToString();
                    DataRow dt = sql_tongdt.Rows[0];
                    if (dt["TONGDT"].ToString() == "")
                    {
                        txttongdoanhthu.Text = "0";
                    }
                }
                else
                {
                    txttongdoanhthu.Text = "0";
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng doanh thu trong kỳ !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums SOTIENCT over all TIENCHUONGTRINH rows whose NGAYCT is in the range. Like
        /// laytongdoanhthu, the query has no employee condition.
        /// </summary>
        private void laytongtienchuongtrinh()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                String lenhsql;
                lenhsql = "select SUM(SOTIENCT) as TONGTIENCT from TIENCHUONGTRINH where NGAYCT between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"'";
                DataTable sql_tientq = tv.Excute_Query(lenhsql);
                if (sql_tientq.Rows.Count > 0)
                {
                    txttienchuongtrinh.Text = sql_tientq.Rows[0][0].ToString();
                    DataRow dt = sql_tientq.Rows[0];
                    if (dt["TONGTIENCT"].ToString() == "")
                    {
                        txttienchuongtrinh.Text = "0";
                    }
                }
                else
                {
                    txttienchuongtrinh.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền chương trình!");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Fixed allowances ignore the date range. Every row for the employee with kichhoat='True'
        /// is summed, whatever its date.
        /// </summary>
        private void layphucapchung()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(SOTIENPC) as TONGTIENPC from PHUCAPCODINH where nhanvien=N'" + nhanvien + "' and kichhoat='True'";
                DataTable sql_pc = tv.Excute_Query(lenhsql);
                if (sql_pc.Rows.Count > 0)
                {
                    txtphucapchung.Text = sql_pc.Rows[0][0].ToString();
                    DataRow dt = sql_pc.Rows[0];
                    if (dt["TONGTIENPC"].ToString() == "")
                    {
                        txtphucapchung.Text = "0";
                    }
                }
                else
                {
                    txtphucapchung.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền phụ cấp chung !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Extra allowances, unlike fixed ones, are limited by their NGAYPC date to the selected
        /// range.
        /// </summary>
        private void layphucaprieng()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(SOTIEN) as PCKHAC from PHUCAPTHEM where NGAYPC between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nhanvien=N'" + nhanvien + "'";
                DataTable sql_pc = tv.Excute_Query(lenhsql);
                if (sql_pc.Rows.Count > 0)
                {
                    txtphucapkhac.Text = sql_pc.Rows[0][0].ToString();
                    DataRow dt = sql_pc.Rows[0];
                    if (dt["PCKHAC"].ToString() == "")
                    {
                        txtphucapkhac.Text = "0";
                    }
                }
                else
                {
                    txtphucapkhac.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"Lỗi lấy tổng tiền phụ cấp thêm !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Shows the employee's revenue tiers in dgv_khung, in IDQLTT order. The bracketed aliases
        /// give the column headers. tinhtienthuong reads the same table again to pick the tier that
        /// applies.
        /// </summary>
        private void laykhungthuong()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select DTFROM[Doanh Thu Đạt Từ],DTTO[Doanh Thu Đến],TRICH[Thưởng],TIEUCHUAN[Tiêu Chuẩn] from DANKHUNG_QLTTiep where NHANVIEN='"+nhanvien+"' order by IDQLTT";
                DataTable sql_dt = tv.Excute_Query(lenhsql);
                if (sql_dt.Rows.Count > 0)
                {
                    dgv_khung.DataSource = sql_dt;
                }
                else
                {
                    // Setting DataSource to null clears the grid, so an employee with no tiers
                    // does not keep the tiers of the previously selected employee.
                    dgv_khung.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin dàn khung !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums fines dated in the range by NGAYPHAT.
        /// </summary>
        private void laytienphat()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(SOTIENPHAT) as TIENPHAT from TIENPHAT where NGAYPHAT between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and NHANVIEN='"+nhanvien+"'";
                DataTable sql_tp = tv.Excute_Query(lenhsql);
                if (sql_tp.Rows.Count > 0)
                {
                    txttienphat.Text = sql_tp.Rows[0][0].ToString();
                    DataRow dt = sql_tp.Rows[0];
                    if (dt["TIENPHAT"].ToString() == "")
                    {
                        txttienphat.Text = "0";
                    }
                }
                else
                {
                    txttienphat.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền phạt !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Debt deduction: joins repayments (LICHSUKHACHTRA) to the debt history
        /// (LICHSUKHACHHANG_NO) through kt.IDLICHSU = kn.ID. It keeps repayments with
        /// HINHTHUCTRA='False', made in the range, on debts recorded against this employee.
        /// </summary>
        private void laytruno()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(kt.SOTIEN) as TRUNO from LICHSUKHACHTRA kt, LICHSUKHACHHANG_NO kn where kn.ID=kt.IDLICHSU and kt.HINHTHUCTRA='False'";
                lenhsql += " and kn.NHANVIEN='"+nhanvien+"' and kt.NGAYTRA between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"'";
                DataTable sql_tn = tv.Excute_Query(lenhsql);
                if (sql_tn.Rows.Count > 0)
                {
                    txttruno.Text = sql_tn.Rows[0][0].ToString();
                    DataRow dt = sql_tn.Rows[0];
                    if (dt["TRUNO"].ToString() == "")
                    {
                        txttruno.Text = "0";
                    }
                }
                else
                {
                    txttruno.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền trừ nợ !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums equipment deductions dated in the range by NGAYTRU.
        /// </summary>
        private void laytiendungcu()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(SOTIENDC) as TIENDC from TRUTIENDUNGCU where NGAYTRU between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + nhanvien + "'";
                DataTable sql_dc = tv.Excute_Query(lenhsql);
                if (sql_dc.Rows.Count > 0)
                {
                    txtdungcu.Text = sql_dc.Rows[0][0].ToString();
                    DataRow dt = sql_dc.Rows[0];
                    if (dt["TIENDC"].ToString() == "")
                    {
                        txtdungcu.Text = "0";
                    }
                }
                else
                {
                    txtdungcu.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền dụng cụ !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums uniform deductions dated in the range by NGAYDONGTIEN.
        /// </summary>
        private void laytiendongphuc()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(SOTIENDP) as TIENDP from TRUTIENDONGPHUC where NGAYDONGTIEN between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + nhanvien + "'";
                DataTable sql_dp = tv.Excute_Query(lenhsql);
                if (sql_dp.Rows.Count > 0)
                {
                    txtdongphuc.Text = sql_dp.Rows[0][0].ToString();
                    DataRow dt = sql_dp.Rows[0];
                    if (dt["TIENDP"].ToString() == "")
                    {
                        txtdongphuc.Text = "0";
                    }
                }
                else
                {
                    txtdongphuc.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền đồng phục !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Fund contributions ignore the date range. All active rows (kichhoat='True') for the
        /// employee are summed, in the same way as layphucapchung.
        /// </summary>
        private void laytienquy()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(SOTIENQ) as TIENQ from DONGQUY where NHANVIEN='"+nhanvien+"' and kichhoat='True'";
                DataTable sql_000 = tv.Excute_Query(lenhsql);
                if (sql_000.Rows.Count > 0)
                {
                    txtdongquy.Text = sql_000.Rows[0][0].ToString();
                    DataRow dt = sql_000.Rows[0];
                    if (dt["TIENQ"].ToString() == "")
                    {
                        txtdongquy.Text = "0";
                    }
                }
                else
                {
                    txtdongquy.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền đóng quỹ !");
                tv.ErrorLog(ex.Message);
            }
        }
        private void laytientip()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                // Tips are limited to the selected range by NGAYAPDUNG.
                lenhsql = "select SUM(SOTIENT) as TIENTIP from TIENTIP where NHANVIEN='" + nhanvien + "' and NGAYAPDUNG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable sql_tips = tv.Excute_Query(lenhsql);
                if (sql_tips.Rows.Count > 0)
                {
                    txttientip.Text = sql_tips.Rows[0][0].ToString();
                    DataRow dt = sql_tips.Rows[0];
                    if (dt["TIENTIP"].ToString() == "")
                    {
                        txttientip.Text = "0";
                    }
                }
                else
                {
                    txttientip.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền tip !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Works out the tier bonus from the average revenue in txtdoanhthutrungbinh and writes it
        /// to txtthuongkhung. If either box in the guard below is empty, the method returns without
        /// doing anything or showing a message.
        /// </summary>
        private void tinhtienthuong()
        {
            if (txtdoanhthuconlai.Text != "" && txtsongayquydinh.Text != "")
            {
                try
                {
                    // A non-numeric period length makes Parse throw a FormatException, which the
                    // catch at the end shows. The period length is only used as a gate here and
                    // does not enter the bonus amount.
                    Double kyquydinh = Double.Parse(txtsongayquydinh.Text.ToString());
                    if (kyquydinh > 0)
                    {
                        String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                        String lenhsql;
                        lenhsql = "select TRICH,TIEUCHUAN,DTFROM,DTTO from DANKHUNG_QLTTiep where NHANVIEN='" + nhanvien + "'";
                        // Loads all of the employee's tiers without any ordering, because the
                        // filter below picks tiers by range and not by position.
                        DataTable mantory = tv.Excute_Query(lenhsql);
                        // Parsing uses the current culture. Trim(',') strips commas only at the
                        // start and end of the text. An empty average box makes Parse throw, and
                        // that is caught below.
                        Double dtconlai = Double.Parse(txtdoanhthutrungbinh.Text.Trim(','));
                        Double dthuongthu = 0;
                        // DataTable.Select filter. The lower bound DTFROM is inclusive and the
                        // upper bound DTTO is exclusive. Example: with tiers 0–10,000,000 and
                        // 10,000,000–20,000,000, an average of exactly 10,000,000 matches only the
                        // second tier. The number is put into the filter text through
                        // Double.ToString with the invariant culture, as the filter syntax expects.
                        String query = "DTFROM <= " + dtconlai.ToString(CultureInfo.InvariantCulture) + " AND " + dtconlai.ToString(CultureInfo.InvariantCulture) + "< DTTO";
                        DataRow[] foundAuthors = mantory.Select(query);
                        // Adds up TRICH (column 0) of every tier that matches, so overlapping
                        // tiers add together. Example: an average of 15,000,000 that matches only
                        // a 10,000,000–20,000,000 tier with TRICH 500,000 gives 500000. If no tier
                        // matches, the sum stays 0. A NULL TRICH becomes "" and Parse throws.
                        for (int i = 0; i < foundAuthors.Length; i++)
                        {
                            dthuongthu += Double.Parse(foundAuthors[i][0].ToString());
                        }
                        txtthuongkhung.Text = dthuongthu.ToString();
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("Kiểm tra lại ngày quy định/kỳ của nhân viên này !","Thông Báo !");
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the loaders, this catch only shows the error and does not call
                    // tv.ErrorLog.
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính tiền thưởng cho nhân viên !");
                }
            }
        }
        /// <summary>
        /// Sums the other rewards in KHENTHUONG dated in the range by NGAYTHUONG.
        /// </summary>
        private void laythuong_khac()
        {
            try
            {
                String nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                String lenhsql;
                lenhsql = "select SUM(SOTIENT) as TONGTIENT from KHENTHUONG WHERE NHANVIEN='"+nhanvien+"' and NGAYTHUONG between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"'";
                DataTable sql_thuong = tv.Excute_Query(lenhsql);
                if (sql_thuong.Rows.Count > 0)
                {
                    txtthuongkhac.Text = sql_thuong.Rows[0][0].ToString();
                    DataRow dt = sql_thuong.Rows[0];
                    if (dt["TONGTIENT"].ToString() == "")
                    {
                        txtthuongkhac.Text = "0";
                    }
                }
                else
                {
                    txtthuongkhac.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy các khoản thưởng khác cho nhân viên !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Works out the prorated wage from the days worked, paid leave, the period length and the
        /// base salary. The guard does not check txtmucluong, so if it is empty, Parse throws and
        /// the catch shows the message.
        /// </summary>
        private void tinhtienluong()
        {
            if (txtsongayquydinh.Text != "" && txtngaycong.Text != "" && txtnghitinhluong.Text != "")
            {
                try
                {
                    Double tongngcong = 0;
                    Double ngaycong = Double.Parse(txtngaycong.Text.ToString());
                    Double ngaynghi = Double.Parse(txtnghitinhluong.Text.ToString());
                    // Paid days are days worked plus paid leave days. Example: 22 days of
                    // check-ins and 2 paid leave days give 24.
                    tongngcong = tongngcong + ngaycong + ngaynghi;
                    txttongngaycong.Text = tongngcong.ToString();
                    Double kyquydinh = Double.Parse(txtsongayquydinh.Text.ToString());
                    Double mucluong = Double.Parse(txtmucluong.Text.Trim(','));
                    // Reads back the total just written to txttongngaycong. For a plain double,
                    // ToString followed by Parse in the same culture gives back the same value as
                    // tongngcong.
                    Double ngaytong = Double.Parse(txttongngaycong.Text.ToString());
                    Double tienluong = 0;
                    // Wage is the base pay prorated per standard day, times days counted, rounded
                    // to whole units. Example: base 6,000,000, 26 standard days, 24 days counted
                    // gives 6,000,000 / 26 * 24 = 5,538,461.54, shown as 5538462. Math.Round with
                    // no mode rounds halves to the nearest even number, so 0.5 goes to 0 and 1.5
                    // to 2. With 0 standard days the wage stays 0 instead of Infinity or NaN.
                    tienluong = tienluong + (kyquydinh > 0 ? Math.Round(((mucluong / kyquydinh) * ngaytong), 0) : 0);
                    txttienluong.Text = tienluong.ToString();
                }
                catch (Exception ex)
                {
                    // As in tinhtienthuong, the error is shown but not logged, and txttienluong
                    // keeps its previous text.
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính tiền lương cho nhân viên !");
                }
            }
        }
    }
}
