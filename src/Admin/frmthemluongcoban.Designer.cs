namespace BralaLio.Admin
{
    partial class frmthemluongcoban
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txthovatenthem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.txtmanhanvienthem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnluu_dong = new DevComponents.DotNetBar.ButtonX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtluongcoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtbophanthem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbbophan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_nhanvien = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txttimten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_nu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_nam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_tatca = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmb_nhom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nhanvien)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.SuspendLayout();
            // 
            // txthovatenthem
            // 
            this.txthovatenthem.Border.Class = "TextBoxBorder";
            this.txthovatenthem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthovatenthem.Location = new System.Drawing.Point(134, 16);
            this.txthovatenthem.Name = "txthovatenthem";
            this.txthovatenthem.Size = new System.Drawing.Size(122, 20);
            this.txthovatenthem.TabIndex = 65;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(385, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 1;
            // 
            // txtmanhanvienthem
            // 
            this.txtmanhanvienthem.Border.Class = "TextBoxBorder";
            this.txtmanhanvienthem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanhanvienthem.Location = new System.Drawing.Point(39, 16);
            this.txtmanhanvienthem.Name = "txtmanhanvienthem";
            this.txtmanhanvienthem.Size = new System.Drawing.Size(89, 20);
            this.txtmanhanvienthem.TabIndex = 66;
            // 
            // label_thongbao
            // 
            this.label_thongbao.BackColor = System.Drawing.Color.Transparent;
            this.label_thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_thongbao.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_thongbao.ForeColor = System.Drawing.Color.Red;
            this.label_thongbao.Location = new System.Drawing.Point(0, 0);
            this.label_thongbao.Name = "label_thongbao";
            this.label_thongbao.Size = new System.Drawing.Size(344, 17);
            this.label_thongbao.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 510);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(493, 23);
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
            this.groupPanel1.TabIndex = 57;
            // 
            // btnluu_dong
            // 
            this.btnluu_dong.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_dong.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_dong.Location = new System.Drawing.Point(266, 440);
            this.btnluu_dong.Name = "btnluu_dong";
            this.btnluu_dong.Size = new System.Drawing.Size(75, 23);
            this.btnluu_dong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_dong.TabIndex = 61;
            this.btnluu_dong.Text = "Lưu && Đóng";
            this.btnluu_dong.Click += new System.EventHandler(this.btnluu_dong_Click);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(181, 440);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 60;
            this.btnluu_them.Text = "Lưu && Thêm";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(25, 409);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 17);
            this.labelX8.TabIndex = 42;
            this.labelX8.Text = "Lương Cơ Bản";
            // 
            // txtluongcoban
            // 
            this.txtluongcoban.Border.Class = "TextBoxBorder";
            this.txtluongcoban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtluongcoban.Location = new System.Drawing.Point(99, 408);
            this.txtluongcoban.Name = "txtluongcoban";
            this.txtluongcoban.Size = new System.Drawing.Size(125, 20);
            this.txtluongcoban.TabIndex = 59;
            this.txtluongcoban.TextChanged += new System.EventHandler(this.txtluong_TextChanged);
            this.txtluongcoban.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtluong_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtbophanthem);
            this.groupBox1.Controls.Add(this.txthovatenthem);
            this.groupBox1.Controls.Add(this.txtmanhanvienthem);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(0, 467);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(493, 43);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            // 
            // txtbophanthem
            // 
            this.txtbophanthem.Border.Class = "TextBoxBorder";
            this.txtbophanthem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophanthem.Location = new System.Drawing.Point(264, 16);
            this.txtbophanthem.Name = "txtbophanthem";
            this.txtbophanthem.Size = new System.Drawing.Size(219, 20);
            this.txtbophanthem.TabIndex = 65;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbbophan);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 37);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            // 
            // cmbbophan
            // 
            this.cmbbophan.DisplayMember = "Text";
            this.cmbbophan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbbophan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbophan.FormattingEnabled = true;
            this.cmbbophan.ItemHeight = 14;
            this.cmbbophan.Location = new System.Drawing.Point(82, 11);
            this.cmbbophan.Name = "cmbbophan";
            this.cmbbophan.Size = new System.Drawing.Size(290, 20);
            this.cmbbophan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbbophan.TabIndex = 8;
            this.cmbbophan.SelectionChangeCommitted += new System.EventHandler(this.cmbbophan_SelectionChangeCommitted);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(30, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(52, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Bộ Phận";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv_nhanvien);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(493, 329);
            this.panel1.TabIndex = 69;
            // 
            // dgv_nhanvien
            // 
            this.dgv_nhanvien.AllowUserToAddRows = false;
            this.dgv_nhanvien.AllowUserToDeleteRows = false;
            this.dgv_nhanvien.AllowUserToResizeColumns = false;
            this.dgv_nhanvien.AllowUserToResizeRows = false;
            this.dgv_nhanvien.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_nhanvien.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_nhanvien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_nhanvien.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_nhanvien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_nhanvien.EnableHeadersVisualStyles = false;
            this.dgv_nhanvien.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_nhanvien.Location = new System.Drawing.Point(0, 32);
            this.dgv_nhanvien.Name = "dgv_nhanvien";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_nhanvien.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_nhanvien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_nhanvien.Size = new System.Drawing.Size(493, 297);
            this.dgv_nhanvien.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txttimten);
            this.panel2.Controls.Add(this.chk_nu);
            this.panel2.Controls.Add(this.chk_nam);
            this.panel2.Controls.Add(this.chk_tatca);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(493, 32);
            this.panel2.TabIndex = 7;
            // 
            // txttimten
            // 
            this.txttimten.Border.Class = "TextBoxBorder";
            this.txttimten.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttimten.Location = new System.Drawing.Point(148, 6);
            this.txttimten.Name = "txttimten";
            this.txttimten.Size = new System.Drawing.Size(223, 20);
            this.txttimten.TabIndex = 6;
            this.txttimten.WatermarkText = "Nhập tên nhân viên cần tìm";
            // 
            // chk_nu
            // 
            this.chk_nu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_nu.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_nu.Location = new System.Drawing.Point(433, 3);
            this.chk_nu.Name = "chk_nu";
            this.chk_nu.Size = new System.Drawing.Size(50, 25);
            this.chk_nu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_nu.TabIndex = 5;
            this.chk_nu.Text = "Nữ";
            this.chk_nu.CheckedChanged += new System.EventHandler(this.chk_nu_CheckedChanged);
            // 
            // chk_nam
            // 
            this.chk_nam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_nam.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_nam.Location = new System.Drawing.Point(377, 4);
            this.chk_nam.Name = "chk_nam";
            this.chk_nam.Size = new System.Drawing.Size(50, 25);
            this.chk_nam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_nam.TabIndex = 5;
            this.chk_nam.Text = "Nam";
            this.chk_nam.CheckedChanged += new System.EventHandler(this.chk_nam_CheckedChanged);
            // 
            // chk_tatca
            // 
            this.chk_tatca.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_tatca.Location = new System.Drawing.Point(53, 3);
            this.chk_tatca.Name = "chk_tatca";
            this.chk_tatca.Size = new System.Drawing.Size(89, 25);
            this.chk_tatca.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_tatca.TabIndex = 5;
            this.chk_tatca.Text = "Chọn Tất Cả";
            this.chk_tatca.CheckedChanged += new System.EventHandler(this.chk_tatca_CheckedChanged);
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
            this.dt_ngay.Location = new System.Drawing.Point(319, 408);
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
            this.dt_ngay.Size = new System.Drawing.Size(130, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 89;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(242, 409);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 17);
            this.labelX2.TabIndex = 88;
            this.labelX2.Text = "Ngày Áp Dụng";
            // 
            // cmb_nhom
            // 
            this.cmb_nhom.DisplayMember = "Text";
            this.cmb_nhom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_nhom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nhom.FormattingEnabled = true;
            this.cmb_nhom.ItemHeight = 14;
            this.cmb_nhom.Location = new System.Drawing.Point(99, 383);
            this.cmb_nhom.Name = "cmb_nhom";
            this.cmb_nhom.Size = new System.Drawing.Size(350, 20);
            this.cmb_nhom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_nhom.TabIndex = 113;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(59, 380);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 23);
            this.labelX4.TabIndex = 114;
            this.labelX4.Text = "Nhóm";
            // 
            // frmthemluongcoban
            // 
            this.ClientSize = new System.Drawing.Size(493, 533);
            this.Controls.Add(this.cmb_nhom);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnluu_dong);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtluongcoban);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmthemluongcoban";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm Lương Cơ Bản";
            this.Load += new System.EventHandler(this.frmthemluongcoban_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nhanvien)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.TextBoxX txthovatenthem;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanhanvienthem;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnluu_dong;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtluongcoban;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbophanthem;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbophan;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txttimten;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_tatca;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_nhanvien;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_nhom;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_nam;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_nu;
    }
}
