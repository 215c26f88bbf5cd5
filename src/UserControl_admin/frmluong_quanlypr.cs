/*
 * Works out a manager-in-charge's pay for one period on a WinForms form. The Load handler fills a
 * group combo from gomnhom, then that group's employee grid, its two department codes and its
 * bonus band table. Each lay* method runs one query through clsKetNoi.Excute_Query for the
 * selected employee or group and the dtfrom–dtto range, and writes the result into a text box,
 * using "0" when there are no rows or the SUM is NULL. The tinh* methods read those boxes back and
 * chain: total revenue, then revenue after the percent cut, then band lookup, then prorated
 * salary, so each needs its inputs filled first.
 */
namespace BralaLio.UserControl_admin
{
    #region

    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;

    using CauHinhSerVer_version2;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;

    #endregion

    /// <summary>Lương tháng quản lý phụ trách</summary>
    public partial class frmluong_quanlypr : OfficeForm
    {
        #region Fields

        /// <summary>
        ///     The frml uong_khungquanlypr_taikhoan.
        /// </summary>
        public string frmluong_khungquanlypr_taikhoan;

        /// <summary>
        /// These designer controls double as the form's working state. Fetch methods write totals
        /// into the TextBoxX fields as text, and the calculation methods parse that text back.
        /// Several calculations check their input boxes for empty text before parsing.
        /// </summary>
        private GroupPanel groupPanel2;
        /// <summary>
        /// Column 0 of the current row holds the employee code that every per-employee fetch method
        /// reads.
        /// </summary>
        private DataGridViewX dgv_nhanvien;
        private GroupPanel groupPanel4;
        private LabelX labelX1;
        /// <summary>
        /// Once laynhom binds it, SelectedValue is the group id (idgn). Every group-keyed query
        /// uses it.
        /// </summary>
        private ComboBoxEx cmb_nhom;
        private GroupBox groupBox6;
        private TextBoxX txtsongayquydinh;
        private ButtonX btnthem;
        private LabelX lb_manv;
        private LabelX lb_tennhanvien;
        private LabelX labelX5;
        private LabelX labelX4;
        /// <summary>
        /// dtfrom and dtto bound every date-limited SUM below. Each query uses BETWEEN, so rows
        /// stamped exactly at either bound are counted.
        /// </summary>
        private DateTimeInput dtto;
        private DateTimeInput dtfrom;
        private LabelX labelX9;
        private LabelX labelX8;
        private GroupBox groupBox3;
        private LabelX labelX19;
        private LabelX labelX17;
        private LabelX labelX18;
        private TextBoxX txtdoanhthuconlai;
        private TextBoxX txttruphantram;
        private TextBoxX txttongdoanhthu;
        private GroupBox groupBox4;
        private DataGridViewX dgv_khung;
        private GroupBox groupBox7;
        private TextBoxX txtdongphuc;
        private LabelX labelX25;
        private TextBoxX txttruno;
        private LabelX labelX23;
        private GroupBox groupBox8;
        private TextBoxX txttongcong;
        private TextBoxX txtdongquy;
        private LabelX labelX26;
        private TextBoxX txtdungcu;
        private LabelX labelX24;
        private TextBoxX txttienphat;
        private LabelX labelX22;
        private GroupBox groupBox9;
        private TextBoxX txtthuclanh;
        private LabelX labelX29;
        private TextBoxX txttientip;
        private LabelX labelX28;
        private GroupBox groupBox2;
        private TextBoxX txtthuongkhung;
        private LabelX labelX20;
        private LabelX labelX16;
        private LabelX labelX15;
        private TextBoxX txtphucapkhac;
        private TextBoxX txtphucapchung;
        private GroupBox groupBox1;
        private TextBoxX txtmucluong;
        private LabelX labelX2;
        private LabelX labelX6;
        private TextBoxX txttienluong;
        private LabelX labelX10;
        private TextBoxX txttongngaycong;
        private LabelX labelX13;
        private TextBoxX txtnghikhongluong;
        private LabelX labelX14;
        private LabelX labelX12;
        private TextBoxX txtnghitinhluong;
        private LabelX labelX3;
        private TextBoxX txtngaycong;
        private LabelX labelX11;
        private LabelX labelX7;
        private GroupPanel groupPanel1;
        private ButtonX btnluu;
        private GroupBox groupBox5;
        private TextBoxX txtthanhtien;
        private TextBoxX txtbophan2;
        private TextBoxX txtbophan1;
        private GroupBox groupBox10;
        private ButtonX btnlongoaitieuchuan;
        private ButtonX btnlotrongtieuchuan;
        private TextBoxX txtthanhtien_ngoaitieuchuan;
        private TextBoxX txtthanhtien_trongtieuchuan;
        private LabelX labelX36;
        private TextBoxX txtsltrongtieuchuan;
        private LabelX labelX33;
        private TextBoxX txtslngoaitieuchuan;
        private LabelX labelX32;
        private TextBoxX txttieuchuan_dankhung;
        private LabelX labelX35;
        private LabelX labelX34;
        private LabelX labelX31;
        private TextBoxX txttongtien_lotieuchuan;
        private LabelX labelX30;
        private LabelX labelX27;
        private DataGridViewX dgv_lotieuchuan;
        private DataGridViewX dgv_ngoaitieuchuan;
        private TextBoxX txtthuongkhac;
        private LabelX labelX38;

