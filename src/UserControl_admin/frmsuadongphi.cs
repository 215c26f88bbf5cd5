/*
 * Edits one existing dongquy row, picked by the hidden txtid box, which callers must fill before
 * the form loads. Load binds the combo to the quy row already linked to that record, then reads
 * that quy's sotienq into the amount box and the stored date into dt_ngay. Opening the combo lists
 * every quy row while keeping the selection, and committing a new choice reloads the amount.
 * Saving checks the amount, runs one UPDATE through tv and closes the form; failures show a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public class frmsuadongphi : OfficeForm
    {
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_xacnhan;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_loaipc;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        public DevComponents.DotNetBar.Controls.TextBoxX txttennv; // tên nhân viên
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// One helper instance serves every query, update and error log call in this form.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        private System.ComponentModel.IContainer components = null;
        public frmsuadongphi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: laysotien reads cmb_loaipc.SelectedValue, so the combo must be bound
        /// first.
        /// </summary>
        private void frmsuadongphi_Load(object sender, EventArgs e)
        {
            layloaiphucap();
            laysotien();
            layngay();
        }
        // chuẩn hóa giá trị đưa vào câu lệnh sql
        string giatrisql(object giatri)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; a null object becomes an empty string.
            return Convert.ToString(giatri).Replace("'", "''");
        }
        private void layloaiphucap_all()
        {
            try
            {
                // Rebinding the data source and forcing index 0 both reset the selection, so the
                // current value is saved here and restored below.
                object chon_cu = cmb_loaipc.SelectedValue;
                string sql = "select * from quy";
                DataTable dt = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tenquy";
                cmb_loaipc.ValueMember = "idtq";
                // Throws if quy has no rows; the catch shows the error and the old value is not
                // restored.
                cmb_loaipc.SelectedIndex = 0;
                if (chon_cu != null)
                    cmb_loaipc.SelectedValue = chon_cu;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Lỗi lấy loại quỹ");
            }
        }
        // Load loại quỹ của nhân viên
        private void layloaiphucap()
        {
            try
            {
                // The join keeps only the quy linked to this dongquy record; if none match,
                // setting SelectedIndex to 0 throws and the message box appears.
                string csql = "select l.idtq,l.tenquy from quy l,dongquy pc where pc.loaiquy=l.idtq and pc.iddq='" + giatrisql(txtid.Text) + "'";
                DataTable dt = tv.Excute_Query(csql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tenquy";
                cmb_loaipc.ValueMember = "idtq";
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Lỗi lấy loại quỹ");

            }
        }
        private void laysotien()
        {
            try
            {
                // No matching quy writes "0" instead of leaving the old amount; either assignment
                // raises the TextChanged formatter.
                string csql = "select sotienq from quy where idtq='" + giatrisql(cmb_loaipc.SelectedValue) + "'";
                DataTable dt = tv.Excute_Query(csql);
                if (dt.Rows.Count > 0)
                    txtsotien.Text = dt.Rows[0][0].ToString();
                else
                    txtsotien.Text = "0";

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Lỗi lấy số tiền quỹ");
            }
        }

        // Load ngày đóng quỹ
        private void layngay()
        {
            try
            {
                // Any failure is ignored, so dt_ngay keeps whatever value it had.
                tv.LayDatetime("select ngaydongq from dongquy where iddq='" + giatrisql(txtid.Text) + "'", dt_ngay, 0);
            }
            catch (Exception)
            {
            }
        }
        // kiểm tra giá trị nhập
        string kiemtra_giatrinhap()
        {
            // Returns "ok" when valid, otherwise the collected messages, each starting on a new
            // line.
            string errot = "";
            if (txtsotien.Text == "") // số tiền
            {
                errot += "\n Số tiền không được bỏ trống !";
            }
            else
            {
                double tiendong; // lấy số tiền đóng
                // Trim(',') strips only leading and trailing commas; inner group separators such
                // as those in "1,500,000" are accepted by double parsing under the current
                // culture. Unparsable, zero or negative text like "-5" all get the same message.
                if (!Double.TryParse(txtsotien.Text.Trim(','), out tiendong) || tiendong <= 0) // nếu số tiền không lớn hơn 0
                {
                    errot += "\n Số tiền phải lớn hơn 0 !";
                }
            }
            if (errot.Length > 0)
            {
                return errot;
            }
            else
            {
                return "ok";
            }
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kiemtra_loi = kiemtra_giatrinhap();
            if (kiemtra_loi != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtra_loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    string chon = chk_xacnhan.Checked == true ? "True" : "False";
                    double tiendong = Double.Parse(txtsotien.Text.Trim(',')); // lấy số tiền đóng
                    // tiendong is concatenated in the current culture's number format, and both
                    // dates are written as month/day/year text; hethong records the save time.
                    string sql2 = "update dongquy set " + "loaiquy='" + giatrisql(cmb_loaipc.SelectedValue) + "'," + "sotienq='" + tiendong + "',";
                    sql2 += " ngaydongq='" + dt_ngay.Value.ToString("MM/dd/yyyy") + "'," + "hethong='" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") +
                        "',kichhoat=N'" + chon.ToString() + "' where iddq='" + giatrisql(txtid.Text) + "'";
                    tv.Excute_NonQuery(sql2);

                    // The form closes only after the update returns; on an exception it stays open
                    // with its values and the message also goes to ErrorLog.
                    this.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Lỗi sửa thông tin");
                    tv.ErrorLog(er.Message);

                }
            }
        }
        private void cmb_loaipc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laysotien();
        }

        /// <summary>
        /// Assigning txtsotien.Text below raises TextChanged again; this flag makes that nested
        /// call only reset itself and move the caret instead of reformatting again.
        /// </summary>
        public bool _fSetText = true;
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (this._fSetText)
                {
                    var sMoney = txtsotien.Text;
                    if (string.IsNullOrEmpty(sMoney))
                        return;
                    var dizzyDotIndex = sMoney.IndexOf('.');
                    if (dizzyDotIndex != -1)
                    {
                        // Reformatting would drop a trailing dot or a ".0" tail, so such text is
                        // left as is, e.g. "12." stays "12.".
                        if (dizzyDotIndex == sMoney.Length - 1 || sMoney.Substring(dizzyDotIndex + 1) == "0") return;
                        var reserveOdd = sMoney.Substring(dizzyDotIndex + 1, 1); // so tien phia sau dau phay .
                    }
                    double value = Double.Parse(txtsotien.Text.Trim(',')); // lấy số tiền
                    _fSetText = false;
                    // The format adds group separators, at least two integer digits and up to two
                    // decimals; e.g. 1500000.5 becomes "1,500,000.5" under a comma-grouping
                    // culture.
                    txtsotien.Text = value.ToString("0,00.##");
                }
                else
                {
                    this._fSetText = true;
                    this.txtsotien.Select(this.txtsotien.TextLength, 0);
                }
            }
            catch (Exception er)
            {
                // Reached when the text does not parse; the box keeps its text and the flag stays
                // true.
                MessageBox.Show(er.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Until opened the list holds only the linked quy; each opening reloads all quy rows so
        /// another can be chosen.
        /// </summary>
        private void cmb_loaipc_DropDown(object sender, EventArgs e)
        {
            layloaiphucap_all();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load, the combo's DropDown and SelectionChangeCommitted, the amount box's
        /// TextChanged and the save Click. txtsotien is read-only and txtid hidden, so only code
        /// fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_xacnhan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_loaipc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txttennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_xacnhan
            // 
            this.chk_xacnhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_xacnhan.Location = new System.Drawing.Point(267, 88);
            this.chk_xacnhan.Name = "chk_xacnhan";
            this.chk_xacnhan.Size = new System.Drawing.Size(119, 19);
            this.chk_xacnhan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_xacnhan.TabIndex = 110;
            this.chk_xacnhan.Text = "Xác Nhận";
            // 
            // groupPanel1
            // 
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 152);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(458, 23);
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 108;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(350, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 1;
            // 
            // label_thongbao
            // 
            this.label_thongbao.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.label_thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_thongbao.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_thongbao.ForeColor = System.Drawing.Color.Red;
            this.label_thongbao.Location = new System.Drawing.Point(0, 0);
            this.label_thongbao.Name = "label_thongbao";
            this.label_thongbao.Size = new System.Drawing.Size(186, 17);
            this.label_thongbao.TabIndex = 0;
            // 
            // txtid
            // 
            // 
            // 
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(284, 119);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(100, 20);
            this.txtid.TabIndex = 109;
            this.txtid.Visible = false;
            // 
            // cmb_loaipc
            // 
            this.cmb_loaipc.DisplayMember = "Text";
            this.cmb_loaipc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_loaipc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_loaipc.FormattingEnabled = true;
            this.cmb_loaipc.ItemHeight = 14;
            this.cmb_loaipc.Location = new System.Drawing.Point(95, 36);
            this.cmb_loaipc.Name = "cmb_loaipc";
            this.cmb_loaipc.Size = new System.Drawing.Size(292, 20);
            this.cmb_loaipc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_loaipc.TabIndex = 101;
            this.cmb_loaipc.DropDown += new System.EventHandler(this.cmb_loaipc_DropDown);
            this.cmb_loaipc.SelectionChangeCommitted += new System.EventHandler(this.cmb_loaipc_SelectionChangeCommitted);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(35, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 99;
            this.labelX1.Text = "Nhân Viên";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(62, 34);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(28, 23);
            this.labelX4.TabIndex = 100;
            this.labelX4.Text = "Quỹ";
            // 
            // dt_ngay
            // 
            // 
            // 
            // 
            this.dt_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngay.ButtonDropDown.Visible = true;
            this.dt_ngay.CustomFormat = "dd/MM/yyyy";
            this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngay.IsPopupCalendarOpen = false;
            this.dt_ngay.Location = new System.Drawing.Point(94, 88);
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.DisplayMonth = new DateTime(2013, 9, 1, 0, 0, 0, 0);
            this.dt_ngay.MonthCalendar.MarkedDates = new DateTime[0];
            this.dt_ngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngay.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dt_ngay.Name = "dt_ngay";
            this.dt_ngay.Size = new System.Drawing.Size(158, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 107;
            // 
            // txttennv
            // 
            // 
            // 
            // 
            this.txttennv.Border.Class = "TextBoxBorder";
            this.txttennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttennv.Location = new System.Drawing.Point(94, 10);
            this.txttennv.Name = "txttennv";
            this.txttennv.ReadOnly = true;
            this.txttennv.Size = new System.Drawing.Size(292, 20);
            this.txttennv.TabIndex = 104;
            // 
            // txtsotien
            // 
            // 
            // 
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(95, 62);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.ReadOnly = true;
            this.txtsotien.Size = new System.Drawing.Size(292, 20);
            this.txtsotien.TabIndex = 105;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(192, 119);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 106;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(44, 63);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(46, 17);
            this.labelX8.TabIndex = 103;
            this.labelX8.Text = "Số Tiền";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(27, 89);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(63, 17);
            this.labelX2.TabIndex = 102;
            this.labelX2.Text = "Ngày Đóng";
            // 
            // frmsuadongphi
            // 
            this.ClientSize = new System.Drawing.Size(458, 175);
            this.Controls.Add(this.chk_xacnhan);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.cmb_loaipc);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.txttennv);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsuadongphi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            this.Load += new System.EventHandler(this.frmsuadongphi_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
