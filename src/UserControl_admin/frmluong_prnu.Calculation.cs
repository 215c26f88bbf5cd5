/*
 * Works out one employee's pay for a chosen date range on a Windows form. On load it binds the
 * groups to a combo box, then that group's employees and its revenue bands to two grids. The add
 * button sums the selected grid row's days, leave, allowances, bonuses, deductions, tips and
 * revenue from several tables into text boxes. The calculation methods parse those boxes as
 * doubles and write their results into other boxes, so the boxes are the shared state between
 * them. TextChanged handlers chain some recalculations, and each step reads values the earlier
 * steps wrote: base pay, then gross, then total, then take-home.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;



namespace BralaLio.UserControl_admin
{
    public partial class frmluong_prnu : OfficeForm
    {
        /// <summary>
        /// Every query in this form runs through this one instance's Excute_Query, which returns a
        /// DataTable; loader failures are also passed to its ErrorLog.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        /// <summary>
        /// Public true/false switches, all starting as true.
        /// </summary>
        public bool _fmucluong = true;
        public bool _ftienluong = true;
        public bool _fphucapchung = true;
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
        public frmluong_prnu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal: null becomes "" and each quote is
        /// doubled, so O'Neil becomes O''Neil.
        /// </summary>
        static string sqlstr(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Runs once when the form opens and fills the group list, the employee grid and the band
        /// grid.
        /// </summary>
        private void frmluong_prnu_Load(object sender, EventArgs e)
        {
            // Both pickers start at today's date with no time of day, so a range holds its first day.
            dtfrom.Value = DateTime.Today;
            dtto.Value = DateTime.Today;
            // The groups must be bound first, because laydl_theonhom and laykhungthuong both
            // filter by cmb_nhom.SelectedValue.
            laynhom();
            laydl_theonhom();
            laykhungthuong();
           
        }
        /// <summary>
        /// Sums the ghicong column of CHECKINOUT for the selected employee over the picked range
        /// into txtngaycong.
        /// </summary>
        void layngaycong_checkinout() 
        {
            try
            {
                // Column 0 of the employee grid is the employee code, because laydl_theonhom
                // selects MANV first. With no current row this throws, and the catch shows and
                // logs the message.
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // The dates go into the SQL as month-first MM/dd/yyyy HH:mm:ss text, as the saved
                // timestamps do. The pickers start at DateTime.Today, so the
                // range holds its first day.
                string query = "select SUM(ghicong) as TONGNGAYCONG from CHECKINOUT where NGAY between '" +dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and '"+dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")+"' and nhanvien='"+sqlstr(_nv)+"'" ;
                // SUM with no matching rows still returns one row holding NULL, which prints as
                // "", hence the "0" check below.
                DataTable tbl = tv.Excute_Query(query);
                // Each write to txtngaycong raises txtngaycong_TextChanged and so tinhtienluong.
                // An empty first write is skipped there by the empty-text guard; the "0" that
                // follows goes through it.
                if (tbl.Rows.Count > 0)
                {
                    txtngaycong.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TONGNGAYCONG"].ToString() == "")
                    {
                        txtngaycong.Text = "0";
                    }
                
                }else{
                    txtngaycong.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy ngày công !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Binds every row of gomnhom to the group combo, showing tennhom and keeping idgn as the
        /// value.
        /// </summary>
        void laynhom() 
        {
         
            try 
            {
                DataTable tbl;
                string query = ("select * from gomnhom");
                tbl = tv.Excute_Query(query);
                cmb_nhom.DataSource = tbl;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
           }
            catch (Exception ex){
                 MessageBox.Show(ex.Message,"Lỗi lấy thông tin nhóm");
                 tv.ErrorLog(ex.Message);
            }

            
        }
        /// <summary>
        /// Lists the distinct employees linked to the chosen group through XEMNHOM_KHUNG, with
        /// their department.
        /// </summary>
        void laydl_theonhom()
        {
            try
            {
                // The alias order (code, name, department) fixes Cells[0] and Cells[1], which the
                // other methods read.
                string query = "select distinct nv.MANV[Mã NV],nv.HOTENNV[Tên NV],bp.TENBP[Bộ Phận] from XEMNHOM_KHUNG xn,GOMNHOM gn," +
                    " NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=xn.NHANVIEN and gn.IDGN=xn.NHOM and gn.idgn='"+sqlstr(cmb_nhom.SelectedValue)+"'";
                 tv.Excute_Query(query);
                 // Rebinding the grid moves the current row, which raises
                 // dgv_nhanvien_SelectionChanged.
                 dgv_nhanvien.DataSource = tv.Excute_Query(query);
            }catch (Exception ex){
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Shows the chosen group's band rows: salary level, revenue from, revenue to, percentage
        /// and standard.
        /// </summary>
        void laykhungthuong() 
        {
            try
            {
                string query = "select MUCLUONG[Mức Lương],DTFROM[D.Thu Đạt Từ],DTTO[D.Thu Đến],TRICH[Trích(%)],TIEUCHUAN[Tiêu Chuẩn] from DANKHUNG_PRNu where NHOM='"+sqlstr(cmb_nhom.SelectedValue)+"'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    // With no rows the grid is set to null so it does not keep the bands of the
                    // previous group.
                    dgv_khung.DataSource = tbl;

                }else{
                    dgv_khung.DataSource = null;

                
                }
            }catch (Exception ex){
                 MessageBox.Show(ex.Message, "Lỗi lấy thông tin dàn khung !");
                 tv.ErrorLog(ex.Message);
            }
        }

      
        /// <summary>
        /// Reads the required number of days per pay period for the selected employee into
        /// txtsongayquydinh, with no date filter.
        /// </summary>
        void layquydinhky() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // If several rows match, only the first row's songay is used.
                string query = "select songay from quydinhky where nhanvien='" +sqlstr(_nv)+"'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtsongayquydinh.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    // A NULL songay prints as "", so it is shown as 0 instead.
                    if (row["songay"].ToString() == "")
                    {
                        txtsongayquydinh.Text = "0";
                    }
                }else{
                    txtsongayquydinh.Text = "0";
                
                }

            }catch(Exception ex)
            {
                 MessageBox.Show(ex.Message, "Lỗi lấy ngày quy định tính lương trong một kỳ !");
                 tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums the leave days in the range that are marked as paid into txtnghitinhluong.
        /// </summary>
        void layngaynghi_tinhluong() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // The N prefix makes the employee code a Unicode literal.
                string query = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" +sqlstr(_nv)+"'";
                query += " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='True'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtnghitinhluong.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                   
                    if (row["TOTALL"].ToString() == "")
                        {
                            txtnghitinhluong.Text = "0";
                        }
                }else{
                    txtnghitinhluong.Text = "0";

                }
            }catch(Exception ex)
            {
                 MessageBox.Show(ex.Message, "Lỗi lấy ngày nghỉ được tính lương !");
                 tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Same as layngaynghi_tinhluong, but with nghiduoctinhluong='False', so the two boxes
        /// split the range's leave into paid and unpaid days.
        /// </summary>
        void layngaynghi_khongluong()
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + sqlstr(_nv) + "'";
                // Only the paid-leave box enters tinhtienluong; this unpaid total is read by no
                // calculation here.
                query += " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='False'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtnghikhongluong.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];

                    if (row["TOTALL"].ToString() == "")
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
        /// Sums the employee's active fixed allowances into txtphucapchung.
        /// </summary>
        void layphucapchung() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // No date filter: every row with kichhoat='True' counts, whatever range is picked.
                string query = "select SUM(SOTIENPC) as TONGTIENPC from PHUCAPCODINH where nhanvien=N'" + sqlstr(_nv)+"' and kichhoat='True'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtphucapchung.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TONGTIENPC"].ToString() == "")
                    {
                        txtphucapchung.Text = "0";
                    }
                }else{
                    txtphucapchung.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền phụ cấp chung !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums the extra allowances dated inside the range into txtphucapkhac.
        /// </summary>
        void layphucaprieng() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query = "select SUM(SOTIEN) as PCKHAC from PHUCAPTHEM where NGAYPC between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nhanvien=N'" + sqlstr(_nv) + "'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtphucapkhac.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["PCKHAC"].ToString() == "")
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
        /// Sums the fines dated inside the range into txttienphat, later subtracted in tongcong.
        /// </summary>
        void laytienphat() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query = "select SUM(SOTIENPHAT) as TIENPHAT from TIENPHAT where NGAYPHAT between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + sqlstr(_nv)+"'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txttienphat.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TIENPHAT"].ToString() == "")
                    {
                        txttienphat.Text = "0";
                    }
                }else{
                    txttienphat.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền phạt !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums debt repayments made in the range for debts recorded against the employee into
        /// txttruno.
        /// </summary>
        void laytruno() 
        {
            try 
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // The employee is matched on the debt row (kn) and the date on the payment row
                // (kt). Only payments with HINHTHUCTRA='False' count.
                string query = "select SUM(kt.SOTIEN) as TRUNO from LICHSUKHACHTRA kt, LICHSUKHACHHANG_NO kn where kn.ID=kt.IDLICHSU and kt.HINHTHUCTRA='False' and kn.NHANVIEN='" + sqlstr(_nv) + "' and kt.NGAYTRA between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txttruno.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TRUNO"].ToString() == "")
                    {
                        txttruno.Text = "0";
                    }
                }else{
                    txttruno.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng tiền trừ nợ !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums tool charges dated in the range into txtdungcu, later subtracted in tongcong.
        /// </summary>
        void laytiendungcu() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query= "select SUM(SOTIENDC) as TIENDC from TRUTIENDUNGCU where NGAYTRU between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + sqlstr(_nv) + "'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtdungcu.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TIENDC"].ToString() == "")
                    {
                        txtdungcu.Text = "0";
                    }
                }else{
                    txtdungcu.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền dụng cụ !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums uniform charges by NGAYDONGTIEN in the range into txtdongphuc, later subtracted in
        /// tongcong.
        /// </summary>
        void laytiendongphuc() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query ="select SUM(SOTIENDP) as TIENDP from TRUTIENDONGPHUC where NGAYDONGTIEN between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + sqlstr(_nv) + "'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtdongphuc.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TIENDP"].ToString() == "")
                    {
                        txtdongphuc.Text = "0";
                    }
                }else{
                    txtdongphuc.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền đồng phục !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums the employee's active fund contributions into txtdongquy.
        /// </summary>
        void laytienquy() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Like the fixed allowances, this takes no date filter and counts every row with
                // kichhoat='True'.
                string query = "select SUM(SOTIENQ) as TIENQ from DONGQUY where NHANVIEN='" +sqlstr(_nv)+"' and kichhoat='True'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtdongquy.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TIENQ"].ToString() == "")
                    {
                        txtdongquy.Text = "0";
                    }
                }else{
                    txtdongquy.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền đóng quỹ !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Fills txttientip. Writing that box raises txttientip_TextChanged, which recomputes
        /// take-home pay.
        /// </summary>
        void laytientip() {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Tips are summed over the picked range, by NGAYAPDUNG.
                string query = "select SUM(SOTIENT) as TIENTIP from TIENTIP where NHANVIEN='" + sqlstr(_nv) + "' and NGAYAPDUNG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                // An empty SUM shows as 0, so thuclanh adds no tip.
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txttientip.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TIENTIP"].ToString() == "")
                    {
                        txttientip.Text = "0";
                    }
                }else{
                    txttientip.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tiền tip !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Sums the invoice totals of the bookings this employee served, dated in the range, into
        /// txttongdoanhthu.
        /// </summary>
        void laytongdoanhthu() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Bookings join invoices on MADB = DATBAN; the date is the booking's NGAY, not an
                // invoice date.
                string query = "select SUM(hd.TONGCONG) as TONGDT from DATBAN db,HOADONTINHTIEN hd where db.MADB=hd.DATBAN and db.NVCHAMSOC='"+sqlstr(_nv)+"' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txttongdoanhthu.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TONGDT"].ToString() == "")
                    {
                        txttongdoanhthu.Text = "0";
                    }
                }else{
                    txttongdoanhthu.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy tổng doanh thu trong kỳ !");
                tv.ErrorLog(ex.Message);
            }
        }
      
        /// <summary>
        /// Takes a percentage off total revenue and writes the rest into txtdoanhthuconlai.
        /// </summary>
        void tinhdoanhthu_tru_phantram() 
        {
            // Both boxes must be filled; otherwise the remaining revenue keeps its old value.
            if (txttongdoanhthu.Text != "" && txttruphantram.Text != "")
            {
                try
                {
                    double tongtien = double.Parse(txttongdoanhthu.Text.Trim(','));
                    double phantram = double.Parse(txttruphantram.Text.Trim());
                    double thanhtien = 0;
                    // For example, 10,000,000 with 15 percent gives 10,000,000 - 1,500,000 =
                    // 8,500,000. Math.Round without a mode rounds halves to even, so 1234.5 gives
                    // 1234.
                    thanhtien = thanhtien + Math.Round(tongtien - (tongtien * phantram / 100), 0);
                    txtdoanhthuconlai.Text = thanhtien.ToString();
                    


                }catch(Exception ex)
                {
                    // Unlike the loaders, a parse failure in this method and the other calculators
                    // is only shown, not sent to ErrorLog.
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền trích phần trăm !");
                
                }
            }
        }
        /// <summary>
        /// Finds the group's band that holds the remaining revenue and copies its percentage,
        /// salary level and standard into three boxes.
        /// </summary>
        void tinhmucluong() 
        {
            if (txtdoanhthuconlai.Text != "")
            {
                try
                {
                    // The bands are fetched again here, not read from dgv_khung, so this uses the
                    // stored column names TRICH, MUCLUONG and TIEUCHUAN in that order.
                    string query = "select TRICH,MUCLUONG,TIEUCHUAN,DTFROM,DTTO from DANKHUNG_PRNu where NHOM='"+sqlstr(cmb_nhom.SelectedValue)+"'";
                    DataTable tbl = tv.Excute_Query(query);
                    double songay = double.Parse(txtdoanhthuconlai.Text.Trim(','));
                   // DataTable.Select filter: the lower bound is inclusive and the upper
                   // exclusive. With bands 0–5,000,000 and 5,000,000–10,000,000, a revenue of
                   // exactly 5,000,000 falls only in the second.
                   string search = ("DTFROM <= " + songay + " AND " + songay + "< DTTO");
                   DataRow[] forEmployee = tbl.Select(search);
                   double phantram = 0,mucluong = 0, tieuchuan = 0;
                   // Matching rows are added together, so overlapping bands add their values, and
                   // no match leaves all three at 0.
                   for (int i = 0; i < forEmployee.Length; i++)
                   {
                       phantram = phantram + double.Parse(forEmployee[i][0].ToString());
                       mucluong = mucluong + double.Parse(forEmployee[i][1].ToString());
                       tieuchuan = tieuchuan + double.Parse(forEmployee[i][2].ToString());
                   }
                   // Writing txttrichphantram raises its TextChanged handler, which runs
                   // tinhtienthuong with the new percentage.
                   txttrichphantram.Text = phantram.ToString();
                   txtmucluong.Text = mucluong.ToString();
                   txttieuchuan_dankhung.Text = tieuchuan.ToString();
                }catch(Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi lấy mức lương cho nhân viên !");
                }
            }
        }


        /// <summary>
        /// Band bonus: the remaining revenue times the band percentage, written into
        /// txtthuongkhung.
        /// </summary>
        void tinhtienthuong() 
        {
            if (txtdoanhthuconlai.Text != "" && txttrichphantram.Text != "")
            {
                try
                {
                    double doanhthuconlai = double.Parse(txtdoanhthuconlai.Text.Trim(','));
                    double phantram = double.Parse(txttrichphantram.Text.Trim());
                    double thanhtien = 0;
                    // For example, 8,500,000 at 3 percent gives 255,000.
                    thanhtien = thanhtien + Math.Round((doanhthuconlai * phantram / 100), 0);
                    txtthuongkhung.Text = thanhtien.ToString();
                }catch(Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền thưởng cho nhân viên !");
                }
            }
        
        }
        /// <summary>
        /// Sums other rewards dated in the range from KHENTHUONG into txtthuongkhac.
        /// </summary>
        void laythuong_khac() 
        {
            try
            {
                string _nv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query = "select SUM(SOTIENT) as TONGTIENT from KHENTHUONG WHERE NHANVIEN='"+sqlstr(_nv)+"' and NGAYTHUONG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable tbl = tv.Excute_Query(query);
                if (tbl.Rows.Count > 0)
                {
                    txtthuongkhac.Text = tbl.Rows[0][0].ToString();
                    DataRow row = tbl.Rows[0];
                    if (row["TONGTIENT"].ToString() == "")
                    {
                        txtthuongkhac.Text = "0";
                    }
                }else{
                    txtthuongkhac.Text = "0";

                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy các khoản thưởng khác cho nhân viên !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Base pay from required days, worked days, paid leave and the band salary level.
        /// </summary>
        void tinhtienluong() 
        {
            // txtmucluong is not checked here; if it is empty, the parse throws and the catch
            // shows the message.
            if (txtsongayquydinh.Text != "" && txtngaycong.Text != "" && txtnghitinhluong.Text != "")
            {
                try
                {
                    double tongngaycong = 0, ct = 0, phep = 0;
                    ct = double.Parse(txtngaycong.Text.ToString());
                    phep = double.Parse(txtnghitinhluong.Text.ToString());
                    // Worked days plus paid leave, for example 22 + 2 = 24. The sum is written to
                    // txttongngaycong and read back just below.
                    tongngaycong = tongngaycong + ct + phep;
                    txttongngaycong.Text = tongngaycong.ToString();
                    double songay = double.Parse(txtsongayquydinh.Text.ToString());
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    double sum = double.Parse(txttongngaycong.Text.ToString());
                    double tongtien = 0;
                    // Base pay is the salary level divided by required days, times (worked days +
                    // paid leave). For example, 6,000,000 / 26 * 24 = 5,538,461.54, rounded to
                    // 5,538,462. If required days is 0, double division would give Infinity or NaN
                    // instead of throwing, so the pay stays 0.
                    tongtien = tongtien + (songay > 0 ? Math.Round((mucluong / songay * sum), 0) : 0);
                    txttienluong.Text = tongtien.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền lương cho nhân viên !");
                }
            }
        }
        /// <summary>
        /// Gross pay: base pay, fixed allowance, extra allowance, band bonus and other rewards
        /// added together.
        /// </summary>
        void thanhtien() 
        {
            // Every input box must be filled; otherwise txtthanhtien keeps its previous value.
            if (txttienluong.Text != "" && txtphucapchung.Text != "" && txtphucapkhac.Text != "" && txtthuongkhung.Text != "" && txtthuongkhac.Text != "")
            {
                try
                {
                    double tienluong = double.Parse(txttienluong.Text.Trim(','));
                    double phucapchung = double.Parse(txtphucapchung.Text.Trim(','));
                    double thuongkrieng = double.Parse(txtphucapkhac.Text.Trim(',')); 
                    double thuongkhung = double.Parse(txtthuongkhung.Text.Trim(','));
                    double thuongkhac = double.Parse(txtthuongkhac.Text.Trim(','));
                    double thanhtien = 0;
                    // For example, 5,538,462 + 500,000 + 200,000 + 255,000 + 100,000 = 6,593,462.
                    thanhtien = thanhtien + Math.Round((tienluong + phucapchung + thuongkrieng + thuongkhung + thuongkhac),0);
                    txtthanhtien.Text = thanhtien.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thành tiền !");
                }
            }
        }

        /// <summary>
        /// Subtracts all deductions from gross pay into txttongcong.
        /// </summary>
        void tongcong() 
        {
            if (txttienphat.Text != "" && txttruno.Text != "" && txtdungcu.Text != "" && txtdongphuc.Text != "" && txtdongquy.Text != "" && txttongtien_lotieuchuan.Text != "" && txtthanhtien.Text != "")
            {
                try
                {
                    double thanhtien = double.Parse(txtthanhtien.Text.Trim(','));
                    double phat = double.Parse(txttienphat.Text.Trim(','));
                    double truno =  double.Parse(txttruno.Text.Trim(','));
                    double dungcu = double.Parse(txtdungcu.Text.Trim(',')); 
                    double dongphuc = double.Parse(txtdongphuc.Text.Trim(','));
                    double dongquy = double.Parse(txtdongquy.Text.Trim(','));
                    double lotieuchuan = double.Parse(txttongtien_lotieuchuan.Text.Trim(','));
                    double tongcong = 0;
                    // txttongtien_lotieuchuan is subtracted along with fines, tools, fund, debt
                    // and uniform. For example, 6,593,462 - (100,000 + 50,000 + 30,000 + 0 + 0 +
                    // 0) = 6,413,462.
                    tongcong = tongcong + Math.Round((thanhtien - (phat + dungcu + dongquy + truno + dongphuc +lotieuchuan)), 0);
                    txttongcong.Text = tongcong.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tổng cộng !");
                }
            }
        }
       
            
      
        /// <summary>
        /// Take-home pay: the total after deductions plus tips, written into txtthuclanh.
        /// </summary>
        void thuclanh()
        {
            if (txttientip.Text != "" && txttongcong.Text != "")
            {
                try
                {
                    double tongcong1 = double.Parse(txttongcong.Text.Trim(','));
                    double tientip1 = double.Parse(txttientip.Text.Trim());
                    double thanhtien = 0;
                    // For example, 6,413,462 + 150,000 = 6,563,462.
                    thanhtien = thanhtien + Math.Round((tongcong1 + tientip1),0);
                    txtthuclanh.Text = thanhtien.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thực lãnh !");
                }
            }
        }      

        /// <summary>
        /// Raised only when the user commits a choice, not when DataSource is set in code. It
        /// reloads the group's employees and bands.
        /// </summary>
        private void cmb_nhom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydl_theonhom();
            laykhungthuong();
        }




        /// <summary>
        /// Shows the code and name of the new current row, then calls xoatext_thaydoinhanvien.
        /// </summary>
        private void dgv_nhanvien_SelectionChanged(object sender, EventArgs e)
        {
            // Any exception, such as a null CurrentRow while the grid is rebinding, is ignored
            // here.
            try
            {

                string _manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                lb_manv.Text = _manv;
                string _hotennv = dgv_nhanvien.CurrentRow.Cells[1].Value.ToString();
                lb_tennhanvien.Text = _hotennv;
                xoatext_thaydoinhanvien();
            }
            catch (Exception) { }
        }

        
        /// <summary>
        /// Recomputes base pay whenever the worked-days box changes, whether by typing or by
        /// layngaycong_checkinout.
        /// </summary>
        private void txtngaycong_TextChanged(object sender, EventArgs e)
        {
         tinhtienluong();
        }

        /// <summary>
        /// Loads every figure for the selected employee and range. Each loader writes "0" on an
        /// empty result, so the later calculations find no empty box.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            // Days, required days and paid leave are loaded before the explicit tinhtienluong
            // call. The call made through txtngaycong's TextChanged handler may still see the
            // previous paid-leave value.
            layngaycong_checkinout();
            layquydinhky();
            laytongdoanhthu();
            laythuong_khac();
            layngaynghi_tinhluong();
            layngaynghi_khongluong();
            // Deduction, allowance and tip boxes are filled after this; each of them recomputes
            // gross, total and take-home through its TextChanged handler.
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
        /// Keeps take-home pay current when tips change.
        /// </summary>
        private void txttientip_TextChanged(object sender, EventArgs e)
        {
            thuclanh();
        }

        /// <summary>
        /// Recomputes the remaining revenue whenever the deduction percentage changes.
        /// </summary>
        private void txttruphantram_TextChanged(object sender, EventArgs e)
        {
           tinhdoanhthu_tru_phantram();
        }

        /// <summary>
        /// Recomputes the band bonus whenever the band percentage changes.
        /// </summary>
        private void txttrichphantram_TextChanged(object sender, EventArgs e)
        {
           tinhtienthuong();
        }

        /// <summary>
        /// Lets only digits, control keys such as Backspace, and one decimal point into the box.
        /// </summary>
        private void txtngaycong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = '.';
            // Accepted keys fall through, leaving e.Handled false so the box takes them.
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {

            }
            else
            {
                // A point is let through only if the box has none yet: "12" then '.' is accepted,
                // while "12.5" then '.' is refused.
                if (e.KeyChar == number)
                    if (txtngaycong.Text.IndexOf(number.ToString()) == -1)
                        return;

                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                // Marking the key handled stops it from reaching the box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point rule as txtngaycong_KeyPress, for the revenue deduction
        /// percentage.
        /// </summary>
        private void txttruphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {

            }
            else
            {
                if (e.KeyChar == number)
                    if (txttruphantram.Text.IndexOf(number.ToString()) == -1)
                        return;

                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point rule as txtngaycong_KeyPress, for the band percentage.
        /// </summary>
        private void txttrichphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {

            }
            else
            {
                if (e.KeyChar == number)
                    if (txttrichphantram.Text.IndexOf(number.ToString()) == -1)
                        return;

                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
    }
}
