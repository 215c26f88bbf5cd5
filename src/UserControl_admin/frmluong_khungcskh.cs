/*
 * Builds a pay sheet for customer-care staff. The form lists employee groups, the members of the
 * chosen group and that group's revenue bracket table. It then fills one text box per pay
 * component from SQL sums over the dtfrom–dtto period, for the employee in the current grid row.
 * Each loader writes 0 when its aggregate has no value, so the calculators after it can parse
 * every box. The calculators chain through those boxes: revenue less a percentage picks a bracket,
 * which gives the bonus percentage and base salary; pay, allowances and bonuses make a subtotal,
 * deductions come off it, and tips are added last. Calculators do nothing while an input box they
 * check is empty, and the two TextChanged handlers regroup the digits of their box.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_khungcskh : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared helper through which every query in the form runs; Excute_Query returns the
        /// result as a DataTable, and the loaders' catch blocks also log through its ErrorLog.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        /// <summary>
        /// Public flags, all starting true. The TextChanged handlers below use _fmucluong and
        /// _ftienluong: true means the next change came from the user and should be reformatted,
        /// false means it is the handler's own formatted write.
        /// </summary>
        public bool _fmucluong = true;
        public bool _ftienluong = true;
        public bool _ftongdoanhthu = true;
        public bool _fdoanhthuconlai = true;
        public bool _fphucapchung = true;
        public bool _fphucapkhac = true;
        public bool _ftienthuong = true;
        public bool _fthuclanh = true;
        public bool _ftongcong = true;
        public bool _ftienphat = true;
        public bool _ftruno = true;
        public bool _fdungcu = true;
        public bool _fdongphuc = true;
        public bool _ftienquy = true;
        public bool _fthanhtien = true;
        public bool _flotieuchuan = true;
        public bool _fthuongkhac = true;

        public frmluong_khungcskh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; Convert.ToString turns null into an empty string, so an unset selection
        /// still gives a well-formed literal.
        /// </summary>
        static string chuoisql(object giatri)
        {
            return Convert.ToString(giatri).Replace("'", "''");
        }

        private void frmluong_khungcskh_Load(object sender, EventArgs e)
        {
            // Both pickers start at today's date. The date-filtered queries below use this
            // pair as an inclusive BETWEEN range.
            dtfrom.Value = DateTime.Today;
            dtto.Value = DateTime.Today;
            // laynhom must run first: the other two loaders read cmb_nhom.SelectedValue, which
            // only has a value once the combo is bound. They are called directly because
            // SelectionChangeCommitted fires only on a user's change, not on this initial binding.
            laynhom();
            laydl_theonhom();
            laykhungthuong();
        }

        /// <summary>
        /// Binds every row of gomnhom to the group combo, showing tennhom and exposing idgn as
        /// SelectedValue, which the group-filtered queries embed. On failure the error is shown and
        /// logged and the combo stays unbound.
        /// </summary>
        void laynhom()
        {
            try
            {
                string s = "select * from gomnhom";
                DataTable dt;
                dt = tv.Excute_Query(s);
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
        /// Lists the employees assigned to the selected group through XEMNHOM_KHUNG, joined to
        /// NHANVIEN and BOPHAN for name and department; DISTINCT collapses repeated assignment rows
        /// of one employee.
        /// </summary>
        void laydl_theonhom()
        {
            try
            {
                string s = "select distinct nv.MANV[Mã NV],nv.HOTENNV[Tên NV],bp.TENBP[Bộ Phận] from XEMNHOM_KHUNG xn,GOMNHOM gn," +
                           " NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=xn.NHANVIEN and gn.IDGN=xn.NHOM" +
                           " and gn.idgn='" + chuoisql(cmb_nhom.SelectedValue) + "'";
                tv.Excute_Query(s);
                // The aliases become the grid headers. Column order is a contract: every
                // per-employee loader reads the employee code from Cells[0], so MANV must stay
                // first.
                dgv_nhanvien.DataSource = tv.Excute_Query(s);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy thông tin");
                tv.ErrorLog(e.Message);
            }
        }
        // lay ngay cong
        void layngaycong_checkinout()
        {
            try
            {
                // Each per-employee loader starts this way and needs a current row in
                // dgv_nhanvien; with none, CurrentRow is null, the dereference throws, and the
                // catch shows and logs the error instead of filling the box.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums ghicong from CHECKINOUT within the period. Unlike the other dated queries,
                // these bounds are written as yyyyMMdd HH:mm:ss with the invariant culture.
                string s = "select SUM(ghicong) as TONGNGAYCONG from CHECKINOUT where NGAY between '" + dtfrom.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'"
                            + " and nhanvien='" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(s);
                // An aggregate without GROUP BY returns one row even when nothing matches, with
                // SUM giving NULL; DBNull turns into an empty string, which the inner check
                // replaces with 0. The else branch covers a result with no rows at all.
                if (dt.Rows.Count > 0)
                {
                    txtngaycong.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy ngày công !");
                tv.ErrorLog(e.Message);
            }
        }

        /// <summary>
        /// Fills txtmucluong from the employee's luongcoban row, taking the first row if several
        /// match. tinhmucluong writes the same box from the bracket table, so whichever of the two
        /// runs later sets the base salary that tinhtienluong reads.
        /// </summary>
        void laymucluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string s = "select luongcoban from luongcoban where nhanvien='" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtmucluong.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
                    if (dr["luongcoban"].ToString()=="")
                    {
                        txtmucluong.Text = "0";
                    }
                }
                else
                {
                    txtmucluong.Text = "0";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy mức lương !");
                tv.ErrorLog(e.Message);
            }
        }

        /// <summary>
        /// Reads the number of days (songay) that counts as a full pay period for the employee;
        /// tinhtienluong divides the base salary by it. Like laymucluong it takes the first
        /// matching row and has no date filter.
        /// </summary>
        void layquydinhky()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string s = "select songay from quydinhky where nhanvien='" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtsongayquydinh.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy ngày quy định tính lương trong một kỳ !");
                tv.ErrorLog(e.Message);
            }
        }

        /// <summary>
        /// Sums leave days in LICHNGHI inside the period that are flagged nghiduoctinhluong='True';
        /// tinhtienluong counts them as paid days. The N prefix makes the employee code a Unicode
        /// literal.
        /// </summary>
        void layngaynghi_tinhluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // No culture is passed, so the / in MM/dd/yyyy is replaced by the current
                // culture's date separator.
                string s = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + chuoisql(manv) + "'"
                            + " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='True'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtnghitinhluong.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy ngày nghỉ được tính lương !");
                tv.ErrorLog(e.Message);
            }
        }

        /// <summary>
        /// Same sum as layngaynghi_tinhluong but for leave flagged 'False'. It only fills
        /// txtnghikhongluong; tinhtienluong does not read that box.
        /// </summary>
        void layngaynghi_khongluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string s = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + chuoisql(manv) + "'"
                            + " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='False'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtnghikhongluong.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy ngày nghỉ không lương !");
                tv.ErrorLog(e.Message);
            }
        }

        /// <summary>
        /// Totals the active (kichhoat='True') fixed allowances of the employee. There is no date
        /// filter, so every active allowance counts in full whatever period is chosen.
        /// </summary>
        void layphucapchung()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string s = "select SUM(SOTIENPC) as TONGTIENPC from PHUCAPCODINH where nhanvien=N'" + chuoisql(manv) + "' and kichhoat='True'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtphucapchung.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tổng tiền phụ cấp chung !");
                tv.ErrorLog(e.Message);
            }
        }

        /// <summary>
        /// Totals the extra allowances in PHUCAPTHEM dated inside the period; thanhtien adds this
        /// to the subtotal alongside the fixed allowance.
        /// </summary>
        void layphucaprieng()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string s = "select SUM(SOTIEN) as PCKHAC from PHUCAPTHEM where NGAYPC between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'"
                            + " and nhanvien=N'" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtphucapkhac.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tổng tiền phụ cấp thêm !");
                tv.ErrorLog(e.Message);
            }
        }
        // lay khung
        void laykhungthuong()
        {
            try
            {
                // Shows the selected group's revenue brackets with readable headers: base salary,
                // revenue from, revenue to, percentage and standard.
                string s = "select MUCLUONG[Mức Lương],DTFROM[D.Thu Đạt Từ],DTTO[D.Thu Đến],TRICH[Trích(%)],TIEUCHUAN[Tiêu Chuẩn] from DANKHUNG_CSKH where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "'";
                DataTable dt = tv.Excute_Query(s);
                // An empty result unbinds the grid, which clears the columns left from the
                // previous group.
                if (dt.Rows.Count>0)
                {
                    dgv_khung.DataSource = dt;
                }
                else
                {
                    dgv_khung.DataSource = null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy thông tin dàn khung !");
                tv.ErrorLog(e.Message);
            }
        }
        //tiền phạt
        void laytienphat()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums the fines dated inside the period; tongcong subtracts the total.
                string s = "select SUM(SOTIENPHAT) as TIENPHAT from TIENPHAT where NGAYPHAT between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and"
                           + " '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count>0)
                {
                    txttienphat.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
                    if (dr["TIENPHAT"].ToString()=="")
                    {
                        txttienphat.Text = "0";
                    } 
                }
                else
                {
                    txttienphat.Text = "0";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tổng tiền phạt !");
                tv.ErrorLog(e.Message);
            }
        }
        //trừ nợ
        void laytruno()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums the repayments in LICHSUKHACHTRA whose debt entry in LICHSUKHACHHANG_NO
                // belongs to the employee. Only rows with HINHTHUCTRA='False' and a payment date
                // inside the period count; tongcong subtracts the total.
                string s = "select SUM(kt.SOTIEN) as TRUNO from LICHSUKHACHTRA kt, LICHSUKHACHHANG_NO kn where kn.ID=kt.IDLICHSU"
                           + " and kt.HINHTHUCTRA='False' and kn.NHANVIEN='" + chuoisql(manv) + "' and kt.NGAYTRA between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count>0)
                {
                    txttruno.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
                    if (dr["TRUNO"].ToString()=="")
                    {
                        txttruno.Text = "0";
                    }
                }
                else
                {
                    txttruno.Text = "0";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tổng tiền trừ nợ !");
                tv.ErrorLog(e.Message);
            }
        }

        void laytiendungcu()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums the tool charges in TRUTIENDUNGCU by deduction date (NGAYTRU); tongcong
                // subtracts the total.
                string s = "select SUM(SOTIENDC) as TIENDC from TRUTIENDUNGCU where NGAYTRU between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'"
                            + " and NHANVIEN='" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count>0)
                {
                    txtdungcu.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
                    if (dr["TIENDC"].ToString()=="")
                    {
                        txtdungcu.Text = "0";
                    }
                }
                else
                {
                    txtdungcu.Text = "0";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tiền dụng cụ !");
                tv.ErrorLog(e.Message);
            }
        }

        void laytiendongphuc()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums the uniform charges in TRUTIENDONGPHUC by NGAYDONGTIEN; tongcong subtracts
                // the total.
                string s = "select SUM(SOTIENDP) as TIENDP from TRUTIENDONGPHUC where NGAYDONGTIEN between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'"
                            + " and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count>0)
                {
                    txtdongphuc.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
                    if (dr["TIENDP"].ToString()=="")
                    {
                        txtdongphuc.Text = "0";
                    }
                }
                else
                {
                    txtdongphuc.Text = "0";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tiền đồng phục !");
                tv.ErrorLog(e.Message);
            }
        }

        void laytienquy()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums the employee's active fund contributions. Like the fixed allowance it has
                // no date filter, so the full active amount is deducted for any period.
                string s = "select SUM(SOTIENQ) as TIENQ from DONGQUY where NHANVIEN='" + chuoisql(manv) + "' and kichhoat='True'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtdongquy.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tiền đóng quỹ !");
                tv.ErrorLog(e.Message);
            }
        }

        /// <summary>
        /// Fills txttientip. thuclanh adds it after tongcong has taken off the deductions, so tips
        /// never pass through that subtraction.
        /// </summary>
        void laytientip()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Tips are limited to the period by NGAYAPDUNG.
                string s = "select SUM(SOTIENT) as TIENTIP from TIENTIP where NHANVIEN='" + chuoisql(manv) + "' and NGAYAPDUNG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count>0)
                {
                    txttientip.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
                    if (dr["TIENTIP"].ToString()=="")
                    {
                        txttientip.Text = "0";
                    }
                }
                else
                {
                    txttientip.Text = "0";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tiền tip !");
                tv.ErrorLog(e.Message);
            }
        }

        void laytongdoanhthu()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // The employee's revenue is the sum of invoice totals (TONGCONG) on bookings where
                // the employee is NVCHAMSOC, filtered by booking date rather than invoice date. A
                // booking with several invoices adds each of them.
                string s = "select SUM(hd.TONGCONG) as TONGDT from DATBAN db,HOADONTINHTIEN hd where db.MADB=hd.DATBAN"
                    + " and db.NVCHAMSOC='" + chuoisql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(s);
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy tổng doanh thu trong kỳ !");
                tv.ErrorLog(e.Message);
            }
        }

        void tinhdoanhthu_tru_phantram()
        {
            // Takes the entered percentage off the period revenue and rounds to a whole amount:
            // 10,000,000 at 10 gives 10,000,000 − 1,000,000 = 9,000,000. If either box is empty,
            // txtdoanhthuconlai keeps its old value.
            if (txttongdoanhthu.Text != "")
            {
                if(txttruphantram.Text!="")
                {
                    try
                    {
                        // Trim only strips commas at the two ends. double.Parse accepts the
                        // current culture's group separators by itself, so 1,500,000 parses as
                        // 1500000 where the comma is the group separator.
                        double tongdoanhthu = double.Parse(txttongdoanhthu.Text.Trim(new char[] { ',' }));
                        double truphantram = double.Parse(txttruphantram.Text.Trim());
                        double doanhthuconlai = 0;
                        // Math.Round with 0 digits uses banker's rounding, so an exact half goes
                        // to the even neighbour: 2.5 becomes 2 and 3.5 becomes 4.
                        doanhthuconlai += Math.Round(tongdoanhthu - ((tongdoanhthu * truphantram)/100), 0);
                        txtdoanhthuconlai.Text = doanhthuconlai.ToString();
                    }
                    catch (Exception ex)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính tiền trích phần trăm !");
                    }
                }
            }
        }
        //tinh muc luong tieu chuan thuong
        void tinhmucluong()
        {
            // Runs only when txtdoanhthuconlai has a value, so tinhdoanhthu_tru_phantram must run
            // before it.
            if(txtdoanhthuconlai.Text!="")
            {
                try
                {
                    string s = "select TRICH,MUCLUONG,TIEUCHUAN,DTFROM,DTTO from DANKHUNG_CSKH where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "'";
                    DataTable dt = tv.Excute_Query(s);
                    double doanhthuconlai = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));
                    // Half-open test: a bracket matches when DTFROM <= revenue < DTTO. With
                    // brackets 0–5,000,000 and 5,000,000–10,000,000, revenue of exactly 5,000,000
                    // falls only in the second, and revenue at or above the highest DTTO matches
                    // none.
                    string tieudieu = "DTFROM <= " + doanhthuconlai + " AND " + doanhthuconlai + "< DTTO";
                    DataRow[] rows = dt.Select(tieudieu);
                    double trich = 0;
                    double muccvluong = 0;
                    double tieuchuan = 0;
                    // Matching rows are added, not picked: a single match gives its own values,
                    // overlapping brackets add together, and no match leaves all three at 0.
                    // Indexes 0, 1 and 2 follow the SELECT order TRICH, MUCLUONG, TIEUCHUAN.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        trich += double.Parse(rows[i][0].ToString());
                        muccvluong += double.Parse(rows[i][1].ToString());
                        tieuchuan += double.Parse(rows[i][2].ToString());
                    }
                    txttrichphantram.Text = trich.ToString();
                    // Overwrites any base salary laymucluong wrote earlier.
                    txtmucluong.Text = muccvluong.ToString();
                    txttieuchuan_dankhung.Text = tieuchuan.ToString();
                }
                catch (Exception e)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(e.Message, "Lỗi lấy mức lương,trích,tiêu chuẩn !");
                }
            }
        }
        //tính tiền thưởng
        void tinhtienthuong_khung()
        {
            // Needs the percentage from tinhmucluong. The bonus is remaining revenue × percentage
            // / 100, rounded, so 9,000,000 at 5 gives 450,000.
            if (txtdoanhthuconlai.Text != "" && txttrichphantram.Text != "")
            {
                try
                {
                    double doanhthuconlai = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));
                    double trichphantram = double.Parse(txttrichphantram.Text.Trim());
                    double thuong = 0;
                    thuong += Math.Round(doanhthuconlai * trichphantram/100, 0);
                    txtthuongkhung.Text = thuong.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính tiền thưởng cho nhân viên !");
                }
            }
        }
        //thuong khac
        void laythuong_khac()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums the other rewards in KHENTHUONG dated inside the period; thanhtien adds
                // them to the subtotal.
                string s = "select SUM(SOTIENT) as TONGTIENT from KHENTHUONG WHERE NHANVIEN='" + chuoisql(manv) + "'"
                           + " and NGAYTHUONG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(s);
                if (dt.Rows.Count > 0)
                {
                    txtthuongkhac.Text = dt.Rows[0][0].ToString();
                    DataRow dr = dt.Rows[0];
                    if (dr["TONGTIENT"].ToString()=="")
                    {
                        txtthuongkhac.Text = "0";
                    }
                }
                else
                {
                    txtthuongkhac.Text = "0";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Lỗi lấy các khoản thưởng khác cho nhân viên !");
                tv.ErrorLog(e.Message);
            }
        }
        //tinh tien luong
        void tinhtienluong()
        {
            // Checks the period days, worked days and paid-leave days. txtmucluong is not checked,
            // so an empty base salary makes its parse throw and the catch shows the error.
            if (txtsongayquydinh.Text!=""&&txtngaycong.Text!=""&&txtnghitinhluong.Text!="")
            {
                try
                {
                    double tongngaycong = 0;
                    double ngaycong = double.Parse(txtngaycong.Text.ToString());
                    double ngaynghiluong = double.Parse(txtnghitinhluong.Text.ToString());
                    // Paid days are worked days plus paid leave, e.g. 20 + 1 = 21. The total is
                    // written to txttongngaycong and read back from it as tongngaynghi.
                    tongngaycong += ngaycong + ngaynghiluong;
                    txttongngaycong.Text = tongngaycong.ToString();
                    double songayquydinh = double.Parse(txtsongayquydinh.Text.ToString());
                    double mucluong = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    double tongngaynghi = double.Parse(txttongngaycong.Text.ToString());
                    // Pay is the base salary per period day times paid days. A 6,000,000 base over
                    // a 26-day period for 21 days gives 6,000,000 / 26 × 21 ≈ 4,846,153.85, which
                    // rounds to 4,846,154.
                    double tienluong = 0;
                    // Double division by a zero quota would give Infinity or NaN rather than
                    // throwing, so the pay stays 0 in that case.
                    tienluong += songayquydinh > 0 ? Math.Round((mucluong / songayquydinh) * tongngaynghi, 0) : 0;
                    // When txttienluong_TextChanged is raised by this write, it regroups the
                    // digits and calls thanhtien, so the subtotal is refreshed.
                    txttienluong.Text = tienluong.ToString();
                }
                catch (Exception e)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(e.Message, "Lỗi tính tiền lương cho nhân viên !");
                }
            }
        }
        //thanh tien
        void thanhtien()
        {
            // The subtotal adds pay, fixed allowance, extra allowance, bracket bonus and other
            // rewards, e.g. 4,846,154 + 500,000 + 0 + 450,000 + 100,000 = 5,896,154. All five
            // boxes must be filled; if any is empty the old subtotal stays.
            if (txttienluong.Text!=""&&txtphucapchung.Text!=""&&txtphucapkhac.Text!=""&&txtthuongkhung.Text!=""&&txtthuongkhac.Text!="")
            {
                try
                {
                    double tienluong = double.Parse(txttienluong.Text.Trim(new char[] { ',' }));
                    double phucapchung = double.Parse(txtphucapchung.Text.Trim(new char[] { ',' }));
                    double phucapkhac = double.Parse(txtphucapkhac.Text.Trim(new char[] { ',' }));
                    double thuongkhung = double.Parse(txtthuongkhung.Text.Trim(new char[] { ',' }));
                    double thuongkhac = double.Parse(txtthuongkhac.Text.Trim(new char[] { ',' }));
                    double thanhtien = 0;
                    thanhtien += Math.Round(tienluong + phucapchung + phucapkhac + thuongkhung + thuongkhac, 0);
                    txtthanhtien.Text = thanhtien.ToString();
                }
                catch (Exception e)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(e.Message, "Lỗi tính thành tiền !");
                }
            }
        }
        //tong cong
        void tongcong()
        {
            // The net is the subtotal minus fines, tools, fund, debt repayments, uniform and
            // txttongtien_lotieuchuan, and all seven boxes must be filled. E.g. 5,896,154 −
            // (50,000 + 0 + 100,000 + 200,000 + 0 + 0) = 5,546,154; a result below zero is kept as
            // a negative amount.
            if (txttienphat.Text!=""&&txttruno.Text!=""&&txtdungcu.Text!=""&&txtdongphuc.Text!=""&&txtdongquy.Text!=""&&txttongtien_lotieuchuan.Text!=""&&txtthanhtien.Text!="")
            {
                try
                {
                    double thanhtien = double.Parse(txtthanhtien.Text.Trim(new char[] { ',' }));
                    double tienphat = double.Parse(txttienphat.Text.Trim(new char[] { ',' }));
                    double truno = double.Parse(txttruno.Text.Trim(new char[] { ',' }));
                    double dungcu = double.Parse(txtdungcu.Text.Trim(new char[] { ',' }));
                    double dongphuc = double.Parse(txtdongphuc.Text.Trim(new char[] { ',' }));
                    double dongquy = double.Parse(txtdongquy.Text.Trim(new char[]{','}));
                    double _lotieuchuan = double.Parse(txttongtien_lotieuchuan.Text.Trim(new char[] { ',' }));
                    double tongcong = 0;
                    tongcong += Math.Round(thanhtien - (tienphat+dungcu+dongquy+truno+dongphuc+_lotieuchuan), 0);
                    txttongcong.Text = tongcong.ToString();
                }
                catch (Exception e)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(e.Message, "Lỗi tính tổng cộng !");
                }
            }
        }
        //thuc lanh
        void thuclanh()
        {
            // Take-home pay is the net plus tips, rounded, so 5,546,154 + 300,000 gives 5,846,154.
            if (txttientip.Text != "" && txttongcong.Text != "")
            {
                try
                {
                    double tongcong = double.Parse(txttongcong.Text.Trim(new char[] { ',' }));
                    double tiptrongngay = double.Parse(txttientip.Text.Trim());
                    double thuclanh = 0;
                    thuclanh += Math.Round(tongcong + tiptrongngay, 0);
                    txtthuclanh.Text = thuclanh.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính thực lãnh !");
                }
            }
        }

        /// <summary>
        /// Reloads the member list and bracket table for the newly committed group. The
        /// per-employee boxes are not cleared here, so they keep showing their earlier figures.
        /// </summary>
        private void cmb_nhom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydl_theonhom();

            laykhungthuong();

        }

        /// <summary>
        /// Regroups the digits of txtmucluong. If this handler is attached to that box's
        /// TextChanged, setting Text inside it raises the event again at once; the flag sends that
        /// nested call to the else branch, which only resets the flag and moves the caret to the
        /// end.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong == true)
                {
                    string text = txtmucluong.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    // A trailing point, or a single 0 after it as in 12. or 12.0, returns without
                    // reformatting so the user can keep typing decimals; formatting would drop
                    // them.
                    int indexOfPoint = text.IndexOf('.');
                    if (indexOfPoint != -1)
                    {
                        if (indexOfPoint == text.Length - 1 || text.Substring(indexOfPoint + 1) == "0") return;
                        string strAfterPoint = text.Substring(indexOfPoint + 1, 1);
                    }
                    double gia = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    this._fmucluong = false;
                    // 0,00.## groups thousands and keeps up to two decimals, so 1234.5 becomes
                    // 1,234.5 where the culture groups with commas. The two zero placeholders keep
                    // at least two integer digits, so 5 shows as 05.
                    txtmucluong.Text = gia.ToString("0,00.##");     // format
                }
                else
                {
                    _fmucluong = true;
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }

            }
            catch (Exception a)
            {
                // A parse failure leaves the text as typed and the flag still true, so the next
                // edit is formatted again.
                MessageBox.Show(a.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Uses the same formatting scheme as txtmucluong_TextChanged, then calls thanhtien. Empty
        /// text or a pending decimal returns before thanhtien runs. Otherwise thanhtien runs on
        /// both the outer call and the nested one caused by the formatted write, and also after a
        /// parse error.
        /// </summary>
        private void txttienluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienluong == true)
                {
                    string text = txttienluong.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    int indexOfPoint = text.IndexOf('.');
                    if (indexOfPoint != -1)
                    {
                        if (indexOfPoint == text.Length - 1 || text.Substring(indexOfPoint + 1) == "0") return;
                        string strAfterPoint = text.Substring(indexOfPoint + 1, 1);
                    }
                    double gia = double.Parse(txttienluong.Text.Trim(new char[] { ',' }));
                    this._ftienluong = false;
                    txttienluong.Text = gia.ToString("0,00.##");     // format
                }
                else
                {
                    _ftienluong = true;
                    txttienluong.Select(txttienluong.TextLength, 0);
                }

            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, "Giá trị nhập vào là số.");
            }
            thanhtien();
        }
    }
}
