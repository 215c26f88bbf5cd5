namespace BralaLio.UserControl_admin
{
    partial class frmluong_nhanvien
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_nhanvien = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmb_nhom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtsongayquydinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.lb_manv = new DevComponents.DotNetBar.LabelX();
            this.lb_tennhanvien = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtto = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtfrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtdongphuc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txttruno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtlotieuchuan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txttongcong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txtdongquy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txtdungcu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txttienphat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtthanhtien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtthuclanh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.txttientip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtthuongkhac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.txtthuongkhung = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtphucapkhac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphucapchung = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtmucluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txttienluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txttongngaycong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtnghikhongluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtnghitinhluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtngaycong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtdoanhthutrungbinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtdoanhthuconlai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttienchuongtrinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttongdoanhthu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgv_khung = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nhanvien)).BeginInit();
            this.groupPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtfrom)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khung)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dgv_nhanvien);
            this.groupPanel2.Controls.Add(this.groupPanel4);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(297, 482);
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
            this.groupPanel2.TabIndex = 7;
            // 
            // dgv_nhanvien
            // 
            this.dgv_nhanvien.AllowUserToAddRows = false;
            this.dgv_nhanvien.AllowUserToDeleteRows = false;
            this.dgv_nhanvien.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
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
            this.dgv_nhanvien.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgv_nhanvien.Location = new System.Drawing.Point(0, 33);
            this.dgv_nhanvien.MultiSelect = false;
            this.dgv_nhanvien.Name = "dgv_nhanvien";
            this.dgv_nhanvien.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_nhanvien.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_nhanvien.RowHeadersWidth = 15;
            this.dgv_nhanvien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_nhanvien.Size = new System.Drawing.Size(291, 443);
            this.dgv_nhanvien.TabIndex = 1;
            this.dgv_nhanvien.SelectionChanged += new System.EventHandler(this.dgv_nhanvien_SelectionChanged);
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.labelX1);
            this.groupPanel4.Controls.Add(this.cmb_nhom);
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel4.Location = new System.Drawing.Point(0, 0);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(291, 33);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(8, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(38, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Nhóm";
            // 
            // cmb_nhom
            // 
            this.cmb_nhom.DisplayMember = "Text";
            this.cmb_nhom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_nhom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nhom.FormattingEnabled = true;
            this.cmb_nhom.ItemHeight = 14;
            this.cmb_nhom.Location = new System.Drawing.Point(48, 3);
            this.cmb_nhom.Name = "cmb_nhom";
            this.cmb_nhom.Size = new System.Drawing.Size(237, 20);
            this.cmb_nhom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_nhom.TabIndex = 2;
            this.cmb_nhom.SelectionChangeCommitted += new System.EventHandler(this.cmb_nhom_SelectionChangeCommitted);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnluu);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(297, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1038, 36);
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
            this.groupPanel1.TabIndex = 8;
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu.Location = new System.Drawing.Point(6, 4);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(75, 23);
            this.btnluu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu.TabIndex = 1;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.txtsongayquydinh);
            this.groupBox6.Controls.Add(this.btnthem);
            this.groupBox6.Controls.Add(this.lb_manv);
            this.groupBox6.Controls.Add(this.lb_tennhanvien);
            this.groupBox6.Controls.Add(this.labelX5);
            this.groupBox6.Controls.Add(this.labelX4);
            this.groupBox6.Controls.Add(this.dtto);
            this.groupBox6.Controls.Add(this.dtfrom);
            this.groupBox6.Controls.Add(this.labelX9);
            this.groupBox6.Controls.Add(this.labelX8);
            this.groupBox6.Location = new System.Drawing.Point(301, 41);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(402, 98);
            this.groupBox6.TabIndex = 17;
            this.groupBox6.TabStop = false;
            // 
            // txtsongayquydinh
            // 
            this.txtsongayquydinh.Border.Class = "TextBoxBorder";
            this.txtsongayquydinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsongayquydinh.Location = new System.Drawing.Point(73, 65);
            this.txtsongayquydinh.Name = "txtsongayquydinh";
            this.txtsongayquydinh.ReadOnly = true;
            this.txtsongayquydinh.Size = new System.Drawing.Size(47, 20);
            this.txtsongayquydinh.TabIndex = 7;
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Image = global::BralaLio.Properties.Resources.gnome_document_print_preview;
            this.btnthem.Location = new System.Drawing.Point(308, 40);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(74, 19);
            this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthem.TabIndex = 2;
            this.btnthem.Text = "Xem";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // lb_manv
            // 
            this.lb_manv.BackColor = System.Drawing.Color.Transparent;
            this.lb_manv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_manv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_manv.ForeColor = System.Drawing.Color.Red;
            this.lb_manv.Location = new System.Drawing.Point(7, 10);
            this.lb_manv.Name = "lb_manv";
            this.lb_manv.Size = new System.Drawing.Size(71, 23);
            this.lb_manv.TabIndex = 5;
            this.lb_manv.Text = "[ID]";
            // 
            // lb_tennhanvien
            // 
            this.lb_tennhanvien.BackColor = System.Drawing.Color.Transparent;
            this.lb_tennhanvien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_tennhanvien.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_tennhanvien.ForeColor = System.Drawing.Color.Red;
            this.lb_tennhanvien.Location = new System.Drawing.Point(86, 10);
            this.lb_tennhanvien.Name = "lb_tennhanvien";
            this.lb_tennhanvien.Size = new System.Drawing.Size(227, 23);
            this.lb_tennhanvien.TabIndex = 5;
            this.lb_tennhanvien.Text = "[Emp]";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(175, 39);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(15, 19);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "=>";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(5, 39);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(48, 19);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "Từ Ngày";
            // 
            // dtto
            // 
            this.dtto.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtto.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtto.ButtonDropDown.Visible = true;
            this.dtto.CustomFormat = "dd/MM/yyyy";
            this.dtto.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtto.IsPopupCalendarOpen = false;
            this.dtto.Location = new System.Drawing.Point(196, 39);
            this.dtto.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtto.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtto.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtto.MonthCalendar.ClearButtonVisible = true;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtto.MonthCalendar.DisplayMonth = new System.DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.dtto.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtto.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtto.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtto.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtto.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtto.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtto.MonthCalendar.TodayButtonVisible = true;
            this.dtto.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtto.Name = "dtto";
            this.dtto.Size = new System.Drawing.Size(106, 20);
            this.dtto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtto.TabIndex = 2;
            this.dtto.ValueChanged += new System.EventHandler(this.dtto_ValueChanged);
            // 
            // dtfrom
            // 
            this.dtfrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtfrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtfrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtfrom.ButtonDropDown.Visible = true;
            this.dtfrom.CustomFormat = "dd/MM/yyyy";
            this.dtfrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtfrom.IsPopupCalendarOpen = false;
            this.dtfrom.Location = new System.Drawing.Point(59, 39);
            this.dtfrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtfrom.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtfrom.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtfrom.MonthCalendar.ClearButtonVisible = true;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtfrom.MonthCalendar.DisplayMonth = new System.DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.dtfrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtfrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtfrom.MonthCalendar.TodayButtonVisible = true;
            this.dtfrom.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtfrom.Name = "dtfrom";
            this.dtfrom.Size = new System.Drawing.Size(107, 20);
            this.dtfrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtfrom.TabIndex = 2;
            this.dtfrom.ValueChanged += new System.EventHandler(this.dtfrom_ValueChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(126, 65);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(37, 20);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "ngày";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(40, 65);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(28, 19);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "1 kỳ";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.txtdongphuc);
            this.groupBox7.Controls.Add(this.labelX25);
            this.groupBox7.Controls.Add(this.txttruno);
            this.groupBox7.Controls.Add(this.labelX23);
            this.groupBox7.Controls.Add(this.txtlotieuchuan);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.labelX27);
            this.groupBox7.Controls.Add(this.txtdongquy);
            this.groupBox7.Controls.Add(this.labelX26);
            this.groupBox7.Controls.Add(this.txtdungcu);
            this.groupBox7.Controls.Add(this.labelX24);
            this.groupBox7.Controls.Add(this.txttienphat);
            this.groupBox7.Controls.Add(this.labelX22);
            this.groupBox7.Location = new System.Drawing.Point(301, 326);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(402, 153);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Các Khoảng Trừ";
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            // 
            // txtdongphuc
            // 
            this.txtdongphuc.Border.Class = "TextBoxBorder";
            this.txtdongphuc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdongphuc.Location = new System.Drawing.Point(287, 45);
            this.txtdongphuc.Name = "txtdongphuc";
            this.txtdongphuc.ReadOnly = true;
            this.txtdongphuc.Size = new System.Drawing.Size(107, 20);
            this.txtdongphuc.TabIndex = 1;
            this.txtdongphuc.TextChanged += new System.EventHandler(this.txtdongphuc_TextChanged);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(200, 44);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(65, 20);
            this.labelX25.TabIndex = 0;
            this.labelX25.Text = "Đồng Phục";
            // 
            // txttruno
            // 
            this.txttruno.Border.Class = "TextBoxBorder";
            this.txttruno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttruno.Location = new System.Drawing.Point(287, 19);
            this.txttruno.Name = "txttruno";
            this.txttruno.ReadOnly = true;
            this.txttruno.Size = new System.Drawing.Size(107, 20);
            this.txttruno.TabIndex = 1;
            this.txttruno.TextChanged += new System.EventHandler(this.txttruno_TextChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(200, 18);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(65, 20);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "Tiền Trừ Nợ";
            // 
            // txtlotieuchuan
            // 
            this.txtlotieuchuan.Border.Class = "TextBoxBorder";
            this.txtlotieuchuan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtlotieuchuan.Location = new System.Drawing.Point(287, 71);
            this.txtlotieuchuan.Name = "txtlotieuchuan";
            this.txtlotieuchuan.ReadOnly = true;
            this.txtlotieuchuan.Size = new System.Drawing.Size(107, 20);
            this.txtlotieuchuan.TabIndex = 1;
            this.txtlotieuchuan.Text = "0";
            this.txtlotieuchuan.TextChanged += new System.EventHandler(this.txtlotieuchuan_TextChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.txttongcong);
            this.groupBox8.Location = new System.Drawing.Point(4, 98);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(394, 49);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Tổng Cộng";
            // 
            // txttongcong
            // 
            this.txttongcong.Border.Class = "TextBoxBorder";
            this.txttongcong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttongcong.Location = new System.Drawing.Point(6, 18);
            this.txttongcong.Name = "txttongcong";
            this.txttongcong.ReadOnly = true;
            this.txttongcong.Size = new System.Drawing.Size(384, 20);
            this.txttongcong.TabIndex = 2;
            this.txttongcong.TextChanged += new System.EventHandler(this.txttongcong_TextChanged);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(200, 70);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(81, 20);
            this.labelX27.TabIndex = 0;
            this.labelX27.Text = "Lố Tiêu Chuẩn";
            // 
            // txtdongquy
            // 
            this.txtdongquy.Border.Class = "TextBoxBorder";
            this.txtdongquy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdongquy.Location = new System.Drawing.Point(71, 72);
            this.txtdongquy.Name = "txtdongquy";
            this.txtdongquy.ReadOnly = true;
            this.txtdongquy.Size = new System.Drawing.Size(107, 20);
            this.txtdongquy.TabIndex = 1;
            this.txtdongquy.TextChanged += new System.EventHandler(this.txtdongquy_TextChanged);
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(4, 71);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(62, 20);
            this.labelX26.TabIndex = 0;
            this.labelX26.Text = "Đóng Quỹ";
            // 
            // txtdungcu
            // 
            this.txtdungcu.Border.Class = "TextBoxBorder";
            this.txtdungcu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdungcu.Location = new System.Drawing.Point(71, 46);
            this.txtdungcu.Name = "txtdungcu";
            this.txtdungcu.ReadOnly = true;
            this.txtdungcu.Size = new System.Drawing.Size(107, 20);
            this.txtdungcu.TabIndex = 1;
            this.txtdungcu.TextChanged += new System.EventHandler(this.txtdungcu_TextChanged);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(4, 45);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(62, 20);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "Dụng Cụ";
            // 
            // txttienphat
            // 
            this.txttienphat.Border.Class = "TextBoxBorder";
            this.txttienphat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttienphat.Location = new System.Drawing.Point(71, 20);
            this.txttienphat.Name = "txttienphat";
            this.txttienphat.ReadOnly = true;
            this.txttienphat.Size = new System.Drawing.Size(107, 20);
            this.txttienphat.TabIndex = 1;
            this.txttienphat.TextChanged += new System.EventHandler(this.txttienphat_TextChanged);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(4, 19);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(62, 20);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = "Tiền Phạt";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.txtthanhtien);
            this.groupBox5.Location = new System.Drawing.Point(495, 275);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(208, 45);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Thành Tiền";
            // 
            // txtthanhtien
            // 
            this.txtthanhtien.Border.Class = "TextBoxBorder";
            this.txtthanhtien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthanhtien.Location = new System.Drawing.Point(6, 14);
            this.txtthanhtien.Name = "txtthanhtien";
            this.txtthanhtien.ReadOnly = true;
            this.txtthanhtien.Size = new System.Drawing.Size(194, 20);
            this.txtthanhtien.TabIndex = 0;
            this.txtthanhtien.TextChanged += new System.EventHandler(this.txtthanhtien_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Controls.Add(this.txtthuclanh);
            this.groupBox9.Controls.Add(this.labelX29);
            this.groupBox9.Controls.Add(this.txttientip);
            this.groupBox9.Controls.Add(this.labelX28);
            this.groupBox9.Location = new System.Drawing.Point(705, 326);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(622, 55);
            this.groupBox9.TabIndex = 11;
            this.groupBox9.TabStop = false;
            // 
            // txtthuclanh
            // 
            this.txtthuclanh.Border.Class = "TextBoxBorder";
            this.txtthuclanh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthuclanh.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtthuclanh.Location = new System.Drawing.Point(355, 10);
            this.txtthuclanh.Name = "txtthuclanh";
            this.txtthuclanh.ReadOnly = true;
            this.txtthuclanh.Size = new System.Drawing.Size(261, 34);
            this.txtthuclanh.TabIndex = 0;
            this.txtthuclanh.TextChanged += new System.EventHandler(this.txtthuclanh_TextChanged);
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX29.Location = new System.Drawing.Point(238, 10);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(113, 34);
            this.labelX29.TabIndex = 0;
            this.labelX29.Text = "Thực Lãnh";
            // 
            // txttientip
            // 
            this.txttientip.Border.Class = "TextBoxBorder";
            this.txttientip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttientip.Location = new System.Drawing.Point(57, 18);
            this.txttientip.Name = "txttientip";
            this.txttientip.ReadOnly = true;
            this.txttientip.Size = new System.Drawing.Size(175, 20);
            this.txttientip.TabIndex = 0;
            this.txttientip.TextChanged += new System.EventHandler(this.txttientip_TextChanged);
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(9, 17);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(45, 20);
            this.labelX28.TabIndex = 0;
            this.labelX28.Text = "Tiền TIP";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtthuongkhac);
            this.groupBox2.Controls.Add(this.labelX38);
            this.groupBox2.Controls.Add(this.txtthuongkhung);
            this.groupBox2.Controls.Add(this.labelX20);
            this.groupBox2.Controls.Add(this.labelX16);
            this.groupBox2.Controls.Add(this.labelX15);
            this.groupBox2.Controls.Add(this.txtphucapkhac);
            this.groupBox2.Controls.Add(this.txtphucapchung);
            this.groupBox2.Location = new System.Drawing.Point(495, 141);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(208, 128);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Các Khoảng Thưởng, Phụ Cấp";
            // 
            // txtthuongkhac
            // 
            this.txtthuongkhac.Border.Class = "TextBoxBorder";
            this.txtthuongkhac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthuongkhac.Location = new System.Drawing.Point(93, 96);
            this.txtthuongkhac.Name = "txtthuongkhac";
            this.txtthuongkhac.ReadOnly = true;
            this.txtthuongkhac.Size = new System.Drawing.Size(107, 20);
            this.txtthuongkhac.TabIndex = 12;
            this.txtthuongkhac.TextChanged += new System.EventHandler(this.txtthuongkhac_TextChanged);
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(6, 96);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(81, 20);
            this.labelX38.TabIndex = 11;
            this.labelX38.Text = "Thưởng Khác";
            // 
            // txtthuongkhung
            // 
            this.txtthuongkhung.Border.Class = "TextBoxBorder";
            this.txtthuongkhung.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthuongkhung.Location = new System.Drawing.Point(93, 70);
            this.txtthuongkhung.Name = "txtthuongkhung";
            this.txtthuongkhung.ReadOnly = true;
            this.txtthuongkhung.Size = new System.Drawing.Size(107, 20);
            this.txtthuongkhung.TabIndex = 9;
            this.txtthuongkhung.TextChanged += new System.EventHandler(this.txtthuongkhung_TextChanged);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(6, 70);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(81, 20);
            this.labelX20.TabIndex = 8;
            this.labelX20.Text = "Thưởng Khung";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(6, 43);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(81, 20);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "Phụ Cấp Khác";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(6, 19);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(81, 20);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "Phụ Cấp Chung";
            // 
            // txtphucapkhac
            // 
            this.txtphucapkhac.Border.Class = "TextBoxBorder";
            this.txtphucapkhac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphucapkhac.Location = new System.Drawing.Point(93, 44);
            this.txtphucapkhac.Name = "txtphucapkhac";
            this.txtphucapkhac.ReadOnly = true;
            this.txtphucapkhac.Size = new System.Drawing.Size(107, 20);
            this.txtphucapkhac.TabIndex = 6;
            this.txtphucapkhac.TextChanged += new System.EventHandler(this.txtphucapkhac_TextChanged);
            // 
            // txtphucapchung
            // 
            this.txtphucapchung.Border.Class = "TextBoxBorder";
            this.txtphucapchung.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphucapchung.Location = new System.Drawing.Point(93, 19);
            this.txtphucapchung.Name = "txtphucapchung";
            this.txtphucapchung.ReadOnly = true;
            this.txtphucapchung.Size = new System.Drawing.Size(107, 20);
            this.txtphucapchung.TabIndex = 6;
            this.txtphucapchung.TextChanged += new System.EventHandler(this.txtphucapchung_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtmucluong);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.txttienluong);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.txttongngaycong);
            this.groupBox1.Controls.Add(this.labelX13);
            this.groupBox1.Controls.Add(this.txtnghikhongluong);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.labelX12);
            this.groupBox1.Controls.Add(this.txtnghitinhluong);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txtngaycong);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Location = new System.Drawing.Point(301, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 179);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // txtmucluong
            // 
            this.txtmucluong.Border.Class = "TextBoxBorder";
            this.txtmucluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmucluong.Location = new System.Drawing.Point(71, 19);
            this.txtmucluong.Name = "txtmucluong";
            this.txtmucluong.ReadOnly = true;
            this.txtmucluong.Size = new System.Drawing.Size(107, 20);
            this.txtmucluong.TabIndex = 1;
            this.txtmucluong.TextChanged += new System.EventHandler(this.txtmucluong_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(4, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(62, 20);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Mức Lương";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(4, 44);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(62, 20);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "Ngày Công";
            // 
            // txttienluong
            // 
            this.txttienluong.Border.Class = "TextBoxBorder";
            this.txttienluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttienluong.Location = new System.Drawing.Point(71, 148);
            this.txttienluong.Name = "txttienluong";
            this.txttienluong.ReadOnly = true;
            this.txttienluong.Size = new System.Drawing.Size(107, 20);
            this.txttienluong.TabIndex = 6;
            this.txttienluong.TextChanged += new System.EventHandler(this.txttienluong_TextChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(4, 70);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(86, 20);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "Nghỉ Tính Lương";
            // 
            // txttongngaycong
            // 
            this.txttongngaycong.Border.Class = "TextBoxBorder";
            this.txttongngaycong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttongngaycong.Location = new System.Drawing.Point(98, 122);
            this.txttongngaycong.Name = "txttongngaycong";
            this.txttongngaycong.ReadOnly = true;
            this.txttongngaycong.Size = new System.Drawing.Size(41, 20);
            this.txttongngaycong.TabIndex = 6;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(145, 69);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(32, 20);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "Ngày";
            // 
            // txtnghikhongluong
            // 
            this.txtnghikhongluong.Border.Class = "TextBoxBorder";
            this.txtnghikhongluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnghikhongluong.Location = new System.Drawing.Point(98, 96);
            this.txtnghikhongluong.Name = "txtnghikhongluong";
            this.txtnghikhongluong.ReadOnly = true;
            this.txtnghikhongluong.Size = new System.Drawing.Size(41, 20);
            this.txtnghikhongluong.TabIndex = 6;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(145, 96);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(32, 20);
            this.labelX14.TabIndex = 0;
            this.labelX14.Text = "Ngày";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(4, 96);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(92, 20);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "Nghỉ Không Lương";
            // 
            // txtnghitinhluong
            // 
            this.txtnghitinhluong.Border.Class = "TextBoxBorder";
            this.txtnghitinhluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnghitinhluong.Location = new System.Drawing.Point(98, 70);
            this.txtnghitinhluong.Name = "txtnghitinhluong";
            this.txtnghitinhluong.ReadOnly = true;
            this.txtnghitinhluong.Size = new System.Drawing.Size(41, 20);
            this.txtnghitinhluong.TabIndex = 6;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(145, 122);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(32, 20);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Ngày";
            // 
            // txtngaycong
            // 
            this.txtngaycong.Border.Class = "TextBoxBorder";
            this.txtngaycong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaycong.Location = new System.Drawing.Point(71, 44);
            this.txtngaycong.Name = "txtngaycong";
            this.txtngaycong.Size = new System.Drawing.Size(107, 20);
            this.txtngaycong.TabIndex = 6;
            this.txtngaycong.TextChanged += new System.EventHandler(this.txtngaycong_TextChanged);
            this.txtngaycong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(4, 122);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(89, 20);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "Tổng Ngày Công";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(5, 148);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(62, 20);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "Tiền Lương";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.txtdoanhthutrungbinh);
            this.groupBox3.Controls.Add(this.labelX21);
            this.groupBox3.Controls.Add(this.labelX19);
            this.groupBox3.Controls.Add(this.labelX17);
            this.groupBox3.Controls.Add(this.labelX18);
            this.groupBox3.Controls.Add(this.txtdoanhthuconlai);
            this.groupBox3.Controls.Add(this.txttienchuongtrinh);
            this.groupBox3.Controls.Add(this.txttongdoanhthu);
            this.groupBox3.Location = new System.Drawing.Point(705, 42);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(622, 97);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Doanh Thu Trong Kỳ";
            // 
            // txtdoanhthutrungbinh
            // 
            this.txtdoanhthutrungbinh.Border.Class = "TextBoxBorder";
            this.txtdoanhthutrungbinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoanhthutrungbinh.Location = new System.Drawing.Point(355, 52);
            this.txtdoanhthutrungbinh.Name = "txtdoanhthutrungbinh";
            this.txtdoanhthutrungbinh.ReadOnly = true;
            this.txtdoanhthutrungbinh.Size = new System.Drawing.Size(249, 20);
            this.txtdoanhthutrungbinh.TabIndex = 7;
            this.txtdoanhthutrungbinh.TextChanged += new System.EventHandler(this.txtdoanhthutrungbinh_TextChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(250, 51);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(90, 20);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "[4].DTTrung Bình";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(250, 25);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(99, 20);
            this.labelX19.TabIndex = 0;
            this.labelX19.Text = "[3].Còn Lại ([1]-[2])";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(6, 51);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(85, 20);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "[2].Tiền C.Trình";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(6, 25);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(45, 20);
            this.labelX18.TabIndex = 0;
            this.labelX18.Text = "[1].Tổng";
            // 
            // txtdoanhthuconlai
            // 
            this.txtdoanhthuconlai.Border.Class = "TextBoxBorder";
            this.txtdoanhthuconlai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoanhthuconlai.Location = new System.Drawing.Point(355, 25);
            this.txtdoanhthuconlai.Name = "txtdoanhthuconlai";
            this.txtdoanhthuconlai.ReadOnly = true;
            this.txtdoanhthuconlai.Size = new System.Drawing.Size(249, 20);
            this.txtdoanhthuconlai.TabIndex = 6;
            this.txtdoanhthuconlai.TextChanged += new System.EventHandler(this.txtdoanhthuconlai_TextChanged);
            // 
            // txttienchuongtrinh
            // 
            this.txttienchuongtrinh.Border.Class = "TextBoxBorder";
            this.txttienchuongtrinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttienchuongtrinh.Location = new System.Drawing.Point(97, 52);
            this.txttienchuongtrinh.Name = "txttienchuongtrinh";
            this.txttienchuongtrinh.ReadOnly = true;
            this.txttienchuongtrinh.Size = new System.Drawing.Size(143, 20);
            this.txttienchuongtrinh.TabIndex = 6;
            this.txttienchuongtrinh.TextChanged += new System.EventHandler(this.txttienchuongtrinh_TextChanged);
            // 
            // txttongdoanhthu
            // 
            this.txttongdoanhthu.Border.Class = "TextBoxBorder";
            this.txttongdoanhthu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttongdoanhthu.Location = new System.Drawing.Point(54, 25);
            this.txttongdoanhthu.Name = "txttongdoanhthu";
            this.txttongdoanhthu.ReadOnly = true;
            this.txttongdoanhthu.Size = new System.Drawing.Size(186, 20);
            this.txttongdoanhthu.TabIndex = 6;
            this.txttongdoanhthu.TextChanged += new System.EventHandler(this.txttongdoanhthu_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.dgv_khung);
            this.groupBox4.Location = new System.Drawing.Point(705, 141);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(622, 179);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Khung Thưởng";
            // 
            // dgv_khung
            // 
            this.dgv_khung.AllowUserToAddRows = false;
            this.dgv_khung.AllowUserToDeleteRows = false;
            this.dgv_khung.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_khung.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_khung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_khung.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_khung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_khung.EnableHeadersVisualStyles = false;
            this.dgv_khung.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgv_khung.Location = new System.Drawing.Point(3, 16);
            this.dgv_khung.Name = "dgv_khung";
            this.dgv_khung.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_khung.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_khung.RowHeadersWidth = 15;
            this.dgv_khung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_khung.Size = new System.Drawing.Size(616, 160);
            this.dgv_khung.TabIndex = 0;
            // 
            // frmluong_nhanvien
            // 
            this.ClientSize = new System.Drawing.Size(1335, 482);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmluong_nhanvien";
            this.Text = "frmluong_nhanvien";
            this.Load += new System.EventHandler(this.frmluong_nhanvien_Load);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nhanvien)).EndInit();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtfrom)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khung)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_nhanvien;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_nhom;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsongayquydinh;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.LabelX lb_manv;
        private DevComponents.DotNetBar.LabelX lb_tennhanvien;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtto;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtfrom;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdongphuc;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txttruno;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongcong;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdongquy;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdungcu;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienphat;
        private DevComponents.DotNetBar.LabelX labelX22;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthuclanh;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX txttientip;
        private DevComponents.DotNetBar.LabelX labelX28;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphucapkhac;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphucapchung;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmucluong;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienluong;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongngaycong;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnghikhongluong;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnghitinhluong;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtngaycong;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoanhthutrungbinh;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoanhthuconlai;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienchuongtrinh;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongdoanhthu;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_khung;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthuongkhung;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtlotieuchuan;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthuongkhac;
        private DevComponents.DotNetBar.LabelX labelX38;
    }
}
