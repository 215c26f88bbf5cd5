/*
 * Edits one row of xemnhom_khung through a small dialog, keyed by the hidden txtid. On load, the
 * group combo holds only the row's current group, found by joining gomnhom on nhom. The date
 * picker gets the stored ngayxep. Opening the drop-down swaps in every group. Saving writes the
 * chosen group, the date, a local timestamp and both checkbox flags in one UPDATE, then closes the
 * form. txtid must be filled before Load, because both loaders read it. The checkboxes are not
 * loaded here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public class frmsuanhom_khung : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One helper per form instance; both loaders and the update all go through it.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmsuanhom_khung()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds every gomnhom row, showing tennhom and keeping idgn as the value. An empty table
        /// makes SelectedIndex = 0 throw, so the catch shows the error box.
        /// </summary>
        void layloaiphucap_all()
        {
            try
            {
                string sql = "select * from gomnhom";
                DataTable dt = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tennhom";
                cmb_loaipc.ValueMember = "idgn";
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhóm");
            }
        }
        void layloaiphucap()
        {
            try
            {
                // Doubling single quotes keeps the id inside the SQL literal, e.g. a'b becomes
                // a''b. If no row matches, the empty result makes SelectedIndex = 0 throw, and the
                // error box appears.
                string sql = "select n.idgn,n.tennhom from gomnhom n,xemnhom_khung x where n.idgn=x.nhom and x.idxn='" + txtid.Text.Replace("'", "''") + "'";
                DataTable dt = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tennhom";
                cmb_loaipc.ValueMember = "idgn";
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhóm");
            }
        }
        void layngay()
        {
            try
            {
                // Any failure is swallowed, so the picker keeps whatever value it already had.
                tv.LayDatetime("select ngayxep from xemnhom_khung where idxn='" + txtid.Text.Replace("'", "''") + "'", dt_ngay, 0);
            }
            catch (Exception) { }
        }

        private void frmsuanhom_khung_Load(object sender, EventArgs e)
        {
            // The group loads first, then the date. Both filter on txtid.Text.
            layloaiphucap();
            layngay();
        }

        private void cmb_loaipc_DropDown(object sender, EventArgs e)
        {
            // Every drop-down reloads all groups from gomnhom, replacing the single current-group
            // row; the current selection is restored after the reload.
            object chon = cmb_loaipc.SelectedValue;
            layloaiphucap_all();
            if (chon != null) cmb_loaipc.SelectedValue = chon;
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            try
            {
                string ck, ck2;
                ck = chk_aptieuchuan.Checked == true ? "True" : "False";
                ck2 = chk_kymoi.Checked == true ? "True" : "False";
                // Convert.ToString turns a null selection into an empty string. The date is
                // written month-first, though the picker shows it day-first.
                string sql = "update xemnhom_khung set nhom='" + Convert.ToString(cmb_loaipc.SelectedValue).Replace("'", "''") + "',ngayxep='" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',";
                // Flags are stored as the text True or False. hethong takes the local clock at the
                // moment of saving.
                sql += " hethong='" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',aptieuchuan=N'" + ck.ToString() + "',chophepky=N'" + ck2.ToString() + "' where idxn='" + txtid.Text.Replace("'", "''") + "'";
                tv.Excute_NonQuery(sql);
                // Reached only when the update did not throw. On failure the dialog stays open
                // after the error is shown and logged.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi sửa thông tin");
                tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_loaipc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txttennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chk_aptieuchuan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_kymoi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 162);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(462, 23);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 108;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(354, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 1;
            // 
            // label_thongbao
            // 
            this.label_thongbao.BackColor = System.Drawing.Color.Transparent;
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
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(286, 126);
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
            this.cmb_loaipc.Location = new System.Drawing.Point(95, 40);
            this.cmb_loaipc.Name = "cmb_loaipc";
            this.cmb_loaipc.Size = new System.Drawing.Size(292, 20);
            this.cmb_loaipc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_loaipc.TabIndex = 101;
            this.cmb_loaipc.DropDown += new System.EventHandler(this.cmb_loaipc_DropDown);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(35, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 99;
            this.labelX1.Text = "Nhân Viên";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(54, 37);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 23);
            this.labelX4.TabIndex = 100;
            this.labelX4.Text = "Nhóm";
            // 
            // dt_ngay
            // 
            this.dt_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngay.ButtonDropDown.Visible = true;
            this.dt_ngay.CustomFormat = "dd/MM/yyyy";
            this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngay.IsPopupCalendarOpen = false;
            this.dt_ngay.Location = new System.Drawing.Point(94, 66);
            this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngay.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.DisplayMonth = new System.DateTime(2013, 9, 1, 0, 0, 0, 0);
            this.dt_ngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngay.Name = "dt_ngay";
            this.dt_ngay.Size = new System.Drawing.Size(293, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 107;
            // 
            // txttennv
            // 
            this.txttennv.Border.Class = "TextBoxBorder";
            this.txttennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttennv.Location = new System.Drawing.Point(94, 14);
            this.txttennv.Name = "txttennv";
            this.txttennv.ReadOnly = true;
            this.txttennv.Size = new System.Drawing.Size(292, 20);
            this.txttennv.TabIndex = 104;
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(194, 126);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 106;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(54, 68);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(36, 17);
            this.labelX2.TabIndex = 102;
            this.labelX2.Text = "Ngày";
            // 
            // chk_aptieuchuan
            // 
            this.chk_aptieuchuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_aptieuchuan.Location = new System.Drawing.Point(94, 92);
            this.chk_aptieuchuan.Name = "chk_aptieuchuan";
            this.chk_aptieuchuan.Size = new System.Drawing.Size(100, 23);
            this.chk_aptieuchuan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_aptieuchuan.TabIndex = 110;
            this.chk_aptieuchuan.Text = "Có Tiêu Chuẩn";
            // 
            // chk_kymoi
            // 
            this.chk_kymoi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_kymoi.Location = new System.Drawing.Point(226, 92);
            this.chk_kymoi.Name = "chk_kymoi";
            this.chk_kymoi.Size = new System.Drawing.Size(117, 23);
            this.chk_kymoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_kymoi.TabIndex = 111;
            this.chk_kymoi.Text = "Cho Phép Ký Mời";
            // 
            // frmsuanhom_khung
            // 
            this.ClientSize = new System.Drawing.Size(462, 185);
            this.Controls.Add(this.chk_kymoi);
            this.Controls.Add(this.chk_aptieuchuan);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.cmb_loaipc);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.txttennv);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.labelX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsuanhom_khung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            this.Load += new System.EventHandler(this.frmsuanhom_khung_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        /// <summary>
        /// Hidden. Its text is the xemnhom_khung key that every query here filters on.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_loaipc;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        public DevComponents.DotNetBar.Controls.TextBoxX txttennv;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_aptieuchuan;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_kymoi;
    }
}
