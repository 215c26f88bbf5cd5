/*
 * Shows rows of the LICHNGHI table, joined to NHANVIEN and bophan, in a read-only grid. It lets
 * the user delete the selected row or open frmthemlich to add one. Every filter control's change
 * event funnels into locdulieu, which picks one of six query builders from two choices: a date
 * mode (single calendar day, or the dt_tu..dt_den range) and a scope (one department, one
 * employee, or everyone). Each builder concatenates a SELECT text, passes it to tv.Excute_Query
 * and binds the returned table to dgv_all, or clears the grid when the table is empty. Nothing is
 * queried until both a mode and a scope are ticked.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;

using System.Data;

namespace BralaLio.Admin
{
    public class frmlichnghi : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnxoa;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbophan;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_theothang;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_theongay;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_nhanvien;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_bophan;
        /// <summary>
        /// txthotennv and txtmanv are public but read-only in the designer, so GetValue is the only
        /// code here that fills them.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_all;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_toanbo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_den;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tu;
        /// <summary>
        /// Hidden text box whose Text is passed to frmthemlich and written to history by the add
        /// handler; this class never assigns it, so its value has to be set from outside.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txttaikhoan;
        /// <summary>
        /// Account value read only by the delete handler's history entry; this class never assigns
        /// it, and if it is still null the ToString call there throws after the row is already
        /// deleted, which the catch then reports.
        /// </summary>
        public string frmxeplich_taikhoan;
        /// <summary>
        /// One instance shared by every query, delete and history call on this form.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        public frmlichnghi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing is
        /// true, then the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the handlers wired here are the form's only entry points. No Checked
        /// value is set, so both date-mode boxes and all three scope options start unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnxoa = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgv_all = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txttaikhoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dt_den = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_tu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbbophan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rdb_nhanvien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdb_toanbo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdb_bophan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_theothang = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_theongay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_all)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tu)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnxoa
            // 
            this.btnxoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxoa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxoa.Location = new System.Drawing.Point(85, 0);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(75, 23);
            this.btnxoa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnxoa.TabIndex = 0;
            this.btnxoa.Text = "Xoá";
            this.btnxoa.Click += new System.EventHandler(this.btnxoa_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.groupBox4);
            this.groupPanel3.Controls.Add(this.groupBox1);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point(0, 29);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(1052, 575);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 10;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.dgv_all);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(276, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(770, 569);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // dgv_all
            // 
            this.dgv_all.AllowUserToAddRows = false;
            this.dgv_all.AllowUserToDeleteRows = false;
            this.dgv_all.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_all.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_all.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_all.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_all.EnableHeadersVisualStyles = false;
            this.dgv_all.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_all.Location = new System.Drawing.Point(3, 16);
            this.dgv_all.Name = "dgv_all";
            this.dgv_all.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_all.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_all.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_all.Size = new System.Drawing.Size(764, 550);
            this.dgv_all.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 569);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.monthCalendar1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 281);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(270, 285);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(10, 10);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.ShowWeekNumbers = true;
            this.monthCalendar1.TabIndex = 10;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txttaikhoan);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.dt_den);
            this.groupBox2.Controls.Add(this.dt_tu);
            this.groupBox2.Controls.Add(this.txthotennv);
            this.groupBox2.Controls.Add(this.txtmanv);
            this.groupBox2.Controls.Add(this.cmbbophan);
            this.groupBox2.Controls.Add(this.rdb_nhanvien);
            this.groupBox2.Controls.Add(this.rdb_toanbo);
            this.groupBox2.Controls.Add(this.rdb_bophan);
            this.groupBox2.Controls.Add(this.chk_theothang);
            this.groupBox2.Controls.Add(this.chk_theongay);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 265);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // txttaikhoan
            // 
            this.txttaikhoan.Border.Class = "TextBoxBorder";
            this.txttaikhoan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttaikhoan.Location = new System.Drawing.Point(156, 66);
            this.txttaikhoan.Name = "txttaikhoan";
            this.txttaikhoan.Size = new System.Drawing.Size(100, 20);
            this.txttaikhoan.TabIndex = 87;
            this.txttaikhoan.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(132, 39);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(18, 19);
            this.labelX1.TabIndex = 86;
            this.labelX1.Text = "=>";
            // 
            // dt_den
            // 
            this.dt_den.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_den.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_den.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_den.ButtonDropDown.Visible = true;
            this.dt_den.CustomFormat = "dd/MM/yyyy";
            this.dt_den.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_den.IsPopupCalendarOpen = false;
            this.dt_den.Location = new System.Drawing.Point(156, 39);
            this.dt_den.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_den.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_den.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_den.MonthCalendar.ClearButtonVisible = true;
            this.dt_den.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_den.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_den.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_den.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_den.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_den.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_den.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_den.MonthCalendar.DisplayMonth = new System.DateTime(2013, 9, 1, 0, 0, 0, 0);
            this.dt_den.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_den.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_den.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_den.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_den.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_den.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_den.MonthCalendar.TodayButtonVisible = true;
            this.dt_den.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_den.Name = "dt_den";
            this.dt_den.Size = new System.Drawing.Size(102, 20);
            this.dt_den.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_den.TabIndex = 85;
            this.dt_den.ValueChanged += new System.EventHandler(this.dt_den_ValueChanged);
            // 
            // dt_tu
            // 
            this.dt_tu.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tu.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_tu.ButtonDropDown.Visible = true;
            this.dt_tu.CustomFormat = "dd/MM/yyyy";
            this.dt_tu.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_tu.IsPopupCalendarOpen = false;
            this.dt_tu.Location = new System.Drawing.Point(21, 39);
            this.dt_tu.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_tu.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tu.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tu.MonthCalendar.ClearButtonVisible = true;
            this.dt_tu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tu.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_tu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tu.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tu.MonthCalendar.DisplayMonth = new System.DateTime(2013, 9, 1, 0, 0, 0, 0);
            this.dt_tu.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_tu.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_tu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_tu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tu.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tu.MonthCalendar.TodayButtonVisible = true;
            this.dt_tu.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_tu.Name = "dt_tu";
            this.dt_tu.Size = new System.Drawing.Size(105, 20);
            this.dt_tu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_tu.TabIndex = 85;
            this.dt_tu.ValueChanged += new System.EventHandler(this.dt_tu_ValueChanged);
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(37, 232);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(222, 20);
            this.txthotennv.TabIndex = 84;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(37, 206);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(221, 20);
            this.txtmanv.TabIndex = 83;
            this.txtmanv.TextChanged += new System.EventHandler(this.txtmanv_TextChanged);
            this.txtmanv.DoubleClick += new System.EventHandler(this.txtmanv_DoubleClick);
            // 
            // cmbbophan
            // 
            this.cmbbophan.DisplayMember = "Text";
            this.cmbbophan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbbophan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbophan.FormattingEnabled = true;
            this.cmbbophan.ItemHeight = 14;
            this.cmbbophan.Location = new System.Drawing.Point(37, 154);
            this.cmbbophan.Name = "cmbbophan";
            this.cmbbophan.Size = new System.Drawing.Size(222, 20);
            this.cmbbophan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbbophan.TabIndex = 8;
            this.cmbbophan.SelectionChangeCommitted += new System.EventHandler(this.cmbbophan_SelectionChangeCommitted);
            // 
            // rdb_nhanvien
            // 
            this.rdb_nhanvien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdb_nhanvien.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdb_nhanvien.Location = new System.Drawing.Point(18, 180);
            this.rdb_nhanvien.Name = "rdb_nhanvien";
            this.rdb_nhanvien.Size = new System.Drawing.Size(100, 23);
            this.rdb_nhanvien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdb_nhanvien.TabIndex = 0;
            this.rdb_nhanvien.Text = "Từng Nhân Viên";
            this.rdb_nhanvien.CheckedChanged += new System.EventHandler(this.rdb_nhanvien_CheckedChanged);
            // 
            // rdb_toanbo
            // 
            this.rdb_toanbo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdb_toanbo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdb_toanbo.Location = new System.Drawing.Point(18, 97);
            this.rdb_toanbo.Name = "rdb_toanbo";
            this.rdb_toanbo.Size = new System.Drawing.Size(120, 23);
            this.rdb_toanbo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdb_toanbo.TabIndex = 0;
            this.rdb_toanbo.Text = "Toàn Bộ Nhân Viên";
            this.rdb_toanbo.CheckedChanged += new System.EventHandler(this.rdb_toanbo_CheckedChanged);
            // 
            // rdb_bophan
            // 
            this.rdb_bophan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdb_bophan.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdb_bophan.Location = new System.Drawing.Point(18, 125);
            this.rdb_bophan.Name = "rdb_bophan";
            this.rdb_bophan.Size = new System.Drawing.Size(100, 23);
            this.rdb_bophan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdb_bophan.TabIndex = 0;
            this.rdb_bophan.Text = "Theo Bộ Phận";
            this.rdb_bophan.CheckedChanged += new System.EventHandler(this.rdb_bophan_CheckedChanged);
            // 
            // chk_theothang
            // 
            this.chk_theothang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_theothang.Location = new System.Drawing.Point(18, 12);
            this.chk_theothang.Name = "chk_theothang";
            this.chk_theothang.Size = new System.Drawing.Size(120, 23);
            this.chk_theothang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_theothang.TabIndex = 0;
            this.chk_theothang.Text = "Từ Ngày-Đến Ngày";
            this.chk_theothang.CheckedChanged += new System.EventHandler(this.chk_theothang_CheckedChanged);
            // 
            // chk_theongay
            // 
            this.chk_theongay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_theongay.Location = new System.Drawing.Point(18, 68);
            this.chk_theongay.Name = "chk_theongay";
            this.chk_theongay.Size = new System.Drawing.Size(100, 23);
            this.chk_theongay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_theongay.TabIndex = 0;
            this.chk_theongay.Text = "Xem Theo Ngày";
            this.chk_theongay.CheckedChanged += new System.EventHandler(this.chk_theongay_CheckedChanged);
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Location = new System.Drawing.Point(7, 0);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(75, 23);
            this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthem.TabIndex = 0;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnxoa);
            this.groupPanel1.Controls.Add(this.btnthem);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1052, 29);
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
            this.groupPanel1.TabIndex = 9;
            // 
            // frmlichnghi
            // 
            this.ClientSize = new System.Drawing.Size(1052, 604);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmlichnghi";
            this.Text = "frmlichnghi";
            this.Load += new System.EventHandler(this.frmlichnghi_Load);
            this.groupPanel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_all)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tu)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Turns any value into text and doubles each single quote, so a'b becomes a''b and stays
        /// inside the quoted SQL literal it is pasted into; a null value becomes an empty string
        /// through Convert.ToString.
        /// </summary>
        private static string chuoisql(object giatri)
        {
            return Convert.ToString(giatri).Replace("'", "''");
        }

        /// <summary>
        /// laybophan runs first so the department list exists; setting the two pickers then raises
        /// their ValueChanged, but locdulieu does nothing yet because no date mode is ticked.
        /// </summary>
        private void frmlichnghi_Load(object sender, EventArgs e)
        { 
            laybophan();
            dt_den.Value=DateTime.Today;
            dt_tu.Value=DateTime.Today;
        }
        /// <summary>
        /// MaxSelectionCount is 1, so e.Start is the one chosen day; the day-mode builders reread
        /// monthCalendar1.SelectionStart themselves.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            string NgayHT_String = e.Start.ToString("MM/dd/yyyy");
            DateTime NgayHT = DateTime.ParseExact(NgayHT_String, "MM/dd/yyyy",null);
            locdulieu();
        }
         /// <summary>
         /// Loads every bophan row into cmbbophan, showing tenbp and keeping mabp as SelectedValue
         /// for the department queries. SelectedIndex = 0 throws on an empty table, which lands in
         /// the catch; setting it in code does not raise SelectionChangeCommitted, so no query runs
         /// here.
         /// </summary>
         private void laybophan()
        {
            try
            {
                string tv1 = "select * from bophan";
                DataTable t = tv.Excute_Query(tv1);
                cmbbophan.DataSource = t;
                cmbbophan.DisplayMember = "tenbp";
                cmbbophan.ValueMember = "mabp";
                cmbbophan.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy bộ phận");
            } 
        }
        /// <summary>
        /// Day mode, one employee: matches rows whose NGAYNGHI day, month and year parts equal the
        /// calendar selection, for the MANV in txtmanv. While txtmanv is still empty the filter is
        /// MANV = N'', so the grid is cleared unless such a row exists.
        /// </summary>
        private void laydulieutheonhanvien_ngay()
        {
            try
            {
                // Formatting with MM/dd/yyyy and parsing back with the same pattern keeps only the
                // date part. Day, Month and Year are then compared as quoted numbers without
                // leading zeros, so the 5th goes in as '5', not '05'.
                string NgayHT_String = monthCalendar1.SelectionStart.ToString("MM/dd/yyyy");
                DateTime NgayHT = DateTime.ParseExact(NgayHT_String, "MM/dd/yyyy", null);
                // idl must stay the first selected column because btnxoa_Click deletes by
                // Cells[0]. Style 103 renders the date as dd/mm/yyyy text, and the CASE turns the
                // nghiduoctinhluong flag into one of two labels.
                string tv1 = @"select distinct ln.idl[ID],bp.tenbp[Bộ Phận],nv.HOTENNV[Nhân Viên],convert(nvarchar,ln.NGAYNGHI,103) as[Ngày Nghỉ],ln.LYDONGHI[Lý Do],ln.songaynghi[Số Ngày Nghỉ],'Ghi Chú'=case when ln.nghiduoctinhluong='True' then N'Được Tính Ngày Công' else N'Không Tính Ngày Công' end";
                tv1 += " from NHANVIEN nv,LICHNGHI ln,bophan bp where bp.mabp=nv.bophan and ln.NHANVIEN=nv.MANV and nv.MANV=N'" + chuoisql(txtmanv.Text)+ "' and day(ln.ngaynghi)='" +NgayHT.Day.ToString()+ "' and month(ln.ngaynghi)='" +NgayHT.Month.ToString()+ "' and year(ln.ngaynghi)=N'" +NgayHT.Year.ToString()+"'";
                DataTable t = tv.Excute_Query(tv1);
                if (t.Rows.Count > 0)
                {
                    dgv_all.DataSource = t;
                }
                else
                {
                    dgv_all.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhân viên theo ngày ");
            }
               
            
        }
        /// <summary>
        /// Range mode, one employee: same columns as the day query, filtered by MANV and by
        /// NGAYNGHI between the two pickers' values.
        /// </summary>
        private void laydulieutheonhanvien_thang()
        {
            try
            {
                string tv1 = @"select distinct ln.idl[ID],bp.tenbp[Bộ Phận],nv.HOTENNV[Nhân Viên],convert(nvarchar,ln.NGAYNGHI,103) as[Ngày Nghỉ],ln.LYDONGHI[Lý Do],ln.songaynghi[Số Ngày Nghỉ], 'Ghi Chú'=case when ln.nghiduoctinhluong='True' then N'Được Tính Ngày Công' else N'Không Tính Ngày Công' end";
                // The range bounds are pasted in as month-first MM/dd/yyyy HH:mm:ss text, the
                // format the saved timestamps use.
                // BETWEEN is inclusive, and both bounds start at today's date, so a record on
                // the start day falls inside the range.
                tv1 += " from NHANVIEN nv,LICHNGHI ln,bophan bp where bp.mabp=nv.bophan and ln.NHANVIEN=nv.MANV and nv.MANV=N'"+chuoisql(txtmanv.Text)+"' and ln.ngaynghi between '"+ dt_tu.Value.ToString("MM/dd/yyyy HH:mm:ss") +"' and '"+ dt_den.Value.ToString("MM/dd/yyyy HH:mm:ss") +"'";
                DataTable t = tv.Excute_Query(tv1);
                if (t.Rows.Count > 0)
                {
                    dgv_all.DataSource = t;
                }
                else
                {
                    dgv_all.DataSource = null;
                }
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhân viên theo tháng ");
            }
        }
        /// <summary>
        /// Day mode across everyone: the same date-part match as the per-employee version, with no
        /// MANV or department condition.
        /// </summary>
        private void laydulieutoanbo_ngay()
        {
            try
            {
                string NgayHT_String = monthCalendar1.SelectionStart.ToString("MM/dd/yyyy");
                DateTime NgayHT = DateTime.ParseExact(NgayHT_String, "MM/dd/yyyy", null);
                string tv1 = @"select distinct ln.idl[ID],bp.tenbp[Bộ Phận],nv.HOTENNV[Nhân Viên],convert(nvarchar,ln.NGAYNGHI,103) as[Ngày Nghỉ],ln.LYDONGHI[Lý Do],ln.songaynghi[Số Ngày Nghỉ], 'Ghi Chú'=case when ln.nghiduoctinhluong='True' then N'Được Tính Ngày Công' else N'Không Tính Ngày Công' end";
                tv1 += " from NHANVIEN nv,LICHNGHI ln,bophan bp where bp.mabp=nv.bophan and ln.NHANVIEN=nv.MANV and day(ln.ngaynghi)='" + NgayHT.Day.ToString() + "' and month(ln.ngaynghi)='" + NgayHT.Month.ToString() + "' and year(ln.ngaynghi)=N'" + NgayHT.Year.ToString() + "'";
                DataTable t = tv.Excute_Query(tv1);
                if (t.Rows.Count > 0)
                {
                    dgv_all.DataSource = t;
                }
                else
                {
                    dgv_all.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin toàn bộ nhân viên theo ngày ");
            }
        }
        /// <summary>
        /// Range mode across everyone; only dt_tu and dt_den shape the WHERE clause beyond the
        /// joins.
        /// </summary>
        private void laydulieutoanbo_thang()
        {
            try
            {
                string NgayHT_String = monthCalendar1.SelectionStart.ToString("MM/dd/yyyy");
                DateTime NgayHT = DateTime.ParseExact(NgayHT_String, "MM/dd/yyyy", null);
                string tv1 = @"select distinct ln.idl[ID],bp.tenbp[Bộ Phận],nv.HOTENNV[Nhân Viên],convert(nvarchar,ln.NGAYNGHI,103) as[Ngày Nghỉ],ln.LYDONGHI[Lý Do],ln.songaynghi[Số Ngày Nghỉ], 'Ghi Chú'=case when ln.nghiduoctinhluong='True' then N'Được Tính Ngày Công' else N'Không Tính Ngày Công' end";
                tv1 += " from NHANVIEN nv,LICHNGHI ln,bophan bp where bp.mabp=nv.bophan and ln.NHANVIEN=nv.MANV and ln.ngaynghi between '" + dt_tu.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dt_den.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                DataTable t = tv.Excute_Query(tv1);
                if (t.Rows.Count > 0)
                {
                    dgv_all.DataSource = t;
                }
                else
                {
                    dgv_all.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin toàn bộ nhân viên theo tháng ");
            }
        }

        /// <summary>
        /// Day mode for one department: filters bp.mabp on cmbbophan.SelectedValue passed through
        /// chuoisql, so a null SelectedValue becomes N''.
        /// </summary>
        private void laydulieutheobophan_ngay()
        {
            try
            {
                string NgayHT_String = monthCalendar1.SelectionStart.ToString("MM/dd/yyyy");
                DateTime NgayHT = DateTime.ParseExact(NgayHT_String, "MM/dd/yyyy", null);
                string tv1 = @"select distinct ln.idl[ID],bp.tenbp[Bộ Phận],nv.HOTENNV[Nhân Viên],convert(nvarchar,ln.NGAYNGHI,103) as[Ngày Nghỉ],ln.LYDONGHI[Lý Do],ln.songaynghi[Số Ngày Nghỉ],'Ghi Chú'=case when ln.nghiduoctinhluong='True' then N'Được Tính Ngày Công' else N'Không Tính Ngày Công' end";
                tv1 += " from NHANVIEN nv,LICHNGHI ln,bophan bp where bp.mabp=nv.bophan and ln.NHANVIEN=nv.MANV and bp.mabp=N'" + chuoisql(cmbbophan.SelectedValue)+ "' and day(ln.ngaynghi)='" +NgayHT.Day.ToString()+ "' and month(ln.ngaynghi)='" +NgayHT.Month.ToString()+ "' and year(ln.ngaynghi)=N'" +NgayHT.Year.ToString()+"'";
                DataTable t = tv.Excute_Query(tv1);
                if (t.Rows.Count > 0)
                {
                    dgv_all.DataSource = t;
                }
                else
                {
                    dgv_all.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhân viên theo ngày ");
            }

        }
        /// <summary>
        /// Range mode for one department, combining the mabp filter with the dt_tu..dt_den BETWEEN
        /// condition.
        /// </summary>
        private void laydulieutheobophan_thang()
        {
            try
            {
                string NgayHT_String = monthCalendar1.SelectionStart.ToString("MM/dd/yyyy");
                DateTime NgayHT = DateTime.ParseExact(NgayHT_String, "MM/dd/yyyy", null);
                string tv1 = @"select distinct ln.idl[ID],bp.tenbp[Bộ Phận],nv.HOTENNV[Nhân Viên],convert(nvarchar,ln.NGAYNGHI,103) as[Ngày Nghỉ],ln.LYDONGHI[Lý Do],ln.songaynghi[Số Ngày Nghỉ],'Ghi Chú'=case when ln.nghiduoctinhluong='True' then N'Được Tính Ngày Công' else N'Không Tính Ngày Công' end";
                tv1 += " from NHANVIEN nv,LICHNGHI ln,bophan bp where bp.mabp=nv.bophan and ln.NHANVIEN=nv.MANV and bp.mabp=N'"+chuoisql(cmbbophan.SelectedValue)+"' and ln.ngaynghi between '"+ dt_tu.Value.ToString("MM/dd/yyyy HH:mm:ss") +"' and '"+ dt_den.Value.ToString("MM/dd/yyyy HH:mm:ss") +"'";
                DataTable t = tv.Excute_Query(tv1);
                if (t.Rows.Count > 0)
                {
                    dgv_all.DataSource = t;
                }
                else
                {
                    dgv_all.DataSource = null;
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhân viên theo tháng ");
            }
        }
        /// <summary>
        /// Callback handed to frmtimnhanvien. Writing txtmanv.Text raises txtmanv_TextChanged, so
        /// picking an employee refreshes the grid at once when the employee scope and a date mode
        /// are ticked.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
        }
        /// <summary>
        /// Double-click is the only way to fill the read-only employee boxes. The search form opens
        /// non-modally, with GetValue assigned to its GetData so that form can fill them.
        /// </summary>
        private void txtmanv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien fm = new frmtimnhanvien();
                fm.GetData = GetValue;
                fm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"Lỗi lấy thông tin !");
            }
        }

        /// <summary>
        /// The history entry is written before the dialog opens, so it is recorded even if the
        /// dialog closes without adding anything. ShowDialog blocks until frmthemlich closes, then
        /// locdulieu reloads the grid with the current filters.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            frmthemlich frm = new frmthemlich();
            frm.frmthemxeplich_taikhoan = txttaikhoan.Text;
            tv.ghilichsu(txttaikhoan.Text, "Danh Mục Xếp Lịch Nghỉ", "Thêm");
            frm.ShowDialog();
            locdulieu();
        }

        /// <summary>
        /// Only a tick acts: ticking this box clears the other date mode, and that nested uncheck
        /// raises chk_theothang_CheckedChanged, which does nothing because its box is now
        /// unchecked. Unticking by hand leaves the grid as it is.
        /// </summary>
        private void chk_theongay_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_theongay.Checked == true)
            {
                chk_theothang.Checked = false;
                locdulieu();
            }
        }

        /// <summary>
        /// Mirror of chk_theongay_CheckedChanged, keeping the two date modes mutually exclusive.
        /// </summary>
        private void chk_theothang_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_theothang.Checked == true)
            {
                chk_theongay.Checked = false;
                locdulieu();
            } 
        }
        /// <summary>
        /// Branches are tested in the order department, employee, everyone, so if more than one
        /// scope is checked the earlier one wins. With no date mode or no scope ticked, no branch
        /// runs and the grid keeps its previous contents. For example, chk_theothang plus
        /// rdb_bophan calls laydulieutheobophan_thang.
        /// </summary>
        private void locdulieu()
        {
            if (chk_theongay.Checked == true && rdb_bophan.Checked == true)
            {
                laydulieutheobophan_ngay();
            }
            else if (chk_theothang.Checked == true && rdb_bophan.Checked == true)
            {
                laydulieutheobophan_thang();
            }
            else if (chk_theongay.Checked == true && rdb_nhanvien.Checked == true)
            {
                laydulieutheonhanvien_ngay();
            }
            else if (chk_theothang.Checked == true && rdb_nhanvien.Checked == true)
            {
                laydulieutheonhanvien_thang();
            }
            else if (chk_theongay.Checked == true && rdb_toanbo.Checked == true)
            {
                laydulieutoanbo_ngay();
            }
             else if (chk_theothang.Checked == true && rdb_toanbo.Checked == true)
            {
                laydulieutoanbo_thang();
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on the user's picks, not on the SelectedIndex set in
        /// laybophan.
        /// </summary>
        private void cmbbophan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            locdulieu();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so switching scopes can run locdulieu
        /// once for each option whose state changes.
        /// </summary>
        private void rdb_nhanvien_CheckedChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        /// <summary>
        /// Because txtmanv is read-only, this fires when GetValue writes it.
        /// </summary>
        private void txtmanv_TextChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        /// <summary>
        /// Nothing happens unless a row is selected and the user confirms with OK. The id comes
        /// from column 0 (idl) and is compared in the DELETE as a quoted string; a null cell throws
        /// inside the try and is reported in the message box.
        /// </summary>
        private void btnxoa_Click(object sender, EventArgs e)
        {
            if (dgv_all.SelectedRows.Count > 0)
            {
                DialogResult dlr = MessageBox.Show("Bạn Có Chắc Chắn Thực Hiện Thao Tác Này", "Xoá Dữ Liệu", MessageBoxButtons.OKCancel);
                if (dlr == DialogResult.OK)
                {
                    try
                    {
                        string tv1 ="DELETE FROM " + "lichnghi" + " where idl='" + chuoisql(dgv_all.CurrentRow.Cells[0].Value.ToString()) + "'";
                        tv.Excute_NonQuery(tv1);
                        // The grid is refreshed before the history entry is written, so if the
                        // refresh path throws, the catch below reports it and the delete is not
                        // logged. This entry uses frmxeplich_taikhoan, while the add handler logs
                        // txttaikhoan.Text; the two are set separately.
                        locdulieu();
                        tv.ghilichsu(frmxeplich_taikhoan.ToString(), "Danh Mục Xếp Lịch Nghỉ", "Xoá");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Lỗi xoá dữ liệu");
                    }
                }
            }
        }

        /// <summary>
        /// The everyone scope needs no employee or department value before its query can run.
        /// </summary>
        private void rdb_toanbo_CheckedChanged(object sender, EventArgs e)
        {
           locdulieu();
        }

        /// <summary>
        /// Choosing this scope reruns the query with cmbbophan's current SelectedValue.
        /// </summary>
        private void rdb_bophan_CheckedChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        /// <summary>
        /// Also reruns in day mode, where the pickers are not read and the calendar date is simply
        /// queried again.
        /// </summary>
        private void dt_tu_ValueChanged(object sender, EventArgs e)
        {
            locdulieu();
        }

        /// <summary>
        /// If dt_den is earlier than dt_tu, BETWEEN matches nothing and the grid is cleared.
        /// </summary>
        private void dt_den_ValueChanged(object sender, EventArgs e)
        {
            locdulieu();
        }


    }
}