        /// <summary>
        ///     The tv.
        /// </summary>
        private clsKetNoi tv = new clsKetNoi();

        /// <summary>
        ///     The _fmucluong.
        /// </summary>
        public bool _fmucluong = true;

        /// <summary>
        ///     The _ftienluong.
        /// </summary>
        public bool _ftienluong = true;

        /// <summary>
        ///     The _fphucapchung.
        /// </summary>
        public bool _fphucapchung = true;

        /// <summary>
        ///     The _fphucapkhac.
        /// </summary>
        public bool _fphucapkhac = true;

        /// <summary>
        ///     The _ftienthuong.
        /// </summary>
        public bool _ftienthuong = true;

        /// <summary>
        ///     The _fthanhtien.
        /// </summary>
        public bool _fthanhtien = true;

        /// <summary>
        ///     The _ftienphat.
        /// </summary>
        public bool _ftienphat = true;

        /// <summary>
        ///     The _ftruno.
        /// </summary>
        public bool _ftruno = true;

        /// <summary>
        ///     The _fdungcu.
        /// </summary>
        public bool _fdungcu = true;

        /// <summary>
        ///     The _fdongphuc.
        /// </summary>
        public bool _fdongphuc = true;

        /// <summary>
        ///     The _ftienquy.
        /// </summary>
        public bool _ftienquy = true;

        /// <summary>
        ///     The _ftongcong.
        /// </summary>
        public bool _ftongcong = true;

        /// <summary>
        ///     The _ftongdoanhthu.
        /// </summary>
        public bool _ftongdoanhthu = true;

        /// <summary>
        ///     The _fdoanhthuconlai.
        /// </summary>
        public bool _fdoanhthuconlai = true;

        /// <summary>
        ///     The _fthuclanh.
        /// </summary>
        public bool _fthuclanh = true;

        /// <summary>
        ///     The _flotieuchuan.
        /// </summary>
        public bool _flotieuchuan = true;

        /// <summary>
        ///     The _fthuongkhac.
        /// </summary>
        public bool _fthuongkhac = true;

