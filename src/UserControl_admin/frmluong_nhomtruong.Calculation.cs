/*
 * Computes a group leader's pay for a date range on a WinForms form. It first loads the groups
 * into cmb_nhom, then loads the selected group's employees, its two departments and its bonus
 * brackets. For the selected employee, btnthem_Click runs a series of lookups, most of which sum
 * one amount over the period and write it into a text box, with "0" when there is no data. The
 * calculation methods read those boxes back as doubles and write derived figures: revenue after a
 * percentage cut, the bracket's salary level and bonus, prorated pay, gross amount, total after
 * deductions and take-home pay. The text boxes are the only state the steps share, so each
 * calculation uses whatever its inputs hold at the moment it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_nhomtruong: OfficeForm
    {
        /// <summary>
        /// Every query in this form runs through this instance's Excute_Query, and failed lookups
        /// are recorded with its ErrorLog.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();

        public frmluong_nhomtruong()
        {
            InitializeComponent();
        }

        public bool _fmucluong = true;
        public bool _fphucapchung = true;
        public bool _ftienluong = true;
        public bool _fphucapkhac = true;
        public bool _ftienthuong = true;
        public bool _fthanhtien = true;
        public bool _ftienphat = true;
        public bool _ftruno = true;
        public bool _fdungcu = true;
        public bool _fdongphuc = true;
        public bool _ftienquy = true;
        public bool _ftongcong = true;
        public bool _ftongdoanhthu = true;
        public bool _fdoanhthuconlai = true;
        public bool _fthuclanh = true;
        public bool _flotieuchuan = true;
        public bool _fthuongkhac = true;

        /// <summary>
        /// The group combo is filled first because the next three calls each read
        /// cmb_nhom.SelectedValue to build their queries.
        /// </summary>
        private void frmluong_nhomtruong_Load(object sender, EventArgs e)
        {
            dtfrom.Value = DateTime.Today;
            dtto.Value = DateTime.Today;

            laynhom();
            laydl_theonhom();
            laybophan_theonhom();
            laykhungthuong();
           
        }


        /// <summary>
        /// Fills txtngaycong with the sum of ghicong over the employee's CHECKINOUT rows in the
        /// period. With no current grid row the cell access throws, and the catch shows and logs
        /// the error while leaving the box unchanged.
        /// </summary>
        private void layngaycong_checkinout()
        {
            try
            {
                // The employee code is read from cell 0 of the current row, so it depends on the
                // column order set by laydl_theonhom.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // The range values are written in ISO 8601 form with the invariant culture, and the
                // start of the range is taken from midnight of its day.
                string sqlfrom = "select SUM(ghicong) as TONGNGAYCONG from CHECKINOUT where NGAY between '"+dtfrom.Value.Date.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)+"' and '"+dtto.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)+"' and nhanvien='" + chuoisql(manv) + "'";
                // A SUM with no GROUP BY returns one row holding NULL even when nothing matches.
                // DBNull.ToString() gives an empty string, which the check below turns into "0".
                // The other summing lookups in this form follow the same pattern.
                DataTable dtngaucong = tv.Excute_Query(sqlfrom);

                if (dtngaucong.Rows.Count > 0)
                {
                    txtngaycong.Text = dtngaucong.Rows[0][0].ToString();
                    DataRow dr = dtngaucong.Rows[0];

                    if (dr["TONGNGAYCONG"].ToString() == "")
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
        /// DisplayMember and ValueMember are set after DataSource. SelectedValue then yields the
        /// chosen group's idgn, which the group-based lookups embed in their SQL.
        /// </summary>
        private void laynhom()
        {
            try
            {
                DataTable dt;

                string select = "select * from gomnhom";

                dt = tv.Excute_Query(select);

                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhóm");

                tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Lists the group's employees by joining XEMNHOM_KHUNG to NHANVIEN and BOPHAN. Distinct
        /// collapses an employee who matches several rows into one. Other methods read the code at
        /// cell index 0 and the name at index 1, so this select's column order must stay as it is.
        /// </summary>
        private void laydl_theonhom()
        {
            try
            {
                string select = "select distinct nv.MANV[Mã NV],nv.HOTENNV[Tên NV],bp.TENBP[Bộ Phận] from XEMNHOM_KHUNG xn,GOMNHOM gn,";
                select += " NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=xn.NHANVIEN and gn.IDGN=xn.NHOM and gn.idgn='" + chuoisql(cmb_nhom.SelectedValue) + "'";

                dgv_nhanvien.DataSource = tv.Excute_Query(select);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin");

                tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Only the first row is used, so any other distinct department pairs for the group are
        /// ignored. An empty result clears both boxes, which makes laytongdoanhthu skip its query.
        /// </summary>
        private void laybophan_theonhom()
        {
            try
            {
                string sql = "select distinct bophan1,bophan2 from gopnhom where nhom='" + chuoisql(cmb_nhom.SelectedValue) + "'";
                DataTable dtbophan = tv.Excute_Query(sql);

                if (dtbophan.Rows.Count > 0)
                {
                    txtbophan1.Text = dtbophan.Rows[0][0].ToString();
                    txtbophan2.Text = dtbophan.Rows[0][1].ToString();
                }
                else
                {
                    txtbophan1.Text = "";
                    txtbophan2.Text = "";
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Lỗi lấy thông tin bộ phận của nhóm này !");

                tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Shows the group's bonus brackets in dgv_khung, or clears the grid when the group has
        /// none. tinhmucluong queries the same table again and does not read this grid.
        /// </summary>
        private void laykhungthuong()
        {
            try
            {
                string sql = "select MUCLUONG[Mức Lương],DTFROM[D.Thu Đạt Từ],DTTO[D.Thu Đến],TRICH[Thưởng],TIEUCHUAN[Tiêu Chuẩn] from DANKHUNG_QLNhom where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "'";
                DataTable dtkhung = tv.Excute_Query(sql);

                if (dtkhung.Rows.Count > 0)
                {

                    dgv_khung.DataSource = dtkhung;
                }
                else
                {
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
        /// Reads the employee's period length in days from quydinhky, with no date condition,
        /// taking the first row if there are several. A null value or no row gives "0", which makes
        /// tinhtienluong set the pay to 0.
        /// </summary>
        private void layquydinhky()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select songay from quydinhky where nhanvien='"+chuoisql(manv)+"'";
                DataTable dtquydinh = tv.Excute_Query(sql);

                if (dtquydinh.Rows.Count > 0)
                {
                    txtsongayquydinh.Text = dtquydinh.Rows[0][0].ToString();
                    DataRow dr = dtquydinh.Rows[0];

                    if (dr["songay"].ToString() == "")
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
        /// Sums the leave days in the period whose nghiduoctinhluong is 'True'. tinhtienluong adds
        /// this count to the days worked.
        /// </summary>
        private void layngaynghi_tinhluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'"+chuoisql(manv)+"'";

                DataTable dtngaynghiluong = tv.Excute_Query(sql + " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='True'");

                if (dtngaynghiluong.Rows.Count > 0)
                {
                    txtnghitinhluong.Text = dtngaynghiluong.Rows[0][0].ToString();
                    DataRow dr = dtngaynghiluong.Rows[0];

                    if (dr["TOTALL"].ToString() == "")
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
        
        /// <summary>
        /// Works like layngaynghi_tinhluong but uses nghiduoctinhluong='False', giving the unpaid
        /// leave days in the period.
        /// </summary>
        private void layngaynghi_khongluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + chuoisql(manv) + "'";

                DataTable dtngaynghi_khongluong = tv.Excute_Query(sql + " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='False'");

                if (dtngaynghi_khongluong.Rows.Count > 0)
                {
                    txtnghikhongluong.Text = dtngaynghi_khongluong.Rows[0][0].ToString();
                    DataRow dr = dtngaynghi_khongluong.Rows[0];

                    if (dr["TOTALL"].ToString() == "")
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
        /// Sums the employee's active (kichhoat='True') fixed allowances with no date condition, so
        /// the full active amount applies to any period.
        /// </summary>
        private void layphucapchung()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(SOTIENPC) as TONGTIENPC from PHUCAPCODINH where nhanvien=N'"+chuoisql(manv)+"' and kichhoat='True'";
                DataTable dtphucap = tv.Excute_Query(sql);

                if (dtphucap.Rows.Count > 0)
                {
                    txtphucapchung.Text = dtphucap.Rows[0][0].ToString();
                    DataRow dr = dtphucap.Rows[0];

                    if (dr["TONGTIENPC"].ToString() == "")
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
        /// Sums the extra allowances with NGAYPC in the period. thanhtien adds the result to the
        /// pay.
        /// </summary>
        private void layphucaprieng()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(SOTIEN) as PCKHAC from PHUCAPTHEM where NGAYPC between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and nhanvien=N'" + chuoisql(manv) + "'";
                DataTable dtphucap = tv.Excute_Query(sql);

                if (dtphucap.Rows.Count > 0)
                {
                    txtphucapkhac.Text = dtphucap.Rows[0][0].ToString();
                    DataRow dr = dtphucap.Rows[0];

                    if (dr["PCKHAC"].ToString() == "")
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

                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền phụ cấp thêm !");

                tv.ErrorLog(ex.Message);
            }
            
        }

        /// <summary>
        /// Sums the fines with NGAYPHAT in the period. tongcong subtracts the result.
        /// </summary>
        private void laytienphat()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(SOTIENPHAT) as TIENPHAT from TIENPHAT where NGAYPHAT between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and NHANVIEN='" + chuoisql(manv) + "'";

                DataTable dttienphat = tv.Excute_Query(sql);

                if (dttienphat.Rows.Count > 0)
                {
                    txttienphat.Text = dttienphat.Rows[0][0].ToString();
                    DataRow dr = dttienphat.Rows[0];

                    if (dr["TIENPHAT"].ToString() == "")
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
        /// Sums LICHSUKHACHTRA repayments by NGAYTRA in the period. It keeps only rows with
        /// HINHTHUCTRA='False' whose linked LICHSUKHACHHANG_NO entry belongs to this employee.
        /// tongcong subtracts the total.
        /// </summary>
        private void laytruno()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(kt.SOTIEN) as TRUNO from LICHSUKHACHTRA kt, LICHSUKHACHHANG_NO kn where kn.ID=kt.IDLICHSU and kt.HINHTHUCTRA='False' and kn.NHANVIEN='" + chuoisql(manv) + "' and kt.NGAYTRA between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"'";

                DataTable dttruno = tv.Excute_Query(sql);

                if (dttruno.Rows.Count > 0)
                {
                    txttruno.Text = dttruno.Rows[0][0].ToString();
                    DataRow dr = dttruno.Rows[0];

                    if (dr["TRUNO"].ToString() == "")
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
        /// Sums the tool deductions with NGAYTRU in the period. tongcong subtracts them.
        /// </summary>
        private void laytiendungcu()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(SOTIENDC) as TIENDC from TRUTIENDUNGCU where NGAYTRU between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and NHANVIEN='" + chuoisql(manv) + "'";

                DataTable dttiendungcu = tv.Excute_Query(sql);

                if (dttiendungcu.Rows.Count > 0)
                {
                    txtdungcu.Text = dttiendungcu.Rows[0][0].ToString();
                    DataRow dr = dttiendungcu.Rows[0];

                    if (dr["TIENDC"].ToString() == "")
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
        /// Sums the uniform payments with NGAYDONGTIEN in the period. tongcong subtracts them.
        /// </summary>
        private void laytiendongphuc()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(SOTIENDP) as TIENDP from TRUTIENDONGPHUC where NGAYDONGTIEN between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and NHANVIEN='" + chuoisql(manv) + "'";

                DataTable dttiendongphuc = tv.Excute_Query(sql);

                if (dttiendongphuc.Rows.Count > 0)
                {
                    txtdongphuc.Text = dttiendongphuc.Rows[0][0].ToString();
                    DataRow dr = dttiendongphuc.Rows[0];

                    if (dr["TIENDP"].ToString() == "")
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
        /// Like layphucapchung, this sum has no date condition, so every active DONGQUY row of the
        /// employee counts. tongcong subtracts the total.
        /// </summary>
        private void laytienquy()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(SOTIENQ) as TIENQ from DONGQUY where NHANVIEN='" + chuoisql(manv) + "' and kichhoat='True'";

                DataTable dttienquy = tv.Excute_Query(sql);

                if (dttienquy.Rows.Count > 0)
                {
                    txtdongquy.Text = dttienquy.Rows[0][0].ToString();
                    DataRow dr = dttienquy.Rows[0];

                    if (dr["TIENQ"].ToString() == "")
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

        /// <summary>
        /// The result feeds thuclanh, which adds it on top of the total after deductions.
        /// </summary>
        private void laytientip()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // The employee's tip rows are summed over the period, by NGAYAPDUNG.
                string sql = "select SUM(SOTIENT) as TIENTIP from TIENTIP where NHANVIEN='" + chuoisql(manv) + "' and NGAYAPDUNG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";

                DataTable dttientip = tv.Excute_Query(sql);

                if (dttientip.Rows.Count > 0)
                {
                    txttientip.Text = dttientip.Rows[0][0].ToString();
                    DataRow dr = dttientip.Rows[0];

                    if (dr["TIENTIP"].ToString() == "")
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
        /// Revenue is counted for the group, not the employee. It is the invoice total of bookings
        /// in the period whose NVCHAMSOC belongs to either of the group's two departments.
        /// </summary>
        private void laytongdoanhthu()
        {
            // If either department box is empty the method does nothing, and txttongdoanhthu keeps
            // its previous text.
            if (txtbophan1.Text != "" && txtbophan2.Text != "")
            {
                try
                {
                    string bophan1 = txtbophan1.Text.Trim().ToString();
                    string bophan2 = txtbophan2.Text.Trim().ToString();

                    string sql = "select SUM(hd.TONGCONG) as TONGDT from DATBAN db,HOADONTINHTIEN hd,NHANVIEN nv,BOPHAN bp where db.MADB=hd.DATBAN and nv.MANV=db.NVCHAMSOC";
                    sql += " and nv.BOPHAN=bp.MABP and db.NGAY between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and bp.MABP in('" + chuoisql(bophan1) + "','" + chuoisql(bophan2) + "')";

                    DataTable dt = tv.Excute_Query(sql);

                    if (dt.Rows.Count > 0)
                    {
                        txttongdoanhthu.Text = dt.Rows[0][0].ToString();
                        DataRow dr = dt.Rows[0];

                        if (dr["TONGDT"].ToString() == "")
                        {
                            txttongdoanhthu.Text = "0";
                        }
                       
                    }
                    else
                    {
                        txttongdoanhthu.Text = "0";
                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message, "Lỗi lấy tổng doanh thu trong kỳ !");

                    tv.ErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Example: revenue 2000000 with txttruphantram 10 gives 2000000 - 200000 = 1800000 in
        /// txtdoanhthuconlai. Nothing happens while either box is empty.
        /// </summary>
        private void tinhdoanhthu_tru_phantram()
        {
            if (txttongdoanhthu.Text != "" && txttruphantram.Text != "")
            {
                try
                {
                    // Trim(',') removes commas only at the start and end of the text, not inside
                    // it.
                    double tong_dt = double.Parse(txttongdoanhthu.Text.Trim(new char[] { ',' }));
                    double phantram = double.Parse(txttruphantram.Text.Trim());

                    double tong = 0;

                    // Math.Round with no mode rounds a midpoint to the nearest even whole number,
                    // so 0.5 becomes 0 and 1.5 becomes 2. The same applies to every rounding
                    // below.
                    tong += Math.Round(tong_dt - ((tong_dt * phantram) / 100), 0);


                    txtdoanhthuconlai.Text = tong.ToString();


                }
                catch (Exception ex)
                {

                    // Parse errors, such as a lone "." in the percentage box, are shown here but
                    // not logged.
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền trích phần trăm !");
                }
            }
        }


        /// <summary>
        /// Finds the bracket whose range contains the remaining revenue by running DataTable.Select
        /// on a fresh query of DANKHUNG_QLNhom. Example: remaining revenue 1800000 falls in a
        /// bracket from 1000000 to 2000000.
        /// </summary>
        private void tinhmucluong()
        {
            if (txtdoanhthuconlai.Text != "")
            {
                try
                {
                    string sql = "select TRICH,MUCLUONG,TIEUCHUAN,DTFROM,DTTO from DANKHUNG_QLNhom where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "'";
                    DataTable dtkhung = tv.Excute_Query(sql);

                    double doanhthu = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));

                    // The range is half-open, so a revenue exactly equal to one bracket's DTTO
                    // falls into the bracket that starts there. Example: 2000000 matches a bracket
                    // from 2000000 and not one ending at 2000000.
                    string dieukien = "DTFROM <= " + doanhthu + " AND " + doanhthu + "< DTTO";

                    DataRow[] drow = dtkhung.Select(dieukien);

                    double thuong = 0;
                    double mucluong = 0;
                    double tieuchuan = 0;

                    // Every matching row is added up, so overlapping brackets add their values
                    // together, and no match leaves all three results at 0. Columns are read by
                    // position in the select order TRICH, MUCLUONG, TIEUCHUAN.
                    for (int i = 0; i < drow.Length; i++)
                    {
                        thuong += double.Parse(drow[i][0].ToString());
                        mucluong += double.Parse(drow[i][1].ToString());
                        tieuchuan += double.Parse(drow[i][2].ToString());
                    }

                    txtthuongkhung.Text = thuong.ToString();
                    txtmucluong.Text = mucluong.ToString();
                    txttieuchuan_dankhung.Text = tieuchuan.ToString();

                }
                catch (Exception ex)
                {

                    MessageBoxEx.Show(ex.Message, "Lỗi lấy mức lương,thưởng, tiêu chuẩn !");
                }
            }
        }

        /// <summary>
        /// Sums the employee's other bonuses from KHENTHUONG with NGAYTHUONG in the period.
        /// thanhtien adds the result.
        /// </summary>
        private void laythuong_khac()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select SUM(SOTIENT) as TONGTIENT from KHENTHUONG WHERE NHANVIEN='"+chuoisql(manv)+"' and NGAYTHUONG between '"+dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"'";

                DataTable dt = tv.Excute_Query(sql);

                if (dt.Rows.Count > 0)
                {
                    txtthuongkhac.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];

                    if (dr["TONGTIENT"].ToString() == "")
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
        /// Pay is prorated: the salary level in txtmucluong is divided by the period length and
        /// multiplied by days worked plus paid leave. Example: level 6000000, period 30 days, 25
        /// worked + 1 paid leave = 26 days, giving 200000 × 26 = 5200000.
        /// </summary>
        private void tinhtienluong()
        {
            // txtmucluong is not in this guard. If it is empty or not a number, the parse below
            // throws and the error is shown.
            if (txtsongayquydinh.Text != "" && txtngaycong.Text != "" && txtnghitinhluong.Text != "")
            {
                try
                {
                    double tong = 0;

                    double ngaycong = double.Parse(txtngaycong.Text.ToString());
                    double ngaynghi = double.Parse(txtnghitinhluong.Text.ToString());

                    tong += ngaycong + ngaynghi;

                    // The combined day count is written to txttongngaycong and read back from it
                    // as songay below.
                    txttongngaycong.Text = tong.ToString();

                    double songaytinh = double.Parse(txtsongayquydinh.Text.ToString());
                    double mucluong = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));

                    double songay = double.Parse(txttongngaycong.Text.ToString());

                    double tienluong = 0;
                    // With a period of 0 days the double division would give Infinity or NaN
                    // rather than throwing, so the pay stays 0 in that case.
                    tienluong += songaytinh > 0 ? Math.Round((mucluong / songaytinh) * songay, 0) : 0;

                    txttienluong.Text = tienluong.ToString();

                }
                catch (Exception ex)
                {

                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền lương cho nhân viên !");
                }
            }
        }

        /// <summary>
        /// The gross amount is pay + fixed allowances + extra allowances + bracket bonus + other
        /// bonuses, rounded. Example: 5200000 + 300000 + 100000 + 500000 + 0 = 6100000.
        /// </summary>
        private void thanhtien()
        {
            // It runs only when all five inputs hold text. Otherwise txtthanhtien keeps its
            // previous value.
            if (txttienluong.Text != "" && txtphucapchung.Text != "" && txtphucapkhac.Text != "" && txtthuongkhung.Text != "" && txtthuongkhac.Text != "")
            {
                try
                {
                    double tienluong = double.Parse(txttienluong.Text.Trim(new char[] { ',' }));
                    double phucapchung = double.Parse(txtphucapchung.Text.Trim(new char[] { ',' }));
                    double phucapthem = double.Parse(txtphucapkhac.Text.Trim(new char[] { ',' }));
                    double khung_thuong = double.Parse(txtthuongkhung.Text.Trim(new char[] { ',' }));
                    double khengthuong_khac = double.Parse(txtthuongkhac.Text.Trim(new char[] { ',' }));

                    double thanhtien = 0;

                    thanhtien += Math.Round(tienluong + phucapchung + phucapthem + khung_thuong + khengthuong_khac, 0);


                    txtthanhtien.Text = thanhtien.ToString();


                }
                catch (Exception ex)
                {

                    MessageBoxEx.Show(ex.Message, "Lỗi tính thành tiền !");
                }
            }
        }
        
        /// <summary>
        /// Subtracts six amounts from the gross amount: fines, tool and uniform deductions, fund
        /// contributions, debt repayments and txttongtien_lotieuchuan. Example: 6100000 − (100000 +
        /// 50000 + 200000 + 0 + 0 + 0) = 5750000. The result goes negative when the deductions
        /// exceed the gross amount.
        /// </summary>
        private void tongcong()
        {
            // All six deduction boxes and the gross amount must hold text before anything is
            // computed.
            if (txttienphat.Text != "" && txttruno.Text != "" && txtdungcu.Text != "" && txtdongphuc.Text != "" && txtdongquy.Text != "" && txttongtien_lotieuchuan.Text != "" && txtthanhtien.Text != "")
            {
                try
                {
                    double thanhtien = double.Parse(txtthanhtien.Text.Trim(new char[] { ',' }));
                    double tienphat = double.Parse(txttienphat.Text.Trim(new char[] { ',' }));
                    double truno = double.Parse(txttruno.Text.Trim(new char[] { ',' }));
                    double dungcu = double.Parse(txtdungcu.Text.Trim(new char[] { ',' }));
                    double dongphuc = double.Parse(txtdongphuc.Text.Trim(new char[] { ',' }));
                    double dongquy = double.Parse(txtdongquy.Text.Trim(new char[] { ',' }));
                    double lotieuchan = double.Parse(txttongtien_lotieuchuan.Text.Trim(new char[] { ',' }));

                    double tong = 0;

                    tong += Math.Round(thanhtien - (tienphat + dungcu + dongquy + truno + dongphuc + lotieuchan), 0);


                    txttongcong.Text = tong.ToString();


                }
                catch (Exception ex)
                {

                    MessageBoxEx.Show(ex.Message, "Lỗi tính tổng cộng !");
                }
            }
        }
        
        /// <summary>
        /// Take-home pay is the total after deductions plus tips. Example: 5750000 + 250000 =
        /// 6000000.
        /// </summary>
        private void thuclanh()
        {
            if (txttientip.Text != "" && txttongcong.Text != "")
            {
                try
                {
                    double tong = double.Parse(txttongcong.Text.Trim(new char[] { ',' }));
                    // Unlike the other inputs, the tip text is trimmed of spaces only, not of
                    // commas.
                    double tip = double.Parse(txttientip.Text.Trim());

                    double thuclanh = 0;

                    thuclanh += Math.Round(tong + tip, 0);


                    txtthuclanh.Text = thuclanh.ToString();


                }
                catch (Exception ex)
                {

                    MessageBoxEx.Show(ex.Message, "Lỗi tính thực lãnh !");
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised for a user's choice, not when code sets the
        /// selection, so this does not run during the initial load.
        /// </summary>
        private void cmb_nhom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydl_theonhom();
            laybophan_theonhom();
            laykhungthuong();
        }

        /// <summary>
        /// Order matters. Days worked and the period length are loaded before tinhtienluong, and
        /// tinhtienluong also needs the paid-leave count loaded just before it. laytongdoanhthu
        /// only runs if txtbophan1 and txtbophan2 were filled for the selected group.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            
            layngaycong_checkinout();
            layquydinhky();

            laytongdoanhthu();
            laythuong_khac();

            layngaynghi_tinhluong();
            layngaynghi_khongluong();
            // This handler never calls tinhmucluong, so the pay uses whatever salary level
            // txtmucluong already holds.
            tinhtienluong();

            layphucapchung();
            layphucaprieng();

            laytienphat();
            laytruno();
            laytiendungcu();
            laytiendongphuc();
            laytienquy();

            laytientip();

            laylo_trongtieuchuan();
            laylo_ngoaitieuchuan();

        }



        /// <summary>
        /// Copies the current row's code and name into the labels, then calls
        /// xoatext_thaydoinhanvien. Exceptions are swallowed, so when the grid has no current row
        /// nothing is updated and no message appears.
        /// </summary>
        private void dgv_nhanvien_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                lb_manv.Text = manv;

                string tennv = dgv_nhanvien.CurrentRow.Cells[1].Value.ToString();

                lb_tennhanvien.Text = tennv;

                xoatext_thaydoinhanvien();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes take-home pay from the current tip and total. thuclanh returns without change
        /// while either box is empty.
        /// </summary>
        private void txttientip_TextChanged(object sender, EventArgs e)
        {
            thuclanh();
        }

        /// <summary>
        /// Recomputes the revenue left after the percentage cut from the current box values.
        /// </summary>
        private void txttruphantram_TextChanged(object sender, EventArgs e)
        {
            tinhdoanhthu_tru_phantram();
        }

        /// <summary>
        /// Recomputes prorated pay. tinhtienluong does nothing while the period length, days worked
        /// or paid leave box is empty.
        /// </summary>
        private void txtngaycong_TextChanged(object sender, EventArgs e)
        {
            tinhtienluong();
        }

        /// <summary>
        /// Accepts digits, control keys such as Backspace, and one '.' if the box has none yet. Any
        /// other key, including a second '.', shows a warning and is suppressed by setting Handled.
        /// </summary>
        private void txtngaycong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == ch && txtngaycong.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same key rule as txtngaycong_KeyPress to the percentage box, checking for an
        /// existing '.' in that box's own text.
        /// </summary>
        private void txttruphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == ch && txttruphantram.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }


    }
}
