/*
 * Builds one employee's payslip for a chosen date range and saves it as a row of bangluong. Load
 * fills the group list, the employee grid for that group and the group's bonus brackets; picking a
 * row shows the employee and resets the payroll figures to 0. The Xem button runs SQL sums over
 * the period into read-only text boxes, and the TextChanged handlers chain the arithmetic. Work
 * days plus paid leave scale the base salary into a wage; wage plus allowances and bonuses gives
 * the subtotal; deductions give the total; tips give take-home pay. In a separate branch, period
 * revenue less program money, divided by the required days, picks the bracket bonus. Each money
 * box has a boolean flag that lets its handler rewrite the text with group separators once, and
 * saving parses those boxes back to numbers for a concatenated INSERT.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_nhanvien : DevComponents.DotNetBar.OfficeForm
    {
        clsKetNoi tv = new clsKetNoi();

        public frmluong_nhanvien()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Nothing in this form assigns this field; it is only read after a successful save, as the
        /// first argument to ghilichsu.
        /// </summary>
        public string frmluong_nhanvien_taikhoan;
        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes an empty string and each
        /// single quote is doubled, e.g. ab'c becomes ab''c, so the quote cannot end the literal
        /// early. Every employee id and group id placed in a query below passes through here.
        /// </summary>
        private string chuoi_sql(object giatri)
        {
            if (giatri == null)
            {
                // A null value, such as SelectedValue when no group is selected, is written into
                // the query as an empty literal.
                return "";
            }
            return giatri.ToString().Replace("'", "''");
        }
        private void frmluong_nhanvien_Load(object sender, EventArgs e)
        {
            // Both dates start at today, so the first period is a single day; an assignment that
            // changes a value raises ValueChanged, which clears the payroll boxes.
            dtfrom.Value = DateTime.Today;
            dtto.Value = DateTime.Today;
            // Order matters: the combo must be bound first, because the next two calls both read
            // cmb_nhom.SelectedValue to filter their queries.
            laynhom();
            laydl_theonhom();
            laykhungthuong();

        }
        /// <summary>
        /// Binds the combo to every row of gomnhom, showing tennhom and exposing idgn as
        /// SelectedValue, which laydl_theonhom, laykhungthuong and tinhtienthuong put into their
        /// WHERE clauses.
        /// </summary>
        private void laynhom()
        {
            try
            {
                string sql = "select * from gomnhom";
                DataTable dt;
                dt = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
            }
            catch (Exception ex)
            {
                // On failure the combo keeps whatever it held before; the message is shown and
                // passed to ErrorLog.
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhóm");
                tv.ErrorLog(ex.Message);
            }

        }
        /// <summary>
        /// Lists the employees linked to the selected group through XEMNHOM_KHUNG, with their
        /// department name from BOPHAN; DISTINCT keeps each employee once even when several link
        /// rows join.
        /// </summary>
        private void laydl_theonhom()
        {
            try
            {
                // Column order is relied on elsewhere: Cells[0] (Mã NV) is read as the employee id
                // and Cells[1] (Tên NV) as the name, so reordering this select list changes what
                // every lay* method queries and what the labels show.
                string sql = "select distinct nv.MANV[Mã NV],nv.HOTENNV[Tên NV],bp.TENBP[Bộ Phận] from XEMNHOM_KHUNG xn,GOMNHOM gn," +
                    " NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=xn.NHANVIEN and gn.IDGN=xn.NHOM and gn.idgn='" + chuoi_sql(cmb_nhom.SelectedValue) + "'";
                tv.Excute_Query(sql);
                // Rebinding the grid raises SelectionChanged for the row that becomes current,
                // which refreshes the id and name labels and resets the payroll boxes.
                dgv_nhanvien.DataSource = tv.Excute_Query(sql);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin");
                tv.ErrorLog(ex.Message);
            }

        }
        /// <summary>
        /// Sums ghicong over the employee's CHECKINOUT rows in the period into txtngaycong, whose
        /// TextChanged handler immediately runs tinhtienluong with whatever the other inputs hold
        /// at that moment.
        /// </summary>
        private void layngaycong_checkinout()
        {
            try
            {
                // CurrentRow is null when the grid has no rows; the NullReferenceException from
                // this line lands in the catch below, which shows it and passes it to ErrorLog.
                // The same holds for every method here that reads CurrentRow.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                // The dates are written as MM/dd/yyyy without the time of day, the same
                // pattern used when saving. BETWEEN
                // includes both bounds.
                string sql = "select SUM(ghicong) as TONGNGAYCONG from CHECKINOUT where NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "' and nhanvien='" + chuoi_sql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);
                // SUM without GROUP BY returns one row even when nothing matches, with NULL as its
                // value; DBNull prints as an empty string, which the inner check turns into 0.
                if (dt.Rows.Count > 0)
                {
                    txtngaycong.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TONGNGAYCONG"].ToString() == "")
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
        /// Shows the selected group's bonus brackets with translated headers; tinhtienthuong
        /// queries DANKHUNG_NhanVien again itself rather than reading this grid.
        /// </summary>
        private void laykhungthuong()
        {
            try
            {
                string sql = "select DTFROM[Doanh Thu Đạt Từ],DTTO[Doanh Thu Đến],THUONG[Thưởng (VNĐ)] from DANKHUNG_NhanVien where nhom='" + chuoi_sql(cmb_nhom.SelectedValue) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    dgv_khung.DataSource = dt;
                }
                else
                {
                    // With no brackets the grid is unbound and shows no columns at all instead of
                    // an empty table.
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
        /// Reads the base salary from luongcoban into txtmucluong. Unlike the SUM queries this can
        /// return no rows, handled by the else branch, or several, in which case only the first row
        /// returned is used.
        /// </summary>
        private void laymucluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select luongcoban from luongcoban where nhanvien='" + chuoi_sql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    // Changing txtmucluong only reformats it; its handler does not recompute the
                    // wage, which is why btnthem_Click calls tinhtienluong after loading it.
                    txtmucluong.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["luongcoban"].ToString() == "")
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
        /// Reads the number of days per pay period from quydinhky into txtsongayquydinh. That value
        /// is the divisor in tinhtienluong and tinhdoanhthutrungbinh and gates tinhtienthuong, and
        /// the box has no TextChanged handler, so setting it triggers no recalculation.
        /// </summary>
        private void layquydinhky()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select songay from quydinhky where nhanvien='" + chuoi_sql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtsongayquydinh.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["songay"].ToString() == "")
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
        /// Sums paid leave days (nghiduoctinhluong='True') from LICHNGHI in the period;
        /// tinhtienluong adds this to the work days to get the total days paid.
        /// </summary>
        private void layngaynghi_tinhluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + chuoi_sql(manv) + "'";
                // This custom format uses the current culture's date and time separators for / and
                // :, unlike the InvariantCulture call in layngaycong_checkinout. With dtto at
                // midnight, as Load leaves it, rows later in the day on the end date are outside
                // BETWEEN if the column stores times.
                sql += " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='True'"; // co tinh luong 
                DataTable dt;

                dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    // txtnghitinhluong has no TextChanged handler, so this value only takes effect
                    // when tinhtienluong is next called.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy ngày nghỉ được tính lương !");
                tv.ErrorLog(ex.Message);

            }
        }
        /// <summary>
        /// Same query as layngaynghi_tinhluong with nghiduoctinhluong='False'; the result is shown
        /// and saved but enters no calculation on this form.
        /// </summary>
        private void layngaynghi_khongluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                DataTable dt;

                string sql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + chuoi_sql(manv) + "'";
                sql += " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='False'"; // khong tinh luong 
                dt = tv.Excute_Query(sql);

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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy ngày nghỉ không lương !");
                tv.ErrorLog(ex.Message);

            }
        }
        /// <summary>
        /// Sums the employee's fixed allowances with kichhoat='True'. No date filter applies, so
        /// every active allowance counts in full for any period length.
        /// </summary>
        private void layphucapchung()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENPC) as TONGTIENPC from PHUCAPCODINH where nhanvien=N'" + chuoi_sql(manv) + "' and kichhoat='True'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    // Writing txtphucapchung runs its handler, which formats the value and
                    // recomputes the subtotal through thanhtien.
                    txtphucapchung.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TONGTIENPC"].ToString() == "")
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
        /// Sums extra allowances in PHUCAPTHEM dated inside the period into txtphucapkhac, whose
        /// handler recomputes the subtotal.
        /// </summary>
        private void layphucaprieng()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIEN) as PCKHAC from PHUCAPTHEM where NGAYPC between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nhanvien=N'" + chuoi_sql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtphucapkhac.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["PCKHAC"].ToString() == "")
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
        /// Sums fines dated inside the period; txttienphat's handler recomputes the total through
        /// tongcong.
        /// </summary>
        private void laytienphat()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENPHAT) as TIENPHAT from TIENPHAT where NGAYPHAT between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + chuoi_sql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttienphat.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TIENPHAT"].ToString() == "")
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
        /// Sums repayments in LICHSUKHACHTRA joined to their debt record in LICHSUKHACHHANG_NO for
        /// this employee, counting only rows with HINHTHUCTRA='False' and NGAYTRA in the period;
        /// tongcong deducts the sum.
        /// </summary>
        private void laytruno()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(kt.SOTIEN) as TRUNO from LICHSUKHACHTRA kt, LICHSUKHACHHANG_NO kn where kn.ID=kt.IDLICHSU and kt.HINHTHUCTRA='False' and kn.NHANVIEN='" + chuoi_sql(manv) + "' and kt.NGAYTRA between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttruno.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TRUNO"].ToString() == "")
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
        /// Sums tool charges in TRUTIENDUNGCU dated inside the period; the result is one of the
        /// deductions in tongcong.
        /// </summary>
        private void laytiendungcu()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENDC) as TIENDC from TRUTIENDUNGCU where NGAYTRU between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + chuoi_sql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtdungcu.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TIENDC"].ToString() == "")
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
        /// Sums uniform charges in TRUTIENDONGPHUC whose NGAYDONGTIEN falls in the period; tongcong
        /// deducts the result.
        /// </summary>
        private void laytiendongphuc()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENDP) as TIENDP from TRUTIENDONGPHUC where NGAYDONGTIEN between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + chuoi_sql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtdongphuc.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TIENDP"].ToString() == "")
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
        /// Sums active fund contributions (kichhoat='True') with no date filter, so the full active
        /// amount is deducted whatever the period length.
        /// </summary>
        private void laytienquy()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENQ) as TIENQ from DONGQUY where NHANVIEN='" + chuoi_sql(manv) + "' and kichhoat='True'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtdongquy.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TIENQ"].ToString() == "")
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
        /// Sums the employee's tip rows whose NGAYAPDUNG falls in the period.
        /// </summary>
        private void laytientip()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENT) as TIENTIP from TIENTIP where NHANVIEN='" + chuoi_sql(manv) + "' and NGAYAPDUNG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";

                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    // txttientip has no formatting handler, so the raw SUM text stays in the box
                    // and thuclanh trims only whitespace before parsing it.
                    txttientip.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TIENTIP"].ToString() == "")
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
        /// Total days = work days + paid leave days; wage = base salary / required days × total
        /// days, rounded to whole units. Example: salary 3,000,000, 30 required days, 24 worked and
        /// 2 paid leave give 26 days, and 3,000,000 / 30 × 26 = 2,600,000.
        /// </summary>
        private void tinhtienluong()
        {
            // txtmucluong is not in this guard; if it is empty, double.Parse throws and the catch
            // shows the message, leaving the wage unchanged.
            if (txtsongayquydinh.Text != "" && txtngaycong.Text != "" && txtnghitinhluong.Text != "")
            {
                try
                {
                    double songaycong = 0;
                    double ngaycong = double.Parse(txtngaycong.Text.ToString());
                    double nghitinhluong = double.Parse(txtnghitinhluong.Text.ToString());
                    songaycong = songaycong + ngaycong + nghitinhluong; // ngày công + nghỉ tính lương vào tổng ngày công trong kỳ lương
                    // The total is stored in txttongngaycong and read back from it for the
                    // division; that box is also what btnluu_Click saves as tongngaycong.
                    txttongngaycong.Text = songaycong.ToString();
                    double songaytinhluong = double.Parse(txtsongayquydinh.Text.ToString());
                    // Trim(',') strips commas only at the ends; group separators inside the
                    // formatted salary, as in 3,000,000, are accepted by double.Parse's default
                    // thousands handling under the current culture.
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    double tongngaycong = double.Parse(txttongngaycong.Text.ToString());
                    double tienluongthuclanh = 0;
                    // Dividing a double by zero required days would yield Infinity or NaN rather
                    // than throwing, so the salary stays 0 in that case.
                    tienluongthuclanh = tienluongthuclanh + (songaytinhluong > 0 ? Math.Round((mucluong / songaytinhluong) * tongngaycong, 0) : 0);
                    // Math.Round with no mode rounds halves to even, so 2.5 becomes 2 and 3.5
                    // becomes 4. Writing txttienluong runs its handler, which formats the value
                    // and calls thanhtien.
                    txttienluong.Text = tienluongthuclanh.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính tiền lương cho nhân viên !");
                }


            }

        }
        /// <summary>
        /// Subtotal = wage + general allowance + extra allowance + bracket bonus + other bonus,
        /// rounded. Nothing happens until all five boxes hold text, so the chain stops at this step
        /// while any of them is empty.
        /// </summary>
        private void thanhtien()
        {
            if (txttienluong.Text != "" && txtphucapchung.Text != "" && txtphucapkhac.Text != "" && txtthuongkhung.Text != ""&&txtthuongkhac.Text!="")
            {
                try
                {
                    double tienluong = double.Parse(txttienluong.Text.Trim(','));
                    double phucapchung = double.Parse(txtphucapchung.Text.Trim(','));
                    double phucapkhac = double.Parse(txtphucapkhac.Text.Trim(','));
                    double thuongkhung = double.Parse(txtthuongkhung.Text.Trim(','));
                    double thuongkhac = double.Parse(txtthuongkhac.Text.Trim(','));
                    double thanhtien = 0;
                    // e.g. 2,600,000 + 500,000 + 0 + 300,000 + 100,000 = 3,500,000.
                    thanhtien = thanhtien + (Math.Round(tienluong + phucapchung + phucapkhac + thuongkhung+thuongkhac, 0));
                    // Writing txtthanhtien runs its handler, which formats the value and calls
                    // tongcong.
                    txtthanhtien.Text = thanhtien.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính thành tiền !");
                }
            }
        }
        /// <summary>
        /// Total = subtotal minus fines, tools, fund, debt repayment, uniform and the over-standard
        /// amount, rounded. Example: 3,500,000 − (50,000 + 20,000 + 30,000 + 100,000 + 0 + 0) =
        /// 3,300,000. The result is not clamped, so deductions larger than the subtotal give a
        /// negative total.
        /// </summary>
        private void tongcong()
        {
            if (txttienphat.Text != "" && txttruno.Text != "" && txtdungcu.Text != "" && txtdongphuc.Text != "" && txtdongquy.Text != "" && txtlotieuchuan.Text != "" && txtthanhtien.Text != "")
            {
                try
                {
                    double thanhtien = double.Parse(txtthanhtien.Text.Trim(','));
                    double tienphat = double.Parse(txttienphat.Text.Trim(','));
                    double truno = double.Parse(txttruno.Text.Trim(','));
                    double dungcu = double.Parse(txtdungcu.Text.Trim(','));
                    double dongphuc = double.Parse(txtdongphuc.Text.Trim(','));
                    double quy = double.Parse(txtdongquy.Text.Trim(','));
                    // txtlotieuchuan starts at "0" from the designer and no method in this file
                    // writes it.
                    double lo = double.Parse(txtlotieuchuan.Text.Trim(','));
                    double tongcong = 0;
                    tongcong = tongcong + (Math.Round(thanhtien - (tienphat + dungcu + quy + truno + dongphuc + lo), 0));
                    // Writing txttongcong runs its handler, which formats the value and calls
                    // thuclanh.
                    txttongcong.Text = tongcong.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính tổng cộng !");
                }

            }

        }
        /// <summary>
        /// Take-home = total + tips, rounded; e.g. 3,300,000 + 200,000 = 3,500,000. The result ends
        /// the chain: txtthuclanh's handler only formats it.
        /// </summary>
        private void thuclanh()
        {
            if (txttientip.Text != "" && txttongcong.Text != "")
            {
                try
                {

                    double tongcong = double.Parse(txttongcong.Text.Trim(','));
                    double tientip = double.Parse(txttientip.Text.Trim());
                    double thuclanh = 0;
                    thuclanh = thuclanh + (Math.Round(tongcong + tientip, 0));
                    txtthuclanh.Text = thuclanh.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính thực lãnh !");
                }

            }
        }
        /// <summary>
        /// Average revenue = remaining revenue / required days, rounded; e.g. 90,000,000 / 30 =
        /// 3,000,000. With zero or negative days the average is 0 rather than Infinity. Writing
        /// txtdoanhthutrungbinh runs tinhtienthuong through its handler.
        /// </summary>
        private void tinhdoanhthutrungbinh()
        {
            if (txtdoanhthuconlai.Text != "" && txtsongayquydinh.Text != "")
            {
                try
                {
                    double doanhthuconlai = double.Parse(txtdoanhthuconlai.Text.Trim(','));
                    double ngaytinhluong = double.Parse(txtsongayquydinh.Text.Trim(','));
                    double dtconlai = 0;
                    dtconlai = dtconlai + (ngaytinhluong > 0 ? Math.Round(doanhthuconlai / ngaytinhluong, 0) : 0);
                    txtdoanhthutrungbinh.Text = dtconlai.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính doanh thu trung bình !");
                }

            }
        }
        /// <summary>
        /// Recomputes the bracket bonus: it queries the group's brackets, keeps those whose range
        /// contains the average revenue and adds up their THUONG values into txtthuongkhung.
        /// </summary>
        private void tinhtienthuong()
        {
            if (txtdoanhthuconlai.Text != "" & txtsongayquydinh.Text != "")
            {
                try
                {
                    double ngay = 0;
                    ngay = double.Parse(txtsongayquydinh.Text.ToString());
                    if (ngay > 0)
                    {
                        // THUONG comes first in this select list because the loop below reads
                        // column 0 as the bonus.
                        string sql = "select THUONG,DTFROM,DTTO from DANKHUNG_NhanVien where nhom='" + chuoi_sql(cmb_nhom.SelectedValue) + "'";
                        DataTable khung = tv.Excute_Query(sql);
                        double dttrungbinh = double.Parse(txtdoanhthutrungbinh.Text.Trim(','));
                        double thuong = 0;
                        // The average is concatenated through double.ToString in the current
                        // culture, so the filter text follows that culture's decimal mark; rounded
                        // averages carry no fraction. The lower bound is inclusive and the upper
                        // exclusive: with brackets 0–2,000,000 and 2,000,000–4,000,000, an average
                        // of exactly 2,000,000 matches only the second.
                        string expression = "DTFROM <= " + dttrungbinh + " AND " + dttrungbinh + "< DTTO";
                        DataRow[] foundRows;
                        foundRows = khung.Select(expression);
                        // All matching rows are added, so overlapping brackets pay both bonuses;
                        // no matching bracket leaves the bonus at 0.
                        for (int i = 0; i < foundRows.Length; i++)
                        {
                            thuong = thuong + double.Parse(foundRows[i][0].ToString());
                        }
                        // Writing txtthuongkhung runs its handler, which formats the value and
                        // recomputes the subtotal through thanhtien.
                        txtthuongkhung.Text = thuong.ToString();
                    }
                    else
                    {
                        // Shown when the required days are zero or fewer; the bonus box keeps its
                        // previous value in that case.
                        DevComponents.DotNetBar.MessageBoxEx.Show("Kiểm tra lại ngày quy định/kỳ của nhân viên này !", "Thông Báo !"); 
                    }

                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính tiền thưởng cho nhân viên !");
                }
            }
        }
        /// <summary>
        /// Sums other bonuses in KHENTHUONG whose NGAYTHUONG falls in the period into
        /// txtthuongkhac, whose handler recomputes the subtotal.
        /// </summary>
        private void laythuong_khac()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENT) as TONGTIENT from KHENTHUONG WHERE NHANVIEN='" + chuoi_sql(manv) + "' and NGAYTHUONG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtthuongkhac.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TONGTIENT"].ToString() == "")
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
        /// Changing the group reloads its employees and brackets; the revenue boxes keep their
        /// values until Xem is pressed again.
        /// </summary>
        private void cmb_nhom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydl_theonhom();
            laykhungthuong();
        }
        /// <summary>
        /// Shows the current row's id and name, then clears the payroll boxes. The empty catch
        /// absorbs the NullReferenceException raised when no row is current, leaving the labels
        /// with their previous text.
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
        /// Each flag belongs to one formatted text box: _ftienthuong to txtthuongkhung, _ftienquy
        /// to txtdongquy, the rest by matching name. True means the next TextChanged formats the
        /// text; the handler sets it false before writing the formatted string, and the event
        /// raised by that write sets it back to true and only moves the caret, so formatting does
        /// not repeat endlessly.
        /// </summary>
        public bool _fmucluong = true;
        public bool _ftienluong = true;
        public bool _fphucapchung = true;
        public bool _fphucapkhac = true;
        public bool _fthanhtien = true;
        public bool _ftienphat = true;
        public bool _ftruno = true;
        public bool _fdungcu = true;
        public bool _fdongphuc = true;
        public bool _ftienquy = true;
        public bool _flotieuchuan = true;
        public bool _ftongcong = true;
        public bool _fthuclanh = true;
        public bool _ftongdoanhthu = true;
        public bool _ftienchuongtrinh = true;
        public bool _fdoanhthuconlai = true;
        public bool _fdoanhthutrungbinh = true;
        public bool _ftienthuong = true;
        public bool _fthuongkhac = true;

        /// <summary>
        /// txtngaycong is the one editable figure on the form and has no formatting flag; each
        /// keystroke reruns tinhtienluong.
        /// </summary>
        private void txtngaycong_TextChanged(object sender, EventArgs e)
        {
            tinhtienluong();
        }

        /// <summary>
        /// Shows the salary with group separators by parsing the text and rewriting it with
        /// "0,00.##"; e.g. 3000000 appears as 3,000,000 under a culture with comma grouping and dot
        /// decimals. Empty text is ignored. This handler triggers no recalculation.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fmucluong)
                {
                    string amount = txtmucluong.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    // The check looks for a literal '.', whatever the culture's decimal mark is.
                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        // e.g. "12." and "12.0" return early and stay unformatted; "12.5" goes on
                        // and is formatted.
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    // A parse failure lands in the catch with a message box; the flag stays true
                    // because it is cleared only after a successful parse.
                    double parsed = double.Parse(txtmucluong.Text.Trim(','));
                    // Cleared before the assignment so the TextChanged it raises takes the else
                    // branch instead of formatting again.
                    _fmucluong = false;
                    txtmucluong.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fmucluong = true;
                    // Puts the caret after the last character of the reformatted text.
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");               
            }
        }

        /// <summary>
        /// Same formatting as txtmucluong, then recomputes the subtotal. The nested event raised by
        /// the reformat also reaches the thanhtien call at the end, so one change runs thanhtien
        /// twice: once in the nested event and once here.
        /// </summary>
        private void txttienluong_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienluong)
                {
                    string amount = txttienluong.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txttienluong.Text.Trim(','));
                    _ftienluong = false;
                    txttienluong.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftienluong = true;
                    txttienluong.Select(txttienluong.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");  
            }
            // Not reached when the handler returned early on empty or '.'-ending text, so the
            // chain stops at this box in that case.
            thanhtien();
        }

        /// <summary>
        /// Same formatting pattern; feeds the general allowance into thanhtien.
        /// </summary>
        private void txtphucapchung_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fphucapchung)
                {
                    string amount = txtphucapchung.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtphucapchung.Text.Trim(','));
                    _fphucapchung = false;
                    txtphucapchung.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fphucapchung = true;
                    txtphucapchung.Select(txtphucapchung.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");  
            }
            thanhtien();
        }

        /// <summary>
        /// Same formatting pattern; feeds the extra allowance into thanhtien.
        /// </summary>
        private void txtphucapkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fphucapkhac)
                {
                    string amount = txtphucapkhac.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtphucapkhac.Text.Trim(','));
                    _fphucapkhac = false;
                    txtphucapkhac.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fphucapkhac = true;
                    txtphucapkhac.Select(txtphucapkhac.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            thanhtien();
        }

        /// <summary>
        /// Same formatting pattern; a new subtotal flows on into tongcong.
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fthanhtien)
                {
                    string amount = txtthanhtien.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtthanhtien.Text.Trim(','));
                    _fthanhtien = false;
                    txtthanhtien.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fthanhtien = true;
                    txtthanhtien.Select(txtthanhtien.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");  
            }
            tongcong();
        }

        /// <summary>
        /// Same formatting pattern; a change in fines recomputes the total through tongcong.
        /// </summary>
        private void txttienphat_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienphat)
                {
                    string amount = txttienphat.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txttienphat.Text.Trim(','));
                    _ftienphat = false;
                    txttienphat.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftienphat = true;
                    txttienphat.Select(txttienphat.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            tongcong();
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same formatting pattern; a change in debt repayment recomputes the total.
        /// </summary>
        private void txttruno_TextChanged(object sender, EventArgs e)
        {
            try
            {
               
                if (_ftruno)
                {
                    string amount = txttruno.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txttruno.Text.Trim(','));
                    _ftruno = false;
                    txttruno.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftruno = true;
                    txttruno.Select(txttruno.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");  
            }
            tongcong();
        }

        /// <summary>
        /// Same formatting pattern; a change in tool charges recomputes the total.
        /// </summary>
        private void txtdungcu_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fdungcu)
                {
                    string amount = txtdungcu.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtdungcu.Text.Trim(','));
                    _fdungcu = false;
                    txtdungcu.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fdungcu = true;
                    txtdungcu.Select(txtdungcu.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");  
            }
            tongcong();
        }

        /// <summary>
        /// Same formatting pattern; a change in uniform charges recomputes the total.
        /// </summary>
        private void txtdongphuc_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fdongphuc)
                {
                    string amount = txtdongphuc.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtdongphuc.Text.Trim(','));
                    _fdongphuc = false;
                    txtdongphuc.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fdongphuc = true;
                    txtdongphuc.Select(txtdongphuc.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");  
            }
            tongcong();
        }

        /// <summary>
        /// Formats txtdongquy using the _ftienquy flag, then recomputes the total.
        /// </summary>
        private void txtdongquy_TextChanged(object sender, EventArgs e)
        {
            try
            {
 
                if (_ftienquy)
                {
                    string amount = txtdongquy.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtdongquy.Text.Trim(','));
                    _ftienquy = false;
                    txtdongquy.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftienquy = true;
                    txtdongquy.Select(txtdongquy.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");  
            }
            tongcong();
        }

        /// <summary>
        /// Same formatting pattern; the over-standard amount is a deduction in tongcong.
        /// </summary>
        private void txtlotieuchuan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_flotieuchuan)
                {
                    string amount = txtlotieuchuan.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtlotieuchuan.Text.Trim(','));
                    _flotieuchuan = false;
                    txtlotieuchuan.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _flotieuchuan = true;
                    txtlotieuchuan.Select(txtlotieuchuan.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            tongcong();
        }

        /// <summary>
        /// Same formatting pattern; a new total flows on into thuclanh.
        /// </summary>
        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftongcong)
                {
                    string amount = txttongcong.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txttongcong.Text.Trim(','));
                    _ftongcong = false;
                    txttongcong.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftongcong = true;
                    txttongcong.Select(txttongcong.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            thuclanh();
        }

        /// <summary>
        /// No formatting step here: a tip change goes straight to thuclanh.
        /// </summary>
        private void txttientip_TextChanged(object sender, EventArgs e)
        {
            thuclanh();
        }

        /// <summary>
        /// Same formatting pattern with no downstream call; take-home pay ends the chain.
        /// </summary>
        private void txtthuclanh_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fthuclanh)
                {
                    string amount = txtthuclanh.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtthuclanh.Text.Trim(','));
                    _fthuclanh = false;
                    txtthuclanh.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fthuclanh = true;
                    txtthuclanh.Select(txtthuclanh.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }

        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and one '.' when the text has none
        /// yet; anything else, including a second '.', shows a message and is cancelled by setting
        /// Handled. So "2.5" can be typed, but a further '.' is blocked.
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
        /// Loads the employee figures, then the period revenue. lb_manv starts as "[ID]", so the
        /// employee branch also runs before any row is picked; each lay* method then reads
        /// CurrentRow itself.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {

            if (lb_manv.Text != "")
            {
                // Loading txtngaycong first runs tinhtienluong with the previous salary, days and
                // leave; the explicit call after the leave queries repeats it with all four inputs
                // loaded.
                layngaycong_checkinout();
                laymucluong();
                layquydinhky();
                layngaynghi_tinhluong();
                layngaynghi_khongluong();
                // Needed because txtmucluong, txtsongayquydinh and txtnghitinhluong do not trigger
                // tinhtienluong when they change.
                tinhtienluong();
                laythuong_khac();
                layphucaprieng();
                layphucapchung();
                // Runs with txtdoanhthutrungbinh as it stands before the revenue queries below;
                // those steps rerun it through the TextChanged chain once the new average is
                // computed.
                tinhtienthuong();
                laytienphat();
                laytruno();
                laytiendungcu();
                laytiendongphuc();
                laytienquy();
                laytientip();
            }
            // These run even when the employee branch is skipped, and each revenue box change
            // recomputes the average and the bracket bonus.
            laytongdoanhthu();
            laytongtienchuongtrinh();
            // Computed last, after both totals are loaded; its result flows through
            // txtdoanhthuconlai to the average, the bracket bonus, the subtotal and on down to
            // take-home pay.
            tinhdoanhthuconlai();
        }
        /// <summary>
        /// Sums TONGTONCUOI over DOANHTHU_NHANVIEN rows whose TUNGAY falls in the period. The WHERE
        /// clause has no employee condition, so the total covers every row in range; reading
        /// CurrentRow first still sends it to the catch when no row is current.
        /// </summary>
        private void laytongdoanhthu()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(TONGTONCUOI) as TONGDT from DOANHTHU_NHANVIEN where TUNGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttongdoanhthu.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TONGDT"].ToString() == "")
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
        /// <summary>
        /// Sums SOTIENCT over TIENCHUONGTRINH rows whose NGAYCT falls in the period, with no
        /// employee condition; the result is subtracted from total revenue.
        /// </summary>
        private void laytongtienchuongtrinh()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string sql = "select SUM(SOTIENCT) as TONGTIENCT from TIENCHUONGTRINH where NGAYCT between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttienchuongtrinh.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0]["TONGTIENCT"].ToString() == "")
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
        /// Remaining revenue = total revenue − program money, rounded; e.g. 100,000,000 −
        /// 10,000,000 = 90,000,000. Both boxes must hold text.
        /// </summary>
        private void tinhdoanhthuconlai()
        {
            if (txttienchuongtrinh.Text != "" && txttongdoanhthu.Text != "")
            {
                try
                {
                    double tongdoanhthu = double.Parse(txttongdoanhthu.Text.Trim(','));
                    double tienct = double.Parse(txttienchuongtrinh.Text.Trim(','));
                    double dtconlai = 0;
                    dtconlai = dtconlai + (Math.Round(tongdoanhthu - tienct, 0));
                    txtdoanhthuconlai.Text = dtconlai.ToString();
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi tính doanh thu còn lại !");
                }

            }
        }
        /// <summary>
        /// Same formatting pattern; a new revenue total recomputes the average with the remaining
        /// revenue as it stands.
        /// </summary>
        private void txttongdoanhthu_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftongdoanhthu)
                {
                    string amount = txttongdoanhthu.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txttongdoanhthu.Text.Trim(','));
                    _ftongdoanhthu = false;
                    txttongdoanhthu.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftongdoanhthu = true;
                    txttongdoanhthu.Select(txttongdoanhthu.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            tinhdoanhthutrungbinh();
        }

        /// <summary>
        /// Same formatting pattern; a change in program money recomputes the average.
        /// </summary>
        private void txttienchuongtrinh_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienchuongtrinh)
                {
                    string amount = txttienchuongtrinh.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txttienchuongtrinh.Text.Trim(','));
                    _ftienchuongtrinh = false;
                    txttienchuongtrinh.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftienchuongtrinh = true;
                    txttienchuongtrinh.Select(txttienchuongtrinh.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            tinhdoanhthutrungbinh();
        }

        /// <summary>
        /// Same formatting pattern; the remaining revenue feeds tinhdoanhthutrungbinh.
        /// </summary>
        private void txtdoanhthuconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {
       
                if (_fdoanhthuconlai)
                {
                    string amount = txtdoanhthuconlai.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtdoanhthuconlai.Text.Trim(','));
                    _fdoanhthuconlai = false;
                    txtdoanhthuconlai.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fdoanhthuconlai = true;
                    txtdoanhthuconlai.Select(txtdoanhthuconlai.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            tinhdoanhthutrungbinh();
        }

        /// <summary>
        /// Same formatting pattern; a new average reruns the bracket lookup in tinhtienthuong.
        /// </summary>
        private void txtdoanhthutrungbinh_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fdoanhthutrungbinh)
                {
                    string amount = txtdoanhthutrungbinh.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtdoanhthutrungbinh.Text.Trim(','));
                    _fdoanhthutrungbinh = false;
                    txtdoanhthutrungbinh.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fdoanhthutrungbinh = true;
                    txtdoanhthutrungbinh.Select(txtdoanhthutrungbinh.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            tinhtienthuong();
        }

        /// <summary>
        /// Formats txtthuongkhung using the _ftienthuong flag, then recomputes the subtotal.
        /// </summary>
        private void txtthuongkhung_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienthuong)
                {
                    string amount = txtthuongkhung.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtthuongkhung.Text.Trim(','));
                    _ftienthuong = false;
                    txtthuongkhung.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _ftienthuong = true;
                    txtthuongkhung.Select(txtthuongkhung.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            thanhtien();
        }
        /// <summary>
        /// Sets 18 payroll boxes to "0"; each write fires that box's handler, so the sums recompute
        /// repeatedly as the boxes change one by one. The days per period, the over-standard amount
        /// and the four revenue boxes are not reset, and txttongngaycong changes only when
        /// tinhtienluong runs.
        /// </summary>
        private void xoatext_thaydoinhanvien()
        {
            txtmucluong.Text = "0";
            txtngaycong.Text = "0";
            txtnghitinhluong.Text = "0";
            txtnghikhongluong.Text = "0";
            txttongcong.Text = "0";
            txttienluong.Text = "0";
            txtphucapchung.Text = "0";
            txtphucapkhac.Text = "0";
            txtthuongkhung.Text = "0";
            txtthuongkhac.Text = "0";
            txtthanhtien.Text = "0";
            txttienphat.Text = "0";
            txtdungcu.Text = "0";
            txtdongquy.Text = "0";
            txttruno.Text = "0";
            txtdongphuc.Text = "0";
            txttientip.Text = "0";
            txtthuclanh.Text = "0";
        }
        /// <summary>
        /// A new start date replaces the previous period's figures with 0 until Xem is pressed
        /// again.
        /// </summary>
        private void dtfrom_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }

        /// <summary>
        /// Same reset for a new end date.
        /// </summary>
        private void dtto_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }
        /// <summary>
        /// Resets the four revenue boxes to "0"; each write reruns the average and the bracket
        /// bonus through the handlers.
        /// </summary>
        private void xoa_doanhthu_theocombobox()
        {
            txttongdoanhthu.Text = "0";
            txttienchuongtrinh.Text = "0";
            txtdoanhthuconlai.Text = "0";
            txtdoanhthutrungbinh.Text = "0";
        }

        /// <summary>
        /// Same formatting pattern; other bonuses feed thanhtien.
        /// </summary>
        private void txtthuongkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fthuongkhac)
                {
                    string amount = txtthuongkhac.Text;

                    if (string.IsNullOrEmpty(amount))
                        return;

                    int result = amount.IndexOf('.'); //format under dicimal factor
                    if (result == -1)
                    {

                    }
                    else
                    {
                        if (result == amount.Length - 1 || amount.Substring(result + 1) == "0") return;
                        string digit = amount.Substring(result + 1, 1);
                        if (!string.IsNullOrEmpty(digit))
                        {

                        }
                    }

                    double parsed = double.Parse(txtthuongkhac.Text.Trim(','));
                    _fthuongkhac = false;
                    txtthuongkhac.Text = parsed.ToString("0,00.##");

                }
                else
                {
                    _fthuongkhac = true;
                    txtthuongkhac.Select(txtthuongkhac.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); 
            }
            thanhtien();
        }
     
        /// <summary>
        /// Returns "ok" when the input passes, otherwise the collected messages, each starting with
        /// a newline. Empty work days skip the day check. The employee check looks up lb_manv in
        /// nhanvien, which fails for the "[ID]" placeholder unless nhanvien holds that id.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string loi = "";
            if (txtngaycong.Text != "")
            {
                // Non-numeric text is reported like a count that is not above 0; this check runs
                // before btnluu_Click's try block.
                double ngaycong;
                if (!double.TryParse(txtngaycong.Text.ToString(), out ngaycong) || ngaycong <= 0)
                {
                    loi += "\n Kiểm tra lại ngày công của nhân viên này !";
                }
            }

            string check_nv = "select manv from nhanvien where manv='" + chuoi_sql(lb_manv.Text) + "'";
            DataTable dt_nv = tv.Excute_Query(check_nv);
            if (!(dt_nv.Rows.Count > 0))
            {
                loi += "\n Chọn nhân viên trước !";
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            else
            {
                return "ok";
            }
        }
        private void btnluu_Click(object sender, EventArgs e)
        {
            // Any other return value is a message list, shown in one warning before the method
            // stops without saving.
            string loi = kiemtra_giatrinhap();
            if (loi != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    // Day counts are saved as the text shown. Money values are parsed to double
                    // and written back with ToString, which drops the group separators; e.g.
                    // "2,600,000" is saved as 2600000.
                    string songaytinhluong = txtsongayquydinh.Text;
                    string mucluong=txtmucluong.Text;

                    // Every Parse runs before the insert is built, so an empty or non-numeric box
                    // throws into the catch and nothing is inserted.
                    double mucluongsql = double.Parse(mucluong.Trim(','));
                    string ngaycong = txtngaycong.Text;
                    string nghitinhluong = txtnghitinhluong.Text;
                    string nghikhongluong = txtnghikhongluong.Text;
                    string tongngaycong = txttongngaycong.Text;
                    string tienluong = txttienluong.Text;
                    double tienluongsql = double.Parse(tienluong.Trim(','));
                    string phucapchung = txtphucapchung.Text;
                    double phucapchungsql = double.Parse(phucapchung.Trim(','));
                    string phucapkhac = txtphucapkhac.Text;
                    double sqlphucapkhac = double.Parse(phucapkhac.Trim(','));
                    string thuongkhung = txtthuongkhung.Text;
                    double thuongkhungsql = double.Parse(thuongkhung.Trim(','));
                    string thuongkhac = txtthuongkhac.Text;
                    double thuongkhacsql = double.Parse(thuongkhac.Trim(','));
                    string thanhtien = txtthanhtien.Text;
                    double thanhtiensql = double.Parse(thanhtien.Trim(','));
                    string tienphat = txttienphat.Text;
                    double tienphatsql = double.Parse(tienphat.Trim(','));
                    string dungcu = txtdungcu.Text;
                    double dungcusql = double.Parse(dungcu.Trim(','));
                    string dongquy = txtdongquy.Text;
                    double dongquysql = double.Parse(dongquy.Trim(','));
                    string truno = txttruno.Text;
                    double trunosql = double.Parse(truno.Trim(','));
                    string dongphuc = txtdongphuc.Text;
                    double dongphucsql = double.Parse(dongphuc.Trim(','));
                    string tongcong = txttongcong.Text;
                    double tongcongsql = double.Parse(tongcong.Trim(','));
                    double lotrongtieuchuan = double.Parse(txtlotieuchuan.Text.ToString());
                    string tientip = txttientip.Text;
                    string thuclanh = txtthuclanh.Text;
                    double thuclanhsql = double.Parse(thuclanh.Trim(','));
                    // Column and value lists are positional and must stay aligned, 28 of each.
                    // phucaprieng takes txtphucapkhac, thuong takes txtthuongkhung and ngay_ky
                    // takes txtsongayquydinh.
                    string sql = "insert into bangluong(nhanvien,tungay,denngay,ngaylap,ngay_ky,mucluong,ngaycong,nghitinhluong,nghikhongluong,";
                    sql += " tongngaycong,tienluong,phucapchung,phucaprieng,thuong,thuongkhac,thanhtien,tienphat,dungcu,dongquy,tientruno,dongphuc,";
                    sql += " tongcong,lotrongtieuchuan,longoaitieuchuan,tonglotieuchuan,tientip,thuclanh,hethong)";
                    sql += " values(N'" + chuoi_sql(lb_manv.Text) + "',N'" + dtfrom.Value.ToString("MM/dd/yyyy") + "',N'" + dtto.Value.ToString("MM/dd/yyyy") + "',";
                    sql += " N'" + DateTime.Now.ToString("MM/dd/yyyy") + "',N'" + chuoi_sql(songaytinhluong) + "',N'" + mucluongsql.ToString() + "',N'" + chuoi_sql(ngaycong) + "',N'" + chuoi_sql(nghitinhluong) + "',";
                    sql += " N'" + chuoi_sql(nghikhongluong) + "',N'" + chuoi_sql(tongngaycong) + "',N'" + tienluongsql.ToString() + "',N'" + phucapchungsql.ToString() + "',N'" + sqlphucapkhac + "',N'" + thuongkhungsql.ToString() + "',";
                    sql += " N'" + thuongkhacsql.ToString() + "',N'" + thanhtiensql.ToString() + "',N'" + tienphatsql.ToString() + "',N'" + dungcusql.ToString() + "',N'" + dongquysql.ToString() + "',";
                    // longoaitieuchuan and tonglotieuchuan are written as '0' here.
                    sql += " N'" + trunosql.ToString() + "',N'" + dongphucsql.ToString() + "',N'" + tongcongsql.ToString() + "',N'"+lotrongtieuchuan+"',N'0',N'0',";
                    // hethong gets the save time to the second; ngaylap gets only the save date.
                    sql += " N'" + chuoi_sql(tientip) + "',N'" + thuclanhsql.ToString() + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    // Each click that passes validation inserts a new row; no lookup for an
                    // existing row with the same employee and period is made here.
                    tv.Excute_NonQuery(sql);
                    DevComponents.DotNetBar.MessageBoxEx.Show("Lưu Thành Công !", "Thông Báo");
                    // Reached only when the insert did not throw; a failed insert skips both the
                    // history entry and the print form.
                    tv.ghilichsu(frmluong_nhanvien_taikhoan, "Danh Mục Tính Lương Nhân Viên", "Thêm Bảng Lương");   
                    // frminbangluong is opened modally with no arguments, so this form waits until
                    // it closes.
                    frminbangluong frm = new frminbangluong();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi lưu dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
          
           
       
        }
      
    }
}