        /// <summary>
        ///     The components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="frmluong_quanlypr" /> class.
        /// </summary>
        public frmluong_quanlypr()
        {
            // Builds the controls declared above. None of them may be touched before this runs.
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Doubles single quotes so a value can sit inside a SQL string literal.
        /// </summary>
        /// <param name="value">
        ///     The value.
        /// </param>
        /// <returns>
        ///     The <see cref="string" />.
        /// </returns>
        private static string thaydaunhay(object value)
        {
            // Convert.ToString turns a null argument into an empty string, so a missing selection
            // becomes '' in the SQL. Each single quote is doubled, so a'b becomes a''b.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        ///     The frmluong_quanlypr_load.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void frmluong_quanlypr_Load(object sender, EventArgs e)
        {
            // Both ends start at today's date with no time of day, so a picked range holds its
            // first day.
            this.dtfrom.Value = DateTime.Today;
            this.dtto.Value = DateTime.Today;
            // laynhom must run first, because the three calls after it read
            // cmb_nhom.SelectedValue. By the time they run, ValueMember is set, so they get the
            // first group's idgn. With no groups, SelectedValue is null and they filter on an
            // empty id.
            this.laynhom();
            this.laydl_theonhom();
            this.laybophan_theonhom();
            this.laykhungthuong();
        }

        /// <summary>
        ///     The laybophan_theonhom.
        /// </summary>
        private void laybophan_theonhom()
        {
            try
            {
                // A group may return several distinct department pairs. Only the first row's pair
                // is used.
                string strQuery =
                    "select distinct bophan1,bophan2 from gopnhom where nhom='" + thaydaunhay(this.cmb_nhom.SelectedValue) + "'";
                DataTable dt = this.tv.Excute_Query(strQuery);
                if (dt.Rows.Count > 0)
                {
                    // Column 0 is bophan1 and column 1 is bophan2, in the order of the select
                    // list.
                    this.txtbophan1.Text = dt.Rows[0][0].ToString();
                    this.txtbophan2.Text = dt.Rows[0][1].ToString();
                }
                else
                {
                    // Clearing both boxes when the group has no row makes laytongdoanhthu skip its
                    // query. Without it, stale codes from the previous group would be used.
                    this.txtbophan1.Text = "";
                    this.txtbophan2.Text = "";
                }
            }
            catch (Exception ep)
            {
                // On failure the message is shown and logged. Both boxes keep whatever they held
                // before.
                MessageBox.Show(ep.Message, @"Lỗi lấy thông tin bộ phận của nhóm này !");
                this.tv.ErrorLog(ep.Message);
            }
        }

        /// <summary>
        ///     The laydl_theonhom.
        /// </summary>
        private void laydl_theonhom()
        {
            try
            {
                // The bracketed names become the grid's column headers. [Mã NV] comes first, which
                // is why other methods read Cells[0]. DISTINCT collapses an employee listed more
                // than once in XEMNHOM_KHUNG for this group.
                string strQuery =
                    "select distinct nv.MANV[Mã NV],nv.HOTENNV[Tên NV],bp.TENBP[Bộ Phận] from XEMNHOM_KHUNG xn,GOMNHOM gn,";
                strQuery +=
                    " NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=xn.NHANVIEN and gn.IDGN=xn.NHOM and gn.idgn='"
                    + thaydaunhay(this.cmb_nhom.SelectedValue) + "'";
                // The grid is rebound whole. If the query throws, it keeps the previous group's
                // rows.
                this.dgv_nhanvien.DataSource = this.tv.Excute_Query(strQuery);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy thông tin");
                this.tv.ErrorLog(ex.Message);
            }
        }

        // lẫy ngày công được tính trong bảng checkinout

        /// <summary>
        ///     The layngaycong_checkinout.
        /// </summary>
        private void layngaycong_checkinout()
        {
            try
            {
                // When the grid is empty, CurrentRow is null. This line then throws, and the catch
                // shows the message instead of filling the box.
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Both dates are joined into the SQL as ISO 8601 text, time of day included, which
                // SQL Server reads the same way under any language. BETWEEN includes both ends.
                string query = "select SUM(ghicong) as TONGNGAYCONG from CHECKINOUT where NGAY between '"
                               + this.dtfrom.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + this.dtto.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "' and nhanvien='" + thaydaunhay(manv) + "'";
                DataTable dt = this.tv.Excute_Query(query);
                // SUM over no matching rows still returns one row, holding NULL. DBNull.ToString()
                // gives "", so the check below turns that into "0". The else branch only covers a
                // result with no rows at all.
                if (dt.Rows.Count > 0)
                {
                    // The raw value is written first and then overwritten with "0" if it was NULL.
                    // Later calculations therefore never see an empty box from this method.
                    this.txtngaycong.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    if (r["TONGNGAYCONG"].ToString() == "")
                    {
                        this.txtngaycong.Text = "0";
                    }
                }
                else
                {
                    this.txtngaycong.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy ngày công !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laykhungthuong.
        /// </summary>
        private void laykhungthuong()
        {
            try
            {
                // The bracketed aliases are display headers for dgv_khung. tinhmucluong queries
                // the same table again by raw column names rather than reading this grid.
                string strQuery =
                    "select MUCLUONG[Mức Lương],DTFROM[D.Thu Đạt Từ],DTTO[D.Thu Đến],TRICH[Thưởng],TIEUCHUAN[Tiêu Chuẩn] from DANKHUNG_QLPR where NHOM='"
                    + thaydaunhay(this.cmb_nhom.SelectedValue) + "'";
                DataTable dt = this.tv.Excute_Query(strQuery);
                if (dt.Rows.Count > 0)
                {
                    // A group with no bands clears the grid instead of leaving the previous
                    // group's bands on screen.
                    this.dgv_khung.DataSource = dt;
                }
                else
                {
                    this.dgv_khung.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy thông tin dàn khung !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laynhom.
        /// </summary>
        private void laynhom()
        {
            try
            {
                // Every column of gomnhom is loaded. Only tennhom is shown, and idgn is the value
                // the other queries use.
                string strQuery = "select * from gomnhom";
                DataTable dt = this.tv.Excute_Query(strQuery);
                this.cmb_nhom.DataSource = dt;
                this.cmb_nhom.DisplayMember = "tennhom";
                // ValueMember is assigned after DataSource. From then on SelectedValue returns the
                // idgn column, not the row object.
                this.cmb_nhom.ValueMember = "idgn";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy thông tin nhóm");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laythuong_khac.
        /// </summary>
        private void laythuong_khac()
        {
            try
            {
                // Same employee lookup as the other per-employee methods. An empty grid lands in
                // the catch.
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums the employee's KHENTHUONG.SOTIENT amounts whose NGAYTHUONG lies in the
                // picked range, both ends included.
                string query = "select SUM(SOTIENT) as TONGTIENT from KHENTHUONG WHERE NHANVIEN='" + thaydaunhay(manv)
                               + "' and NGAYTHUONG between '" + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtthuongkhac.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    // A NULL sum, meaning no rewards in the range, is shown as "0".
                    if (r["TONGTIENT"].ToString() == "")
                    {
                        this.txtthuongkhac.Text = "0";
                    }
                }
                else
                {
                    this.txtthuongkhac.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy các khoản thưởng khác cho nhân viên !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The layphucapchung.
        /// </summary>
        private void layphucapchung()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // No date filter is applied. This sums every PHUCAPCODINH row for the employee
                // with kichhoat='True', so the total does not change with the picked range. The N
                // prefix makes the employee code a Unicode literal.
                string query =
                    "select SUM(SOTIENPC) as TONGTIENPC from PHUCAPCODINH where nhanvien=N'" + thaydaunhay(manv)
                    + "' and kichhoat='True'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtphucapchung.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    if (r["TONGTIENPC"].ToString() == "")
                    {
                        this.txtphucapchung.Text = "0";
                    }
                }
                else
                {
                    this.txtphucapchung.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tổng tiền phụ cấp chung !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The layphucaprieng.
        /// </summary>
        private void layphucaprieng()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Unlike the fixed allowances, extra allowances from PHUCAPTHEM only count when
                // NGAYPC falls in the range.
                string query = "select SUM(SOTIEN) as PCKHAC from PHUCAPTHEM where NGAYPC between '" + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss")
                               + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and nhanvien=N'" + thaydaunhay(manv) + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    // Same NULL-to-"0" handling as the other sums, here for the PCKHAC alias.
                    this.txtphucapkhac.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    if (r["PCKHAC"].ToString() == "")
                    {
                        this.txtphucapkhac.Text = "0";
                    }
                }
                else
                {
                    this.txtphucapkhac.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tổng tiền phụ cấp thêm !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laytienphat.
        /// </summary>
        private void laytienphat()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Sums fines in TIENPHAT whose NGAYPHAT lies in the range, for the current
                // employee.
                string query = "select SUM(SOTIENPHAT) as TIENPHAT from TIENPHAT where NGAYPHAT between '"
                               + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + thaydaunhay(manv) + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txttienphat.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    // No fines in the range yields a NULL sum, shown as "0".
                    if (r["TIENPHAT"].ToString() == "")
                    {
                        this.txttienphat.Text = "0";
                    }
                }
                else
                {
                    this.txttienphat.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tổng tiền phạt !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laytienquy.
        /// </summary>
        private void laytienquy()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Like the fixed allowances, fund contributions have no date filter. Only rows
                // with kichhoat='True' are summed.
                string query = "select SUM(SOTIENQ) as TIENQ from DONGQUY where NHANVIEN='" + thaydaunhay(manv)
                               + "' and kichhoat='True'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtdongquy.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    if (r["TIENQ"].ToString() == "")
                    {
                        this.txtdongquy.Text = "0";
                    }
                }
                else
                {
                    this.txtdongquy.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tiền đóng quỹ !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laytiendongphuc.
        /// </summary>
        private void laytiendongphuc()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Uniform deductions are limited to the range by NGAYDONGTIEN, the date the money
                // was paid.
                string query = "select SUM(SOTIENDP) as TIENDP from TRUTIENDONGPHUC where NGAYDONGTIEN between '"
                               + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + thaydaunhay(manv) + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtdongphuc.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    if (r["TIENDP"].ToString() == "")
                    {
                        this.txtdongphuc.Text = "0";
                    }
                }
                else
                {
                    this.txtdongphuc.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tiền đồng phục !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laytiendungcu.
        /// </summary>
        private void laytiendungcu()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Tool deductions are limited to the range by NGAYTRU.
                string query = "select SUM(SOTIENDC) as TIENDC from TRUTIENDUNGCU where NGAYTRU between '"
                               + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and NHANVIEN='" + thaydaunhay(manv) + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtdungcu.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    // NULL sum becomes "0", so the box always holds a number after a successful
                    // query.
                    if (r["TIENDC"].ToString() == "")
                    {
                        this.txtdungcu.Text = "0";
                    }
                }
                else
                {
                    this.txtdungcu.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tiền dụng cụ !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laytruno.
        /// </summary>
        private void laytruno()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Joins repayments (LICHSUKHACHTRA) to their debt records (LICHSUKHACHHANG_NO) on
                // IDLICHSU. The employee is taken from the debt record, and the date from the
                // repayment's NGAYTRA. Only repayments with HINHTHUCTRA='False' are summed.
                string query =
                    "select SUM(kt.SOTIEN) as TRUNO from LICHSUKHACHTRA kt, LICHSUKHACHHANG_NO kn where kn.ID=kt.IDLICHSU and kt.HINHTHUCTRA='False' and kn.NHANVIEN='"
                    + thaydaunhay(manv) + "' and kt.NGAYTRA between '" + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txttruno.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    // Same NULL-to-"0" handling, for the TRUNO alias.
                    if (r["TRUNO"].ToString() == "")
                    {
                        this.txttruno.Text = "0";
                    }
                }
                else
                {
                    this.txttruno.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tổng tiền trừ nợ !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laytientip.
        /// </summary>
        private void laytientip()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Tips are limited to the range by NGAYAPDUNG.
                string query = "select SUM(SOTIENT) as TIENTIP from TIENTIP where NHANVIEN='" + thaydaunhay(manv) + "' and NGAYAPDUNG between '" + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txttientip.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    // No tips in the range gives a NULL sum, shown as "0".
                    if (r["TIENTIP"].ToString() == "")
                    {
                        this.txttientip.Text = "0";
                    }
                }
                else
                {
                    this.txttientip.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy tiền tip !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The laytongdoanhthu.
        /// </summary>
        private void laytongdoanhthu()
        {
            // Runs only when laybophan_theonhom found both department codes. Otherwise
            // txttongdoanhthu keeps its previous text untouched.
            if (this.txtbophan1.Text != "" && this.txtbophan2.Text != "")
            {
                try
                {
                    string bophan1 = this.txtbophan1.Text.Trim().ToString();
                    string bophan2 = this.txtbophan2.Text.Trim().ToString();
                    // Revenue here is group-wide rather than per employee. It adds up invoice
                    // TONGCONG for bookings whose care employee (NVCHAMSOC) belongs to either
                    // department.
                    string query =
                        "select SUM(hd.TONGCONG) as TONGDT from DATBAN db,HOADONTINHTIEN hd,NHANVIEN nv,BOPHAN bp where db.MADB=hd.DATBAN and nv.MANV=db.NVCHAMSOC";
                    // The range is applied to the booking date db.NGAY, not the invoice. Listing
                    // the same code twice in IN, when both departments match, changes nothing.
                    query += " and nv.BOPHAN=bp.MABP and db.NGAY between '" + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '"
                             + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and bp.MABP in('" + thaydaunhay(bophan1) + "','" + thaydaunhay(bophan2) + "')";
                    DataTable dt = this.tv.Excute_Query(query);
                    if (dt.Rows.Count > 0)
                    {
                        this.txttongdoanhthu.Text = dt.Rows[0][0].ToString();
                        DataRow r = dt.Rows[0];
                        // No bookings in the range gives a NULL sum, shown as "0". That lets
                        // tinhdoanhthu_tru_phantram still parse the box.
                        if (r["TONGDT"].ToString() == "")
                        {
                            this.txttongdoanhthu.Text = "0";
                        }
                    }
                    else
                    {
                        this.txttongdoanhthu.Text = "0";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, @"Lỗi lấy tổng doanh thu trong kỳ !");
                    this.tv.ErrorLog(ex.Message);
                }
            }
        }

        // số ngày quy định

        /// <summary>
        ///     The layquydinhky.
        /// </summary>
        private void layquydinhky()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // The required day count per period is stored per employee with no date filter. If
                // several rows exist, only the first is used.
                string query = "select songay from quydinhky where nhanvien='" + thaydaunhay(manv) + "'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtsongayquydinh.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    // A missing or NULL value becomes "0". tinhtienluong then treats 0 required
                    // days as zero pay.
                    if (r["songay"].ToString() == "")
                    {
                        this.txtsongayquydinh.Text = "0";
                    }
                }
                else
                {
                    this.txtsongayquydinh.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy ngày quy định tính lương trong một kỳ !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The layngaynghi_khongluong.
        /// </summary>
        private void layngaynghi_khongluong()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Unpaid leave: sums songaynghi for leave entries in the range with
                // nghiduoctinhluong='False'. tinhtienluong does not read this box.
                string query = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + thaydaunhay(manv) + "'";
                query += " and ngaynghi between '" + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")
                         + "' and nghiduoctinhluong='False'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtnghikhongluong.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    if (r["TOTALL"].ToString() == "")
                    {
                        this.txtnghikhongluong.Text = "0";
                    }
                }
                else
                {
                    this.txtnghikhongluong.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy ngày nghỉ không lương !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The layngaynghi_tinhluong.
        /// </summary>
        private void layngaynghi_tinhluong()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Paid leave is the same query with nghiduoctinhluong='True'. tinhtienluong adds
                // this count to the worked days.
                string query = "select SUM(songaynghi) as TOTALL from LICHNGHI where nhanvien=N'" + thaydaunhay(manv) + "'";
                query += " and ngaynghi between '" + this.dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + this.dtto.Value.ToString("MM/dd/yyyy HH:mm:ss")
                         + "' and nghiduoctinhluong='True'";
                DataTable dt = this.tv.Excute_Query(query);
                if (dt.Rows.Count > 0)
                {
                    this.txtnghitinhluong.Text = dt.Rows[0][0].ToString();
                    DataRow r = dt.Rows[0];
                    // NULL from no leave in the range becomes "0", which satisfies tinhtienluong's
                    // non-empty check.
                    if (r["TOTALL"].ToString() == "")
                    {
                        this.txtnghitinhluong.Text = "0";
                    }
                }
                else
                {
                    this.txtnghitinhluong.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Lỗi lấy ngày nghỉ được tính lương !");
                this.tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        ///     The tinhdoanhthu_tru_phantram.
        /// </summary>
        private void tinhdoanhthu_tru_phantram()
        {
            // Both boxes must hold text. txttongdoanhthu is filled by laytongdoanhthu, and
            // txttruphantram is typed in as a percent.
            if (this.txttongdoanhthu.Text != "" && this.txttruphantram.Text != "")
            {
                try
                {
                    // Trim strips commas only at the ends of the text. Anything left is parsed by
                    // double.Parse under the current culture.
                    double tongdoanhthu = double.Parse(this.txttongdoanhthu.Text.Trim(new[] { ',' }));
                    double phantram = double.Parse(this.txttruphantram.Text.Trim());
                    double sotien = 0;
                    // Removes the percent share and rounds to whole units. Math.Round's default
                    // rounds halves to the even neighbour. With revenue 50000000 and 10 percent:
                    // 50000000 - 5000000 = 45000000.
                    sotien += Math.Round(tongdoanhthu - tongdoanhthu * phantram / 100, 0);
                    this.txtdoanhthuconlai.Text = sotien.ToString();
                }
                catch (Exception ex)
                {
                    // Unlike the fetch methods, errors here are only shown, not logged.
                    // txtdoanhthuconlai keeps its old value.
                    MessageBoxEx.Show(ex.Message, @"Lỗi tính tiền trích phần trăm !");
                }
            }
        }

        /// <summary>
        ///     The tinhmucluong.
        /// </summary>
        private void tinhmucluong()
        {
            // Needs the remaining revenue from tinhdoanhthu_tru_phantram. If that box is empty,
            // the band outputs are left as they were.
            if (this.txtdoanhthuconlai.Text != "")
            {
                try
                {
                    // The select order fixes the indexes used below: 0 is TRICH (bonus), 1 is
                    // MUCLUONG (level) and 2 is TIEUCHUAN (standard).
                    string strQuery =
                        "select TRICH,MUCLUONG,TIEUCHUAN,DTFROM,DTTO from DANKHUNG_QLPR where NHOM='"
                        + thaydaunhay(this.cmb_nhom.SelectedValue) + "'";
                    DataTable dt = this.tv.Excute_Query(strQuery);
                    double doanhthu = double.Parse(this.txtdoanhthuconlai.Text.Trim(new[] { ',' }));
                    // Each band is half-open, from DTFROM inclusive to DTTO exclusive. With bands
                    // 30000000–45000000 and 45000000–60000000, a revenue of 45000000 matches only
                    // the second band, since 45000000 < 45000000 fails for the first.
                    string filter = "DTFROM <= " + doanhthu + " AND " + doanhthu + "< DTTO";
                    DataRow[] drow = dt.Select(filter);
                    double thuong = 0;
                    double luong = 0;
                    double tieuchuan = 0;
                    // Every matching row is added in. If bands overlap, their values sum; if none
                    // match, all three outputs become 0.
                    for (int i = 0; i < drow.Length; i++)
                    {
                        thuong += double.Parse(drow[i][0].ToString());
                        luong += double.Parse(drow[i][1].ToString());
                        tieuchuan += double.Parse(drow[i][2].ToString());
                    }

                    // These three boxes feed later steps. tinhtienluong reads txtmucluong as the
                    // salary level.
                    this.txtthuongkhung.Text = thuong.ToString();
                    this.txtmucluong.Text = luong.ToString();
                    this.txttieuchuan_dankhung.Text = tieuchuan.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, @"Lỗi lấy mức lương,thưởng,tiêu chuẩn !");
                }
            }
        }

        /// <summary>
        ///     The tinhtienluong.
        /// </summary>
        private void tinhtienluong()
        {
            // txtmucluong is not in this check. If it is empty, double.Parse throws below and the
            // catch shows the message.
            if (this.txtsongayquydinh.Text != "" && this.txtngaycong.Text != "" && this.txtnghitinhluong.Text != "")
            {
                try
                {
                    double tongngaycong = 0;
                    double ngaycong = double.Parse(this.txtngaycong.Text.ToString());
                    double nghitinhluong = double.Parse(this.txtnghitinhluong.Text.ToString());
                    // Counted days are worked days plus paid leave days. Unpaid leave does not
                    // enter this sum.
                    tongngaycong += ngaycong + nghitinhluong;
                    this.txttongngaycong.Text = tongngaycong.ToString();
                    double songayquydinh = double.Parse(this.txtsongayquydinh.Text.ToString());
                    double mucluong = double.Parse(this.txtmucluong.Text.Trim(new[] { ',' }));
                    // The total is parsed back from the box it was just written to. The formula
                    // below therefore uses the same value the user sees.
                    double ttngaycong = double.Parse(this.txttongngaycong.Text.ToString());
                    double tongtien = 0;
                    // Salary is the band level divided by the required days, times the days
                    // counted. With a level of 6000000, 26 required days, 24 worked days and 2
                    // paid leave days, the pay is 6000000 / 26 * 26 = 6000000. Dividing by 0
                    // required days would give Infinity or NaN rather than an exception, so the
                    // pay stays 0 then.
                    tongtien += songayquydinh > 0 ? Math.Round(mucluong / songayquydinh * ttngaycong, 0) : 0;
                    // The result is shown as a plain number, with no grouping separators.
                    this.txttienluong.Text = tongtien.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, @"Lỗi tính tiền lương cho nhân viên !");
                }
            }
        }
        #endregion
    }
}
