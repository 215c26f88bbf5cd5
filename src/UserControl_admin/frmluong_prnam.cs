/*
 * Builds a per-employee pay sheet for one group and one date range. On load the form binds the
 * group combo, then lists that group's employees and its revenue brackets; picking another group
 * reloads both lists, and selecting an employee shows their id and name. Clicking btnthem runs a
 * series of SUM queries through the shared tv helper. Each query is keyed on the id in the
 * employee grid's first column, most are limited to the two pickers' period, and each writes its
 * total into its own textbox, or "0" when nothing is found. The calculation methods read their
 * inputs back from those textboxes, so the textboxes are the state they share: remaining revenue
 * picks a bracket that gives base pay, a bonus percentage and a standard, and these feed salary,
 * bonus, gross pay, the total after deductions and take-home pay after tips. Several calculations
 * run from TextChanged handlers, so they recompute whenever their input box changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

using CauHinhSerVer_version2;
namespace BralaLio.UserControl_admin
{
    public partial class frmluong_prnam : OfficeForm
    {
        /// <summary>
        /// Holds components created by the designer code; it starts as null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Shared helper: every fetch sends its SQL through its Excute_Query, and the fetch
        /// methods' catch blocks log through its ErrorLog. The calculation methods only show a
        /// message box and do not log.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        /// <summary>
        /// Public boolean flags, each starting as true. As public fields, any code holding the form
        /// can set them.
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
        public frmluong_prnam()
        {
            // Only builds the controls. Data is loaded later, in frmluong_prnam_Load.
            InitializeComponent();
          
        }

        private void frmluong_prnam_Load(object sender, EventArgs e)
        {
            // Both pickers start at today's date with no time of day, so a picked range holds
            // its first day.
            dtfrom.Value = DateTime.Today;
            dtto.Value = DateTime.Today;
            // The group combo must be bound first, because laydl_theonhom reads
            // cmb_nhom.SelectedValue. The bracket grid is filled here for the first group, and
            // again from SelectionChangeCommitted when the user picks another.
            laynhom();
            laydl_theonhom();
            laykhungthuong();
        }


        /// <summary>
        /// Sums the employee's ghicong values from CHECKINOUT over the period into txtngaycong. An
        /// aggregate with no GROUP BY returns one row even when nothing matches, and that row holds
        /// NULL. DBNull prints as an empty string, which the check below turns into "0".
        /// </summary>
        void layngaycong_checkinout()
        {
            try
            {
                // Column 0 holds MANV, as laydl_theonhom's query orders it. Doubling single quotes
                // keeps an id that contains an apostrophe inside its SQL string literal. With no
                // current row this line throws, and the catch reports the error.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                // BETWEEN includes both ends. The dates go into the SQL in the unambiguous
                // yyyyMMdd form, from the start of the first day to the end of the last day.
                string sql = "select SUM(ghicong) as TONGNGAYCONG from CHECKINOUT where NGAY between '" + dtfrom.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + " 23:59:59' and nhanvien='" + manv + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    // Setting txtngaycong fires txtngaycong_TextChanged, so tinhtienluong runs at
                    // once with whatever the required-days and paid-leave boxes hold at that
                    // moment. In the NULL case it fires twice: first with an empty string, then
                    // with "0". btnthem_Click recomputes after the other inputs are loaded.
                    txtngaycong.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TONGNGAYCONG"].ToString() == "")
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
                // Shows the error and logs it; txtngaycong keeps its previous text.
                MessageBox.Show(ex.Message, "Lỗi lấy ngày công !");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Binds every row of gomnhom to the group combo. This must run before the employee and
        /// bracket queries, since both read the combo's SelectedValue.
        /// </summary>
        void laynhom()
        {
            try
            {
                string sql = "select * from gomnhom";
                DataTable dt = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dt;
                // The combo shows tennhom, while SelectedValue yields idgn. That key goes into the
                // WHERE clauses of laydl_theonhom, laykhungthuong and tinhmucluong.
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
        /// Fills the employee grid with the members of the selected group, joined to their
        /// department names.
        /// </summary>
        void laydl_theonhom()
        {
            try
            {
                // DISTINCT folds duplicate rows that the join produces when an employee has
                // several XEMNHOM_KHUNG rows in the group. Convert.ToString turns a null
                // SelectedValue into an empty string instead of throwing.
                string sql = "select distinct nv.MANV[Mã NV],nv.HOTENNV[Tên NV],bp.TENBP[Bộ Phận] from XEMNHOM_KHUNG xn,GOMNHOM gn,"
                         + " NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=xn.NHANVIEN and gn.IDGN=xn.NHOM and gn.idgn='" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "'";
                // The query runs once here and again for the binding below; only the second result
                // reaches the grid.
                DataTable dt = tv.Excute_Query(sql);
                dgv_nhanvien.DataSource = tv.Excute_Query(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin");
                tv.ErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Loads the selected group's revenue brackets from DANKHUNG_PRNam for display only.
        /// tinhmucluong queries the same table again itself rather than reading this grid.
        /// </summary>
        void laykhungthuong()
        {
            try
            {
                // The bracketed aliases become the grid's column headers.
                string sql = "select MUCLUONG[Mức Lương],DTFROM[D.Thu Đạt Từ],DTTO[D.Thu Đến],TRICH[Trích(%)],TIEUCHUAN[Tiêu Chuẩn] from DANKHUNG_PRNam where NHOM='" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "'";
                DataTable dt = tv.Excute_Query(sql);
                // When the group has no brackets, the grid is unbound rather than bound to an
                // empty table.
                if (dt.Rows.Count > 0)
                {
                    dgv_khung.DataSource = dt;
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
        /// Reads the number of days the employee must work in a period. No date filter applies. If
        /// several rows exist, only the first returned row is used.
        /// </summary>
        void layquydinhky()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");

                string sql = "select songay from quydinhky where nhanvien='" + manv + "'";

                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    // Like the other fetches, this writes the raw text and then replaces an empty
                    // (NULL) value with "0". A query returning no rows also gives "0".
                    txtsongayquydinh.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["songay"].ToString() == "")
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
        /// Totals the employee's leave days in the period that count toward pay, into
        /// txtnghitinhluong. tinhtienluong adds this to the worked days.
        /// </summary>
        void layngaynghi_tinhluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + manv + "'";
                // Only leave with nghiduoctinhluong='True' counts. Both bounds are the pickers'
                // full date-and-time values written month first, and BETWEEN includes both ends.
                sql = sql + " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='True'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtnghitinhluong.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TOTALL"].ToString() == "")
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
        /// Same query as layngaynghi_tinhluong but for unpaid leave (nghiduoctinhluong='False').
        /// The total only fills txtnghikhongluong; tinhtienluong does not use it.
        /// </summary>
        void layngaynghi_khongluong()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + manv + "'";
                sql = sql + " and ngaynghi between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nghiduoctinhluong='False'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtnghikhongluong.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TOTALL"].ToString() == "")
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
        /// Totals the employee's active fixed allowances (kichhoat='True'). No date filter applies,
        /// so the same sum comes back for any period.
        /// </summary>
        void layphucapchung()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(SOTIENPC) as TONGTIENPC from PHUCAPCODINH where nhanvien=N'" + manv + "' and kichhoat='True'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtphucapchung.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TONGTIENPC"].ToString() == "")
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
        /// Totals extra allowances dated (NGAYPC) within the period, into txtphucapkhac. thanhtien
        /// adds this to gross pay.
        /// </summary>
        void layphucaprieng()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(SOTIEN) as PCKHAC from PHUCAPTHEM where NGAYPC between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nhanvien=N'" + manv + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtphucapkhac.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["PCKHAC"].ToString() == "")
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
        /// Totals fines dated within the period, into txttienphat. tongcong subtracts this from
        /// gross pay.
        /// </summary>
        void laytienphat()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(SOTIENPHAT) as TIENPHAT from TIENPHAT where NGAYPHAT between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + manv + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttienphat.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TIENPHAT"].ToString() == "")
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
        /// Totals debt repayments to be deducted from the employee's pay, into txttruno.
        /// </summary>
        void laytruno()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                // A repayment row counts when its HINHTHUCTRA is 'False' and its NGAYTRA is in the
                // period. It is attributed to the employee recorded on the debt it belongs to.
                string sql = "select SUM(kt.SOTIEN) as TRUNO from LICHSUKHACHTRA kt, LICHSUKHACHHANG_NO kn where kn.ID=kt.IDLICHSU and kt.HINHTHUCTRA='False' and kn.NHANVIEN='" + manv + "' and kt.NGAYTRA between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttruno.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TRUNO"].ToString() == "")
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
        /// Totals tool charges dated (NGAYTRU) within the period, into txtdungcu. This is one of
        /// the deductions in tongcong.
        /// </summary>
        void laytiendungcu()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(SOTIENDC) as TIENDC from TRUTIENDUNGCU where NGAYTRU between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + manv + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtdungcu.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TIENDC"].ToString() == "")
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
        /// Totals uniform charges by payment date (NGAYDONGTIEN) within the period, into
        /// txtdongphuc. This is another deduction in tongcong.
        /// </summary>
        void laytiendongphuc()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(SOTIENDP) as TIENDP from TRUTIENDONGPHUC where NGAYDONGTIEN between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + manv + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtdongphuc.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TIENDP"].ToString() == "")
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
        /// Totals the employee's active fund contributions. Like the fixed allowances, this has no
        /// date filter.
        /// </summary>
        void laytienquy()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(SOTIENQ) as TIENQ from DONGQUY where NHANVIEN='" + manv + "' and kichhoat='True'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtdongquy.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TIENQ"].ToString() == "")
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
        /// Fills txttientip. Its TextChanged handler reruns thuclanh, so take-home pay updates as
        /// soon as this total is written.
        /// </summary>
        void laytientip()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                // Only the tip rows whose NGAYAPDUNG falls in the period are summed.
                string sql = "select SUM(SOTIENT) as TIENTIP from TIENTIP where NHANVIEN='" + manv + "' and NGAYAPDUNG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttientip.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TIENTIP"].ToString() == "")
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
        /// Totals the invoice amounts of bookings that this employee served, by booking date, into
        /// txttongdoanhthu.
        /// </summary>
        void laytongdoanhthu()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                // Each booking (DATBAN) is matched to its invoices by MADB = DATBAN. A booking
                // with several invoices adds all of them.
                string sql = "select SUM(hd.TONGCONG) as TONGDT from DATBAN db,HOADONTINHTIEN hd where db.MADB=hd.DATBAN and db.NVCHAMSOC='" + manv + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txttongdoanhthu.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TONGDT"].ToString() == "")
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
        /// Remaining revenue = revenue − revenue × percent / 100. For example, 10,000,000 at 10%
        /// gives 10,000,000 − 1,000,000 = 9,000,000. This runs whenever txttruphantram changes, and
        /// both inputs must be non-empty.
        /// </summary>
        void tinhdoanhthu_tru_phantram()
        {
            if (txttongdoanhthu.Text != "" && txttruphantram.Text != "")
            {
                try
                {
                    // Trim(',') removes commas only at the two ends of the text; the rest is
                    // parsed in the current culture. Text that does not parse goes to the catch,
                    // and txtdoanhthuconlai keeps its old value.
                    double thanhtien = double.Parse(txttongdoanhthu.Text.Trim(new char[] { ',' }));
                    double phantram = double.Parse(txttruphantram.Text.Trim());
                    double tinh = 0;
                    // Math.Round to 0 digits rounds a .5 to the nearest even whole number: 12.5
                    // becomes 12 and 13.5 becomes 14.
                    tinh = tinh + Math.Round((thanhtien - (thanhtien * (phantram / 100))), 0);
                    txtdoanhthuconlai.Text = tinh.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền trích phần trăm !");
                }
            }

        }
        /// <summary>
        /// Picks the bracket that the remaining revenue falls into and writes its percentage, base
        /// pay and standard into txttrichphantram, txtmucluong and txttieuchuan_dankhung. Setting
        /// txttrichphantram in turn triggers tinhtienthuong.
        /// </summary>
        void tinhmucluong()
        {
            if (txtdoanhthuconlai.Text != "")
            {
                try
                {
                    // The columns are selected in the order TRICH, MUCLUONG, TIEUCHUAN so that the
                    // loop below can read them by index 0, 1 and 2. DTFROM and DTTO are used only
                    // by the filter.
                    string sqll = "select TRICH,MUCLUONG,TIEUCHUAN,DTFROM,DTTO from DANKHUNG_PRNam where NHOM='" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "'";
                    DataTable dt2 = tv.Excute_Query(sqll);
                    double thanhtien12 = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));
                    // The lower bound is inclusive and the upper bound exclusive. With brackets
                    // 0–5,000,000 and 5,000,000–10,000,000, a revenue of exactly 5,000,000 matches
                    // only the second. The revenue value is spliced into the filter as text.
                    string sql = "DTFROM <= " + thanhtien12 + " AND " + thanhtien12 + "< DTTO";
                    DataRow[] rows = dt2.Select(sql);
                    double phantram = 0;
                    double mucluong = 0;
                    double tieuchuan = 0;
                    // Values from all matching rows are added, so overlapping brackets sum their
                    // figures. When no bracket matches, all three boxes get 0.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        phantram = phantram + double.Parse(rows[i][0].ToString());
                        mucluong = mucluong + double.Parse(rows[i][1].ToString());
                        tieuchuan = tieuchuan + double.Parse(rows[i][2].ToString());
                    }
                    txttrichphantram.Text = phantram.ToString();
                    txtmucluong.Text = mucluong.ToString();
                    txttieuchuan_dankhung.Text = tieuchuan.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi lấy mức lương,thưởng,tiêu chuẩn !");
                }
              
            }
        }

        /// <summary>
        /// Bracket bonus = remaining revenue × percent / 100, rounded. For example, 9,000,000 at 2%
        /// gives 180,000 in txtthuongkhung.
        /// </summary>
        void tinhtienthuong()
        {
            if (txtdoanhthuconlai.Text != "" && txttrichphantram.Text != "")
            {
                try
                {
                    double doanhthu = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));
                    double phantram = double.Parse(txttrichphantram.Text.Trim());
                    double tinh = 0;
                    tinh = tinh + Math.Round(doanhthu * (phantram / 100), 0);
                    txtthuongkhung.Text = tinh.ToString();
                }catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền thưởng cho nhân viên !");
                }
            }
        }
        /// <summary>
        /// Totals the employee's other rewards dated (NGAYTHUONG) within the period, into
        /// txtthuongkhac. thanhtien adds this to gross pay.
        /// </summary>
        void laythuong_khac()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string sql = "select SUM(SOTIENT) as TONGTIENT from KHENTHUONG WHERE NHANVIEN='" + manv + "' and NGAYTHUONG between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtthuongkhac.Text = dt.Rows[0][0].ToString();
                    DataRow rw = dt.Rows[0];
                    if (rw["TONGTIENT"].ToString() == "")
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
        /// Prorates base pay by the days the employee is credited with, against the required days,
        /// and writes the result to txtthuongluong's neighbour txttienluong. It also writes the day
        /// total to txttongngaycong.
        /// </summary>
        void tinhtienluong()
        {
            // txtmucluong is not among the guarded boxes. If it is empty, the parse below throws
            // into the catch and txttienluong keeps its old value.
            if (txtsongayquydinh.Text != "" && txtngaycong.Text != "" && txtnghitinhluong.Text != "")
            {
                try
                {
                    double ngaycongg = 0;
                    double ngaycong = double.Parse(txtngaycong.Text.ToString());
                    double nghitinhluong = double.Parse(txtnghitinhluong.Text.ToString());
                    // Credited days = worked days + paid leave days; for example, 24 + 2 = 26.
                    // Unpaid leave plays no part.
                    ngaycongg = ngaycongg + ngaycong + nghitinhluong;
                    txttongngaycong.Text = ngaycongg.ToString();
                    double ngayquydinh = double.Parse(txtsongayquydinh.Text.ToString());
                    double sotien = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    // The total is read back from the textbox just written, so it goes through the
                    // same ToString and Parse round trip.
                    double tongcong = double.Parse(txttongngaycong.Text.ToString());
                    double tien = 0;
                    // For example, 6,000,000 / 26 × 24 = 5,538,461.54, which rounds to 5,538,462.
                    // If the required days are 0, the salary is left at 0.
                    if (ngayquydinh != 0)
                    {
                        tien = tien + Math.Round(((sotien / ngayquydinh) * tongcong), 0);
                    }
                    txttienluong.Text = tien.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tiền lương cho nhân viên !");
                }
              
            }
        }
        /// <summary>
        /// Gross pay = salary + fixed allowances + extra allowances + bracket bonus + other
        /// rewards. For example, 5,538,462 + 500,000 + 0 + 180,000 + 100,000 = 6,318,462. Nothing
        /// is computed until all five boxes are non-empty.
        /// </summary>
        void thanhtien()
        {
            if (txttienluong.Text != "" && txtphucapchung.Text != "" && txtphucapkhac.Text != "" && txtthuongkhung.Text != "" && txtthuongkhac.Text != "")
            {
              try
                {
                  
                    string sotien = txttienluong.Text;
                    double tienluong = double.Parse(sotien.Trim(new char[] { ',' }));
                    string phuongcapchung = txtphucapchung.Text;
                    double phucapchung = double.Parse(phuongcapchung.Trim(new char[] { ',' }));
                    string dungcu = txtphucapkhac.Text;
                    double phuccapkhac = double.Parse(dungcu.Trim(new char[] { ',' }));
                    string thuongqc = txtthuongkhung.Text;
                    double thuongkhung = double.Parse(thuongqc.Trim(new char[] { ',' }));
                    string thuongk = txtthuongkhac.Text;
                    double thuongkhac = double.Parse(thuongk.Trim(new char[] { ',' }));
                    double tt = 0;
                    tt = tt + Math.Round((tienluong + phucapchung + phuccapkhac + thuongkhung + thuongkhac),0);
                    txtthanhtien.Text = tt.ToString();
                }catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thành tiền !");
                }
              
            }
        }
        /// <summary>
        /// Subtracts six deductions from gross pay: fines, tools, fund, debt, uniform and
        /// txttongtien_lotieuchuan. For example, 6,318,462 − (50,000 + 0 + 100,000 + 200,000 + 0 +
        /// 0) = 5,968,462. The result can be negative, and it is shown as is.
        /// </summary>
        void tongcong()
        {
            if (txttienphat.Text != "" && txttruno.Text != "" && txtdungcu.Text != "" && txtdongphuc.Text != "" && txtdongquy.Text != "" && txttongtien_lotieuchuan.Text != "" && txtthanhtien.Text != "")
            {
              try
                {
                 
                    string tt = txtthanhtien.Text;
                    double thanhtien = double.Parse(tt.Trim(new char[] { ',' }));
                    string tp = txttienphat.Text;
                    double tienphat = double.Parse(tp.Trim(new char[] { ',' }));
                    string truno = txttruno.Text;
                    double truno1 = double.Parse(truno.Trim(new char[] { ',' }));
                    string dungcu = txtdungcu.Text;
                    double dungcu1 = double.Parse(dungcu.Trim(new char[] { ',' }));
                    string dongphuc = txtdongphuc.Text;
                    double dongphuc1 = double.Parse(dongphuc.Trim(new char[] { ',' }));
                    string dongquy = txtdongquy.Text;
                    double dongquy1 = double.Parse(dongquy.Trim(new char[] { ',' }));
                    string lt = txttongtien_lotieuchuan.Text;
                    double latieuchuan = double.Parse(lt.Trim(new char[] { ',' }));
                    double tong = 0;
                    tong = tong + Math.Round((thanhtien - (tienphat + dungcu1 + dongquy1 + truno1 + dongphuc1 + latieuchuan)),0);
                    txttongcong.Text = tong.ToString();
                }catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tổng cộng !");
                }
            }
        }
        /// <summary>
        /// Take-home pay = the total after deductions + tips. For example, 5,968,462 + 300,000 =
        /// 6,268,462. It recomputes on each change of txttientip.
        /// </summary>
        void thuclanh()
        {
            if (txttientip.Text != "" && txttongcong.Text != "")
            {
                try
                {
                    double tongcong = double.Parse(txttongcong.Text.Trim(new char[] { ',' }));
                    // Unlike the other amounts, the tip text is trimmed only of white space, not
                    // commas, before parsing.
                    double tip = double.Parse(txttientip.Text.Trim());
                    double tinhthuclanh = 0;
                    tinhthuclanh = tinhthuclanh + Math.Round((tongcong + tip), 0);
                    txtthuclanh.Text = tinhthuclanh.ToString();
                }catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thực lãnh !");
                }

            }
        }

        /// <summary>
        /// Reloads the employee list and the bracket grid for the new group. Already computed boxes
        /// are not recalculated here.
        /// </summary>
        private void cmb_nhom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydl_theonhom();
            laykhungthuong();
        }

        /// <summary>
        /// Shows the current row's id and name in the labels, then calls xoatext_thaydoinhanvien.
        /// When there is no current row, the exception is swallowed and the labels keep their text.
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
        /// Keeps the salary in step with each change to the worked-days box, including changes
        /// typed by hand.
        /// </summary>
        private void txtngaycong_TextChanged(object sender, EventArgs e)
        {
            tinhtienluong();
        }

        /// <summary>
        /// Fetches run in a fixed order. The worked, required and paid-leave days come before the
        /// explicit tinhtienluong call, so that call sees all three. txtmucluong must already hold
        /// base pay for the salary to compute.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            layngaycong_checkinout();
            layquydinhky();
            laytongdoanhthu();
            laythuong_khac();
            layngaynghi_tinhluong();
            layngaynghi_khongluong();
            // This call is needed even though txtngaycong_TextChanged already ran tinhtienluong:
            // that earlier run happened before layquydinhky and the leave queries had filled their
            // boxes.
            tinhtienluong();
            // The remaining fetches fill the allowance and deduction boxes and the tips. thanhtien
            // and tongcong read these boxes, and the tip box's handler runs thuclanh.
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
        /// Tips are the last input to take-home pay, so any change here refreshes txtthuclanh.
        /// </summary>
        private void txttientip_TextChanged(object sender, EventArgs e)
        {
            thuclanh();
        }

        /// <summary>
        /// Changing the deduction percentage recomputes the remaining revenue.
        /// </summary>
        private void txttruphantram_TextChanged(object sender, EventArgs e)
        {
            tinhdoanhthu_tru_phantram();
        }
       
        /// <summary>
        /// txttrichphantram is written by tinhmucluong or typed by hand; either way the bracket
        /// bonus is recomputed.
        /// </summary>
        private void txttrichphantram_TextChanged(object sender, EventArgs e)
        {
            tinhtienthuong();
        }

        /// <summary>
        /// Accepts digits, control keys such as backspace, and a single '.' only while the text has
        /// none. Any other key shows a message and is discarded by setting Handled.
        /// </summary>
        private void txtngaycong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                // đúng mã Ascii -> Không làm gì cả
            }
            else
            {
                //Kiểm tra có phải là dấu chấm không, và đã có dấu chấm trong chuỗi Text chưa
                if ((e.KeyChar == ch) && (txtngaycong.Text.IndexOf(ch.ToString()) == -1))
                {
                    // đúng là dấu chấm và chưa có dấu chấm 
                    // không làm gì cả
                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true; //Không xử lý nữa
                }
            }
        }

        /// <summary>
        /// Same key filter as txtngaycong_KeyPress, applied to the deduction percentage box.
        /// </summary>
        private void txttruphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                // đúng mã Ascii -> Không làm gì cả
            }
            else
            {
                //Kiểm tra có phải là dấu chấm không, và đã có dấu chấm trong chuỗi Text chưa
                if ((e.KeyChar == ch) && (txttruphantram.Text.IndexOf(ch.ToString()) == -1))
                {
                    // đúng là dấu chấm và chưa có dấu chấm 
                    // không làm gì cả
                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true; //Không xử lý nữa
                }
            }
        }

        /// <summary>
        /// Same key filter, applied to the bonus percentage box. It checks only the current text
        /// for a '.', not text that is pasted in.
        /// </summary>
        private void txttrichphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                // đúng mã Ascii -> Không làm gì cả
            }
            else
            {
                //Kiểm tra có phải là dấu chấm không, và đã có dấu chấm trong chuỗi Text chưa
                if ((e.KeyChar == ch) && (txttrichphantram.Text.IndexOf(ch.ToString()) == -1))
                {
                    // đúng là dấu chấm và chưa có dấu chấm 
                    // không làm gì cả
                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true; //Không xử lý nữa
                }
            }
        }
    }
}
