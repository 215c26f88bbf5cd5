namespace BralaLio.UserControl_admin
{
    partial class frmsuadankhung_qltructiep
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txttieuchuan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttrich = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtden = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.txttu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.label_ngaygio.Location = new System.Drawing.Point(363, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 18;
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
            this.label_thongbao.TabIndex = 15;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(22, 61);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(66, 17);
            this.labelX5.TabIndex = 138;
            this.labelX5.Text = "Mức Thưởng";
            // 
            // txttieuchuan
            // 
            // 
            // 
            // 
            this.txttieuchuan.Border.Class = "TextBoxBorder";
            this.txttieuchuan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttieuchuan.Location = new System.Drawing.Point(297, 60);
            this.txttieuchuan.Name = "txttieuchuan";
            this.txttieuchuan.Size = new System.Drawing.Size(86, 20);
            this.txttieuchuan.TabIndex = 134;
            this.txttieuchuan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttieuchuan_KeyPress);
            // 
            // txttrich
            // 
            // 
            // 
            // 
            this.txttrich.Border.Class = "TextBoxBorder";
            this.txttrich.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttrich.Location = new System.Drawing.Point(91, 60);
            this.txttrich.Name = "txttrich";
            this.txttrich.Size = new System.Drawing.Size(128, 20);
            this.txttrich.TabIndex = 133;
            this.txttrich.TextChanged += new System.EventHandler(this.txttrich_TextChanged);
            this.txttrich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttrich_KeyPress);
            // 
            // txtden
            // 
            // 
            // 
            // 
            this.txtden.Border.Class = "TextBoxBorder";
            this.txtden.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtden.Location = new System.Drawing.Point(255, 34);
            this.txtden.Name = "txtden";
            this.txtden.Size = new System.Drawing.Size(128, 20);
            this.txtden.TabIndex = 131;
            this.txtden.TextChanged += new System.EventHandler(this.txtden_TextChanged);
            this.txtden.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtden_KeyPress);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(192, 101);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 135;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // txttu
            // 
            // 
            // 
            // 
            this.txttu.Border.Class = "TextBoxBorder";
            this.txttu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttu.Location = new System.Drawing.Point(91, 34);
            this.txttu.Name = "txttu";
            this.txttu.Size = new System.Drawing.Size(128, 20);
            this.txttu.TabIndex = 130;
            this.txttu.TextChanged += new System.EventHandler(this.txttu_TextChanged);
            this.txttu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttu_KeyPress);
            // 
            // txtid
            // 
            // 
            // 
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(273, 103);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(48, 20);
            this.txtid.TabIndex = 143;
            this.txtid.Visible = false;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(27, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(61, 23);
            this.labelX4.TabIndex = 142;
            this.labelX4.Text = "Nhân Viên";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(231, 35);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(21, 17);
            this.labelX3.TabIndex = 140;
            this.labelX3.Text = "đến";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(49, 34);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(38, 17);
            this.labelX1.TabIndex = 139;
            this.labelX1.Text = "DT Từ";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 133);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(471, 23);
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 141;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(230, 63);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(63, 17);
            this.labelX6.TabIndex = 137;
            this.labelX6.Text = "Tiêu Chuẩn";
            // 
            // txtnhanvien
            // 
            // 
            // 
            // 
            this.txtnhanvien.Border.Class = "TextBoxBorder";
            this.txtnhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnhanvien.Location = new System.Drawing.Point(91, 6);
            this.txtnhanvien.Name = "txtnhanvien";
            this.txtnhanvien.ReadOnly = true;
            this.txtnhanvien.Size = new System.Drawing.Size(292, 20);
            this.txtnhanvien.TabIndex = 130;
            // 
            // frmsuadankhung_qltructiep
            // 
            this.ClientSize = new System.Drawing.Size(471, 156);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txttieuchuan);
            this.Controls.Add(this.txttrich);
            this.Controls.Add(this.txtden);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.txtnhanvien);
            this.Controls.Add(this.txttu);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsuadankhung_qltructiep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX txttieuchuan;
        public DevComponents.DotNetBar.Controls.TextBoxX txttrich;
        public DevComponents.DotNetBar.Controls.TextBoxX txtden;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        public DevComponents.DotNetBar.Controls.TextBoxX txttu;
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnhanvien;
        public bool _tu = true;
        public bool _den = true;
        public bool _fthuong = true;
    }
}
