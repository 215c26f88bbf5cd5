namespace BralaLio.Admin
{
    partial class frmbangcongchitiet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnxoa = new DevComponents.DotNetBar.ButtonX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_vao = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tu)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vao)).BeginInit();
            this.SuspendLayout();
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
            this.groupPanel1.Size = new System.Drawing.Size(1065, 29);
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
            this.groupPanel1.TabIndex = 10;
            // 
            // btnxoa
            // 
            this.btnxoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxoa.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnxoa.Location = new System.Drawing.Point(85, 0);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(75, 23);
            this.btnxoa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnxoa.TabIndex = 0;
            this.btnxoa.Text = "Xoá";
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnthem.Location = new System.Drawing.Point(7, 0);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(75, 23);
            this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthem.TabIndex = 0;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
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
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1065, 79);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(199, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(27, 19);
            this.labelX1.TabIndex = 86;
            this.labelX1.Text = "Đến";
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
            this.dt_den.Location = new System.Drawing.Point(232, 12);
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
            this.dt_tu.Location = new System.Drawing.Point(88, 12);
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
            this.txthotennv.Location = new System.Drawing.Point(786, 44);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(222, 20);
            this.txthotennv.TabIndex = 84;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(688, 44);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(96, 20);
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
            this.cmbbophan.Location = new System.Drawing.Point(305, 44);
            this.cmbbophan.Name = "cmbbophan";
            this.cmbbophan.Size = new System.Drawing.Size(260, 20);
            this.cmbbophan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbbophan.TabIndex = 8;
            this.cmbbophan.SelectionChangeCommitted += new System.EventHandler(this.cmbbophan_SelectionChangeCommitted);
            // 
            // rdb_nhanvien
            // 
            this.rdb_nhanvien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdb_nhanvien.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdb_nhanvien.Location = new System.Drawing.Point(582, 42);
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
            this.rdb_toanbo.Location = new System.Drawing.Point(18, 41);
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
            this.rdb_bophan.Location = new System.Drawing.Point(199, 41);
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
            this.chk_theothang.Size = new System.Drawing.Size(67, 23);
            this.chk_theothang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_theothang.TabIndex = 0;
            this.chk_theothang.Text = "Từ Ngày";
            this.chk_theothang.CheckedChanged += new System.EventHandler(this.chk_theothang_CheckedChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dgv_vao);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 108);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1065, 495);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 14;
            this.groupPanel2.Text = "Chi Tiết Chấm Công";
            // 
            // dgv_vao
            // 
            this.dgv_vao.AllowUserToAddRows = false;
            this.dgv_vao.AllowUserToDeleteRows = false;
            this.dgv_vao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_vao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_vao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_vao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_vao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_vao.EnableHeadersVisualStyles = false;
            this.dgv_vao.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgv_vao.Location = new System.Drawing.Point(0, 0);
            this.dgv_vao.Name = "dgv_vao";
            this.dgv_vao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_vao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_vao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_vao.Size = new System.Drawing.Size(1059, 474);
            this.dgv_vao.TabIndex = 11;
            this.dgv_vao.Paint += new System.Windows.Forms.PaintEventHandler(this.dgv_vao_Paint);
            // 
            // frmbangcongchitiet
            // 
            this.ClientSize = new System.Drawing.Size(1065, 603);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmbangcongchitiet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chi Tiết Chấm Công";
            this.Load += new System.EventHandler(this.frmbangcongchitiet_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tu)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_vao)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnxoa;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_den;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tu;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbophan;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_nhanvien;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_toanbo;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_bophan;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_theothang;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_vao;
    }
}
