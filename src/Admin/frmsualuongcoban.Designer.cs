namespace BralaLio.Admin
{
    partial class frmsualuongcoban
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
            this.txthovatenthem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtbophanthem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanhanvienthem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtluongcoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtbophanthem);
            this.groupBox1.Controls.Add(this.txthovatenthem);
            this.groupBox1.Controls.Add(this.txtmanhanvienthem);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(0, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 43);
            this.groupBox1.TabIndex = 77;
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
            // txtmanhanvienthem
            // 
            this.txtmanhanvienthem.Border.Class = "TextBoxBorder";
            this.txtmanhanvienthem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanhanvienthem.Location = new System.Drawing.Point(39, 16);
            this.txtmanhanvienthem.Name = "txtmanhanvienthem";
            this.txtmanhanvienthem.Size = new System.Drawing.Size(89, 20);
            this.txtmanhanvienthem.TabIndex = 66;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 151);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(522, 23);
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
            this.groupPanel1.TabIndex = 73;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(414, 0);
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
            this.label_thongbao.Size = new System.Drawing.Size(344, 17);
            this.label_thongbao.TabIndex = 0;
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(224, 77);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnluu_them.TabIndex = 75;
            this.btnluu_them.Text = "Lưu ";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(7, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(94, 20);
            this.labelX2.TabIndex = 70;
            this.labelX2.Text = "Họ Tên Nhân Viên";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(257, 13);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 17);
            this.labelX8.TabIndex = 69;
            this.labelX8.Text = "Lương Cơ Bản";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(27, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 17);
            this.labelX1.TabIndex = 71;
            this.labelX1.Text = "Mã Nhân Viên";
            // 
            // txtluongcoban
            // 
            this.txtluongcoban.Border.Class = "TextBoxBorder";
            this.txtluongcoban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtluongcoban.Location = new System.Drawing.Point(331, 11);
            this.txtluongcoban.Name = "txtluongcoban";
            this.txtluongcoban.Size = new System.Drawing.Size(125, 20);
            this.txtluongcoban.TabIndex = 74;
            this.txtluongcoban.TextChanged += new System.EventHandler(this.txtluongcoban_TextChanged);
            this.txtluongcoban.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtluongcoban_KeyPress);
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(104, 36);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(125, 20);
            this.txthotennv.TabIndex = 72;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(104, 11);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(125, 20);
            this.txtmanv.TabIndex = 68;
            // 
            // txtid
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(104, 77);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(77, 20);
            this.txtid.TabIndex = 66;
            this.txtid.Visible = false;
            // 
            // frmsualuongcoban
            // 
            this.ClientSize = new System.Drawing.Size(522, 174);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtluongcoban);
            this.Controls.Add(this.txthotennv);
            this.Controls.Add(this.txtmanv);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsualuongcoban";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa Lương Cơ Bản";
            this.Load += new System.EventHandler(this.frmsualuongcoban_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.TextBoxX txthovatenthem;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbophanthem;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanhanvienthem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        public DevComponents.DotNetBar.Controls.TextBoxX txtluongcoban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
    }
}
