/*
 * A fingerprint time clock that records check-ins and check-outs into the CHAMCONG table. On load
 * it lists the attached sensors and starts the fingerprint modules. Pressing "Vào" or "Ra" sets
 * thaotac, activates the selected sensor, loads every enrolled template from IDIFINGERPRINT and
 * starts timer_them. A match writes the employee's EmpID into txtfinger_nv, and a chain of
 * TextChanged handlers then fills the visible employee fields and several hidden boxes: schedule
 * times, minute thresholds and today's first check-in. Each tick of timer_them reads those boxes,
 * works out lateness and day credit, inserts one row and clears everything, so the hidden controls
 * act as shared state whose order is set by that handler chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using System.Data.Sql;
using DevComponents.DotNetBar;
using Itworks.Idworks;

namespace BralaLio.Admin
{
    /// <summary>
    /// A borderless form (FormBorderStyle.None) built from three docked panels: a clock, the two
    /// mode buttons with the finger image, and the punch information.
    /// </summary>
    public class frmchamcong : DevComponents.DotNetBar.OfficeForm
    {
        DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        DevComponents.DotNetBar.ButtonX btn_vao;
        DevComponents.DotNetBar.ButtonX btn_ra;
        DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        System.Windows.Forms.GroupBox groupBox1;
        DevComponents.DotNetBar.Controls.TextBoxX txtfinger_nv;
        DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        DevComponents.DotNetBar.Controls.TextBoxX txtsdtnhanvien;
        DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        DevComponents.DotNetBar.LabelX lb_ngaygio;
        System.Windows.Forms.Timer timer1;
        DevComponents.DotNetBar.LabelX lb_thongbao;
        DevComponents.DotNetBar.LabelX labelX1;
        DevComponents.DotNetBar.LabelX labelX4;
        DevComponents.DotNetBar.LabelX labelX3;
        DevComponents.DotNetBar.LabelX labelX2;
        DevComponents.DotNetBar.Controls.ComboBoxEx SensorSerialComboBox;
        System.Windows.Forms.PictureBox FingerPrintPictureBox;
        System.Windows.Forms.Timer timer_them;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Supplies the SqlConnection through GetConnect(). loadthietbi stores it in
        /// _FingerPrintConnection for every query the form runs.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new clsKetNoi();
        /// <summary>
        /// Releases the designer components only. The fingerprint contexts and modules are released
        /// separately in MainForm_Closed.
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
        /// Designer layout. Several controls are created with Visible = false and serve only to
        /// hold values between handlers. groupBox1 is disabled, so the employee fields are
        /// display-only. timer1 is enabled at design time for the clock, while timer_them (5000 ms)
        /// starts disabled until a mode button is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.FingerPrintPictureBox = new System.Windows.Forms.PictureBox();
            this.btn_ra = new DevComponents.DotNetBar.ButtonX();
            this.btn_vao = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.maskedTextBoxAdv_vao = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtnuangay_den = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.maskedTextBoxAdv_ra = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtnuangay_tu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphut_first = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtgio_first = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtcangay_den = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SensorSerialComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_thongbao = new DevComponents.DotNetBar.LabelX();
            this.txtcangay_tu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtfinger_nv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtsdtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtmabp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_them = new System.Windows.Forms.Timer(this.components);
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FingerPrintPictureBox)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lb_ngaygio);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(796, 76);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // lb_ngaygio
            // 
            this.lb_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.lb_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_ngaygio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_ngaygio.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold);
            this.lb_ngaygio.Location = new System.Drawing.Point(0, 0);
            this.lb_ngaygio.Name = "lb_ngaygio";
            this.lb_ngaygio.Size = new System.Drawing.Size(790, 70);
            this.lb_ngaygio.TabIndex = 0;
            this.lb_ngaygio.Text = "...";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.FingerPrintPictureBox);
            this.groupPanel2.Controls.Add(this.btn_ra);
            this.groupPanel2.Controls.Add(this.btn_vao);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(0, 76);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(796, 170);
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
            this.groupPanel2.TabIndex = 1;
            // 
            // FingerPrintPictureBox
            // 
            this.FingerPrintPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FingerPrintPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.FingerPrintPictureBox.Location = new System.Drawing.Point(566, 0);
            this.FingerPrintPictureBox.Name = "FingerPrintPictureBox";
            this.FingerPrintPictureBox.Size = new System.Drawing.Size(127, 164);
            this.FingerPrintPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FingerPrintPictureBox.TabIndex = 7;
            this.FingerPrintPictureBox.TabStop = false;
            this.FingerPrintPictureBox.Click += new System.EventHandler(this.FingerPrintPictureBox_Click);
            // 
            // btn_ra
            // 
            this.btn_ra.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ra.BackgroundImage = global::BralaLio.Properties.Resources.Outlook_alt_2;
            this.btn_ra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ra.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ra.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ra.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ra.HoverImage = global::BralaLio.Properties.Resources.Outlook_alt_2;
            this.btn_ra.Location = new System.Drawing.Point(283, 0);
            this.btn_ra.Name = "btn_ra";
            this.btn_ra.Size = new System.Drawing.Size(283, 164);
            this.btn_ra.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ra.TabIndex = 1;
            this.btn_ra.Text = "Ra";
            this.btn_ra.TextColor = System.Drawing.Color.Silver;
            this.btn_ra.Click += new System.EventHandler(this.btn_ra_Click);
            // 
            // btn_vao
            // 
            this.btn_vao.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_vao.BackColor = System.Drawing.Color.Transparent;
            this.btn_vao.BackgroundImage = global::BralaLio.Properties.Resources.InfoPath_alt_1;
            this.btn_vao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_vao.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_vao.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_vao.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_vao.HoverImage = global::BralaLio.Properties.Resources.InfoPath_alt_1;
            this.btn_vao.Location = new System.Drawing.Point(0, 0);
            this.btn_vao.Name = "btn_vao";
            this.btn_vao.Size = new System.Drawing.Size(283, 164);
            this.btn_vao.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_vao.TabIndex = 0;
            this.btn_vao.Text = "Vào";
            this.btn_vao.TextColor = System.Drawing.Color.Green;
            this.btn_vao.Click += new System.EventHandler(this.btn_vao_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.maskedTextBoxAdv_vao);
            this.groupPanel3.Controls.Add(this.txtnuangay_den);
            this.groupPanel3.Controls.Add(this.maskedTextBoxAdv_ra);
            this.groupPanel3.Controls.Add(this.txtnuangay_tu);
            this.groupPanel3.Controls.Add(this.txtphut_first);
            this.groupPanel3.Controls.Add(this.txtgio_first);
            this.groupPanel3.Controls.Add(this.txtcangay_den);
            this.groupPanel3.Controls.Add(this.SensorSerialComboBox);
            this.groupPanel3.Controls.Add(this.lb_thongbao);
            this.groupPanel3.Controls.Add(this.txtcangay_tu);
            this.groupPanel3.Controls.Add(this.txtfinger_nv);
            this.groupPanel3.Controls.Add(this.groupBox1);
            this.groupPanel3.Controls.Add(this.labelX6);
            this.groupPanel3.Controls.Add(this.labelX7);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Location = new System.Drawing.Point(0, 246);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(796, 265);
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
            this.groupPanel3.TabIndex = 2;
            this.groupPanel3.Text = "Thông Tin Chấm Công";
            // 
            // maskedTextBoxAdv_vao
            // 
            this.maskedTextBoxAdv_vao.BackgroundStyle.Class = "TextBoxBorder";
            this.maskedTextBoxAdv_vao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.maskedTextBoxAdv_vao.ButtonClear.Visible = true;
            this.maskedTextBoxAdv_vao.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.maskedTextBoxAdv_vao.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.maskedTextBoxAdv_vao.Location = new System.Drawing.Point(442, 152);
            this.maskedTextBoxAdv_vao.Mask = "00:00:00";
            this.maskedTextBoxAdv_vao.Name = "maskedTextBoxAdv_vao";
            this.maskedTextBoxAdv_vao.Size = new System.Drawing.Size(70, 19);
            this.maskedTextBoxAdv_vao.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.maskedTextBoxAdv_vao.TabIndex = 5;
            this.maskedTextBoxAdv_vao.Text = "";
            this.maskedTextBoxAdv_vao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.maskedTextBoxAdv_vao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.maskedTextBoxAdv_vao.Visible = false;
            // 
            // txtnuangay_den
            // 
            this.txtnuangay_den.Border.Class = "TextBoxBorder";
            this.txtnuangay_den.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnuangay_den.Location = new System.Drawing.Point(344, 152);
            this.txtnuangay_den.Name = "txtnuangay_den";
            this.txtnuangay_den.Size = new System.Drawing.Size(65, 20);
            this.txtnuangay_den.TabIndex = 8;
            this.txtnuangay_den.Visible = false;
            // 
            // maskedTextBoxAdv_ra
            // 
            this.maskedTextBoxAdv_ra.BackgroundStyle.Class = "TextBoxBorder";
            this.maskedTextBoxAdv_ra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.maskedTextBoxAdv_ra.ButtonClear.Visible = true;
            this.maskedTextBoxAdv_ra.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.maskedTextBoxAdv_ra.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.maskedTextBoxAdv_ra.Location = new System.Drawing.Point(524, 152);
            this.maskedTextBoxAdv_ra.Mask = "00:00:00";
            this.maskedTextBoxAdv_ra.Name = "maskedTextBoxAdv_ra";
            this.maskedTextBoxAdv_ra.Size = new System.Drawing.Size(70, 19);
            this.maskedTextBoxAdv_ra.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.maskedTextBoxAdv_ra.TabIndex = 6;
            this.maskedTextBoxAdv_ra.Text = "";
            this.maskedTextBoxAdv_ra.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.maskedTextBoxAdv_ra.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.maskedTextBoxAdv_ra.Visible = false;
            // 
            // txtnuangay_tu
            // 
            this.txtnuangay_tu.Border.Class = "TextBoxBorder";
            this.txtnuangay_tu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnuangay_tu.Location = new System.Drawing.Point(242, 152);
            this.txtnuangay_tu.Name = "txtnuangay_tu";
            this.txtnuangay_tu.Size = new System.Drawing.Size(71, 20);
            this.txtnuangay_tu.TabIndex = 10;
            this.txtnuangay_tu.Visible = false;
            // 
            // txtphut_first
            // 
            this.txtphut_first.Border.Class = "TextBoxBorder";
            this.txtphut_first.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphut_first.Location = new System.Drawing.Point(3, 152);
            this.txtphut_first.Name = "txtphut_first";
            this.txtphut_first.Size = new System.Drawing.Size(226, 20);
            this.txtphut_first.TabIndex = 5;
            this.txtphut_first.Visible = false;
            // 
            // txtgio_first
            // 
            this.txtgio_first.Border.Class = "TextBoxBorder";
            this.txtgio_first.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtgio_first.Location = new System.Drawing.Point(3, 178);
            this.txtgio_first.Name = "txtgio_first";
            this.txtgio_first.Size = new System.Drawing.Size(226, 20);
            this.txtgio_first.TabIndex = 5;
            this.txtgio_first.Visible = false;
            // 
            // txtcangay_den
            // 
            this.txtcangay_den.Border.Class = "TextBoxBorder";
            this.txtcangay_den.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcangay_den.Location = new System.Drawing.Point(344, 178);
            this.txtcangay_den.Name = "txtcangay_den";
            this.txtcangay_den.Size = new System.Drawing.Size(65, 20);
            this.txtcangay_den.TabIndex = 11;
            this.txtcangay_den.Visible = false;
            // 
            // SensorSerialComboBox
            // 
            this.SensorSerialComboBox.DisplayMember = "Text";
            this.SensorSerialComboBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SensorSerialComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SensorSerialComboBox.FormattingEnabled = true;
            this.SensorSerialComboBox.ItemHeight = 14;
            this.SensorSerialComboBox.Location = new System.Drawing.Point(0, 204);
            this.SensorSerialComboBox.Name = "SensorSerialComboBox";
            this.SensorSerialComboBox.Size = new System.Drawing.Size(790, 20);
            this.SensorSerialComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SensorSerialComboBox.TabIndex = 4;
            this.SensorSerialComboBox.Visible = false;
            // 
            // lb_thongbao
            // 
            this.lb_thongbao.BackColor = System.Drawing.Color.Transparent;
            this.lb_thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_thongbao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_thongbao.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold);
            this.lb_thongbao.Location = new System.Drawing.Point(0, 72);
            this.lb_thongbao.Name = "lb_thongbao";
            this.lb_thongbao.Size = new System.Drawing.Size(790, 78);
            this.lb_thongbao.TabIndex = 3;
            this.lb_thongbao.Text = "...";
            // 
            // txtcangay_tu
            // 
            this.txtcangay_tu.Border.Class = "TextBoxBorder";
            this.txtcangay_tu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcangay_tu.Location = new System.Drawing.Point(242, 178);
            this.txtcangay_tu.Name = "txtcangay_tu";
            this.txtcangay_tu.Size = new System.Drawing.Size(71, 20);
            this.txtcangay_tu.TabIndex = 9;
            this.txtcangay_tu.Visible = false;
            // 
            // txtfinger_nv
            // 
            this.txtfinger_nv.Border.Class = "TextBoxBorder";
            this.txtfinger_nv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfinger_nv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtfinger_nv.Location = new System.Drawing.Point(0, 224);
            this.txtfinger_nv.Name = "txtfinger_nv";
            this.txtfinger_nv.Size = new System.Drawing.Size(790, 20);
            this.txtfinger_nv.TabIndex = 2;
            this.txtfinger_nv.Visible = false;
            this.txtfinger_nv.TextChanged += new System.EventHandler(this.txtvantay_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtsdtnhanvien);
            this.groupBox1.Controls.Add(this.txthotennv);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txtmabp);
            this.groupBox1.Controls.Add(this.txtbophan);
            this.groupBox1.Controls.Add(this.txtngaysinh);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txtmanv);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtsdtnhanvien
            // 
            this.txtsdtnhanvien.Border.Class = "TextBoxBorder";
            this.txtsdtnhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsdtnhanvien.Location = new System.Drawing.Point(360, 39);
            this.txtsdtnhanvien.Name = "txtsdtnhanvien";
            this.txtsdtnhanvien.Size = new System.Drawing.Size(152, 20);
            this.txtsdtnhanvien.TabIndex = 1;
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(105, 39);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.Size = new System.Drawing.Size(152, 20);
            this.txthotennv.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelX4.Location = new System.Drawing.Point(286, 39);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "SĐT";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelX2.Location = new System.Drawing.Point(11, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(87, 21);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Tên Nhân Viên";
            // 
            // txtmabp
            // 
            this.txtmabp.Border.Class = "TextBoxBorder";
            this.txtmabp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmabp.Location = new System.Drawing.Point(541, 13);
            this.txtmabp.Name = "txtmabp";
            this.txtmabp.Size = new System.Drawing.Size(69, 20);
            this.txtmabp.TabIndex = 1;
            this.txtmabp.TextChanged += new System.EventHandler(this.txtmabp_TextChanged);
            // 
            // txtbophan
            // 
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophan.Location = new System.Drawing.Point(616, 13);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.Size = new System.Drawing.Size(152, 20);
            this.txtbophan.TabIndex = 1;
            // 
            // txtngaysinh
            // 
            this.txtngaysinh.Border.Class = "TextBoxBorder";
            this.txtngaysinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaysinh.Location = new System.Drawing.Point(360, 13);
            this.txtngaysinh.Name = "txtngaysinh";
            this.txtngaysinh.Size = new System.Drawing.Size(152, 20);
            this.txtngaysinh.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelX3.Location = new System.Drawing.Point(286, 13);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Ngày Sinh";
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(105, 13);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.Size = new System.Drawing.Size(152, 20);
            this.txtmanv.TabIndex = 1;
            this.txtmanv.TextChanged += new System.EventHandler(this.txtmanv_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelX1.Location = new System.Drawing.Point(11, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(87, 21);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Mã Nhân Viên";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(319, 152);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(21, 21);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "=>";
            this.labelX6.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(319, 179);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(21, 21);
            this.labelX7.TabIndex = 7;
            this.labelX7.Text = "=>";
            this.labelX7.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_them
            // 
            this.timer_them.Interval = 5000;
            this.timer_them.Tick += new System.EventHandler(this.timer_them_Tick);
            // 
            // frmchamcong
            // 
            this.ClientSize = new System.Drawing.Size(796, 511);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmchamcong";
            this.Text = "frmchamcong";
            this.Load += new System.EventHandler(this.frmchamcong_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FingerPrintPictureBox)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public string frmchamcong_taikhoan;
        DevComponents.DotNetBar.LabelX labelX6;
        DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// Result of the most recent IdiWrapper call in laythietbi: context creation, sensor
        /// activation or start of capture.
        /// </summary>
        public Itworks.Idworks.IdiResultTypes result_code;
        DevComponents.DotNetBar.Controls.TextBoxX txtmabp;
        #region FINGERPRINTE CONTROLLERS CODE
        /// <summary>
        /// Assigned once in loadthietbi. truyvan and thucthi both use this single shared
        /// connection, so it must be set before either is called.
        /// </summary>
        private SqlConnection _FingerPrintConnection;
        /// <summary>
        /// Zero means no identification context exists yet. laythietbi creates the context on first
        /// use and reuses it on every later button press.
        /// </summary>
        private uint _IdiContext = 0;//The Idi Context
        /// <summary>
        /// Closed in MainForm_Closed together with the Idi context.
        /// </summary>
        private uint _FpeContext = 0;//The Fpe Context
        /// <summary>
        /// Punch mode as a string. "True" means check-in and "False" means check-out. It stays ""
        /// until a button is pressed, and then txtvantay_TextChanged and timer_them_Tick do
        /// nothing. The same string is written to CHAMCONG.THAOTAC, and laygio_dautien filters on
        /// THAOTAC='True'.
        /// </summary>
        public string thaotac = "";
        /// <summary>
        /// Day credit of the punch being written: 0, 0.5 or 1. timer_them_Tick sets it just before
        /// each insert.
        /// </summary>
        public double ghicong = 0;
        /// <summary>
        /// Hold the department's scheduled start and end times from laygiovao. The "00:00:00" mask
        /// with IncludeLiterals yields text such as "08:00:00", which timer_them_Tick appends to
        /// today's date.
        /// </summary>
        DevComponents.DotNetBar.Controls.MaskedTextBoxAdv maskedTextBoxAdv_vao;
        DevComponents.DotNetBar.Controls.MaskedTextBoxAdv maskedTextBoxAdv_ra;
        /// <summary>
        /// Holds the date of today's first check-in (SQL style 101, mm/dd/yyyy), while
        /// txtphut_first holds its time (style 8, hh:mi:ss). Joined with a space, they match the
        /// "MM/dd/yyyy HH:mm:ss" pattern parsed in timer_them_Tick. Both are empty when there is no
        /// check-in yet today.
        /// </summary>
        DevComponents.DotNetBar.Controls.TextBoxX txtgio_first;
        DevComponents.DotNetBar.Controls.TextBoxX txtphut_first;
        /// <summary>
        /// The four hidden threshold boxes hold the minute limits from layphutquydinh: half day
        /// from/to and full day from/to. timer_them_Tick parses them as doubles.
        /// </summary>
        DevComponents.DotNetBar.Controls.TextBoxX txtnuangay_den;
        DevComponents.DotNetBar.Controls.TextBoxX txtnuangay_tu;
        DevComponents.DotNetBar.Controls.TextBoxX txtcangay_den;
        DevComponents.DotNetBar.Controls.TextBoxX txtcangay_tu;
        /// <summary>
        /// Application serial and key for the selected sensor, read from thietbivantay in
        /// laythietbi. When no row matches, the values from the previous lookup are kept, and
        /// before any lookup they are null.
        /// </summary>
        string ApplicationSerial;
        string ApplicationKey;

        #endregion FINGERPRINTE CONTROLLERS CODE
        /// <summary>
        /// Hooks Closed so the fingerprint contexts and modules are released once the form has
        /// closed.
        /// </summary>
        public frmchamcong()
        {
            InitializeComponent();
            this.Closed += new EventHandler(MainForm_Closed);
        }
        /// <summary>
        /// Closes each context before finalizing its module. The Fpe pair is handled first, then
        /// the Idi pair.
        /// </summary>
        private void MainForm_Closed(object sender, EventArgs e)
        {
            FpeWrapper.CloseContext(_FpeContext);
            FpeWrapper.FinalizeModule();

            IdiWrapper.CloseContext(_IdiContext);
            IdiWrapper.FinalizeModule();
        }
        /// <summary>
        /// Runs a parameterized query and returns the rows. SqlDataAdapter.Fill opens the
        /// connection itself when it is closed and closes it again afterwards, so the caller needs
        /// no Open.
        /// </summary>
        private DataTable truyvan(string sql, params SqlParameter[] thamso)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(sql, _FingerPrintConnection))
            {
                cmd.Parameters.AddRange(thamso);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                // Clearing detaches the SqlParameter objects from this command, because a
                // parameter can belong to only one parameter collection at a time.
                cmd.Parameters.Clear();
            }
            return dt;
        }
        /// <summary>
        /// Runs a non-query. It opens the connection only if it was closed and closes it only in
        /// that case, so a connection opened elsewhere is left open. Any SQL error propagates to
        /// the caller, which is the catch in timer_them_Tick.
        /// </summary>
        private void thucthi(string sql, params SqlParameter[] thamso)
        {
            bool dangdong = _FingerPrintConnection.State == ConnectionState.Closed;
            using (SqlCommand cmd = new SqlCommand(sql, _FingerPrintConnection))
            {
                cmd.Parameters.AddRange(thamso);
                if (dangdong)
                {
                    _FingerPrintConnection.Open();
                }
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Parameters.Clear();
                    if (dangdong)
                    {
                        _FingerPrintConnection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Resets every visible field, every hidden state box, the message label and the finger
        /// image. Emptying txtfinger_nv and txtmanv makes the guard in timer_them_Tick fail, so
        /// nothing more is written until a new finger matches.
        /// </summary>
        private void xoatext()
        {
            #region xoa text fingerpriter
            txtfinger_nv.Text = "";
            txtmanv.Text = "";
            txthotennv.Text = "";
            txtngaysinh.Text = "";
            txtsdtnhanvien.Text = "";
            txtbophan.Text = "";
            txtmabp.Text = "";

            txtnuangay_tu.Text = "";
            txtnuangay_den.Text = "";
            txtcangay_tu.Text = "";
            txtcangay_den.Text = "";
            maskedTextBoxAdv_vao.Text = "";
            maskedTextBoxAdv_ra.Text = "";
            lb_thongbao.Text = "";
            txtgio_first.Text = "";
            txtphut_first.Text = "";
            FingerPrintPictureBox.Image = null;
            

            #endregion
        }
        /// <summary>
        /// Starts check-in mode. thaotac is set before any match can arrive, and the sensor is
        /// re-activated through laythietbi. All templates are then cleared and reloaded from the
        /// database, so fingers enrolled since the last press are included.
        /// </summary>
        private void btn_vao_Click(object sender, EventArgs e)
        {
            thaotac = "True";
            // The timer is started here. Its ticks write nothing while xoatext has left the
            // employee fields empty.
            timer_them.Enabled = true;
            xoatext();
            btn_vao.TextColor = Color.Red;
            btn_ra.TextColor = Color.Silver;
            laythietbi();
            Itworks.Idworks.IdiWrapper.fp_ClearAll(_IdiContext);
            DataSet ds = new DataSet();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommandBuilder commandBuilder = new SqlCommandBuilder(dataAdapter);

            // Ordered by IndexValue, so the templates are added to the identification context in
            // that order.
            dataAdapter.SelectCommand = new SqlCommand("SELECT * FROM IDIFINGERPRINT ORDER BY IndexValue", _FingerPrintConnection);
            dataAdapter.Fill(ds);
            foreach (DataRow fingerprintRow in ds.Tables[0].Rows)
            {
                FingerprintInfo fingerprintInfo = new FingerprintInfo();
                // Each row becomes one FingerprintInfo. Its Tag carries the EmpID that the
                // identification event returns on a match.
                LoadFingerPrintInfo(fingerprintRow, fingerprintInfo);
                IdiWrapper.fp_Add(_IdiContext, fingerprintInfo);
            }
        }
        /// <summary>
        /// Copies one IDIFINGERPRINT row into a FingerprintInfo. The column lookups are
        /// case-insensitive, so "INDEXVALUE" finds IndexValue. EmpID has no fallback: a null or
        /// non-numeric EmpID throws, and the exception leaves the button handler.
        /// </summary>
        private void LoadFingerPrintInfo(DataRow fingerprintRow, FingerprintInfo fingerprintInfo)
        {
            fingerprintInfo.Tag = Convert.ToInt32(fingerprintRow["EmpID"]);
            object feature = fingerprintRow["Features"];
            // A missing or non-numeric FINGERINDEX is replaced by 0 rather than stopping the load.
            try
            {
                fingerprintInfo.FingerIndex = Convert.ToInt32(fingerprintRow["FINGERINDEX"]);
            }

            catch
            {
                fingerprintInfo.FingerIndex = 0;
            }

            // A missing or non-numeric INDEXVALUE likewise becomes 0.
            try
            {
                fingerprintInfo.IndexingValue = Convert.ToInt32(fingerprintRow["INDEXVALUE"]);
            }

            catch
            {
                fingerprintInfo.IndexingValue = 0;
            }
            // The Features value is passed through as the raw column object, with no conversion.
            fingerprintInfo.FingerData = feature;
        }
        #region FINGERPRINT METHODS CODE
        /// <summary>
        /// Handles results from the identification library. MsgID 0 is a match, MsgID 1 is a failed
        /// attempt, and every other ID is ignored.
        /// </summary>
        private void IdiWrapper_OnIdentEvent(IdentEventArgs e)
        {
            switch (e.IdentMessage.MsgID)
            {
                case 0:
                    {
                        // Writing the EmpID here fires txtvantay_TextChanged, which starts the
                        // lookup chain. WinForms raises TextChanged only when the text actually
                        // changes, so the same EmpID matched twice in a row triggers nothing until
                        // xoatext has emptied the box.
                        txtfinger_nv.Text = e.IdentMessage.Tag.ToString();
                    }
                    break;

                case 1:
                    {
                        // A failed attempt clears the employee fields and the image, so a pending
                        // tick has nothing to write.
                        lb_thongbao.Text = "Vui lòng thử lại !";
                        txtfinger_nv.Text = "";
                        txtmanv.Text = "";
                        txthotennv.Text = "";
                        txtngaysinh.Text = "";
                        txtsdtnhanvien.Text = "";
                        txtbophan.Text = "";
                        FingerPrintPictureBox.Image = null;
                    }
                    break;
            }
        }
        /// <summary>
        /// Shows each captured finger image. The picture box stretches it to fit.
        /// </summary>
        private void IdiWrapper_OnImageCapture(ImageCaptureEventArgs e)
        {
            FingerPrintPictureBox.Image = e.FingerImage;
            FingerPrintPictureBox.Show();
        }
        #endregion FINGERPRINT METHODS CODE
        /// <summary>
        /// Starts check-out mode. It does the same as btn_vao_Click, except that thaotac is "False"
        /// and the button colours are swapped.
        /// </summary>
        private void btn_ra_Click(object sender, EventArgs e)
        {
            thaotac = "False";
            timer_them.Enabled = true;
            xoatext();
            btn_ra.TextColor = Color.Red;
            btn_vao.TextColor = Color.Silver;
            laythietbi();
            Itworks.Idworks.IdiWrapper.fp_ClearAll(_IdiContext);
            DataSet ds = new DataSet();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommandBuilder commandBuilder = new SqlCommandBuilder(dataAdapter);

            dataAdapter.SelectCommand = new SqlCommand("SELECT * FROM IDIFINGERPRINT ORDER BY IndexValue", _FingerPrintConnection);
            dataAdapter.Fill(ds);
            foreach (DataRow fingerprintRow in ds.Tables[0].Rows)
            {
                FingerprintInfo fingerprintInfo = new FingerprintInfo();
                LoadFingerPrintInfo(fingerprintRow, fingerprintInfo);
                IdiWrapper.fp_Add(_IdiContext, fingerprintInfo);
            }
        }

        /// <summary>
        /// Both buttons silver means no mode is selected yet. The pressed button is shown in red.
        /// </summary>
        private void loadmaubutton()
        {
            btn_ra.TextColor = Color.Silver;
            btn_vao.TextColor = Color.Silver;
        }
        /// <summary>
        /// Opens the database connection, then uses the Isl module only to list the attached
        /// sensors and finalizes it in the finally block. After that it initializes the Idi and Fpe
        /// modules, which the later button presses rely on. If the listing throws, those two
        /// modules are never initialized.
        /// </summary>
        private void loadthietbi()
        {
            _FingerPrintConnection = tv.GetConnect();

            Itworks.Idworks.IslWrapper.InitModule();
            try
            {
                if (Itworks.Idworks.IslResultTypes.RESULT_OK == Itworks.Idworks.IslWrapper.IsModuleInited())
                {
                    Int32 deviceCount = 0;
                    Itworks.Idworks.IslResultTypes result = Itworks.Idworks.IslWrapper.GetDeviceCount(ref deviceCount);
                    // With no sensor found, the combo box stays empty. Its Text is then "", and
                    // that empty serial is what the later activation uses.
                    if (deviceCount > 0)
                    {
                        Itworks.Idworks.IslWrapper.DeviceInfo[] deviceInfoArray;
                        if (Itworks.Idworks.IslResultTypes.RESULT_OK == Itworks.Idworks.IslWrapper.GetDeviceList(out deviceInfoArray, deviceCount))
                        {

                            SensorSerialComboBox.Items.Clear();
                            for (Int32 i = 0; i < deviceCount; i++)
                            {
                                SensorSerialComboBox.Items.Add(deviceInfoArray[i].SensorID.ToString());
                            }
                            // Selects the first sensor. From here on, SensorSerialComboBox.Text is
                            // the serial used by every activation, stop and deactivation.
                            SensorSerialComboBox.SelectedIndex = 0;
                        }
                    }
                }
            }
            finally
            {
                Itworks.Idworks.IslWrapper.FinalizeModule();
            }
            Itworks.Idworks.IdiWrapper.InitModule();
            Itworks.Idworks.FpeWrapper.InitModule();
        }
        /// <summary>
        /// Returns the sensor to an idle state. It removes all templates, stops capture and
        /// deactivates the sensor named in the combo box. Clicking the finger image calls this too,
        /// and capture then stays off until a mode button is pressed again.
        /// </summary>
        private void naplaithietbi()
        {
            Itworks.Idworks.IdiWrapper.fp_ClearAll(_IdiContext);
            Itworks.Idworks.IdiWrapper.StopCapturing(_IdiContext, SensorSerialComboBox.Text);
            Itworks.Idworks.IdiWrapper.DeactivateSensor(_IdiContext, Itworks.Idworks.SensorTypes.Fingerprint, SensorSerialComboBox.Text);
        }
        /// <summary>
        /// Creates the identification context on first use. If creation fails, the context stays 0
        /// and no sensor work is done. Otherwise it resets the sensor, looks up its credentials and
        /// activates it. Only on success does it attach the identification and image handlers and
        /// start capturing.
        /// </summary>
        private void laythietbi()
        {

            if (0 == _IdiContext)
            {
                result_code = Itworks.Idworks.IdiWrapper.CreateContext(ref _IdiContext);

            }
            if (0 != _IdiContext)
            {
                naplaithietbi();
                // Only the first row is used. DISTINCT collapses duplicate credential rows for the
                // same serial.
                string connecttb = "select distinct ApplicationSerial,ApplicationKey from thietbivantay where SensorSerial=@SensorSerial";
                DataTable dt_connecttb = truyvan(connecttb, new SqlParameter("@SensorSerial", SensorSerialComboBox.Text));
                if (dt_connecttb.Rows.Count > 0)
                {
                    ApplicationSerial = dt_connecttb.Rows[0][0].ToString();
                    ApplicationKey = dt_connecttb.Rows[0][1].ToString();
                }
                result_code = Itworks.Idworks.IdiWrapper.ActivateSensor(_IdiContext, Itworks.Idworks.SensorTypes.Fingerprint, SensorSerialComboBox.Text, ApplicationSerial, ApplicationKey);
                if (Itworks.Idworks.IdiResultTypes.RESULT_OK != result_code)
                {
                    System.Windows.Forms.MessageBox.Show("Lỗi kết nối thiết bị !");
                }
                else
                {
                    Itworks.Idworks.IdiWrapper.OnIdentEvent += new Itworks.Idworks.IdiWrapper.IdentReceiveDataEventHandler(IdiWrapper_OnIdentEvent);
                    Itworks.Idworks.IdiWrapper.OnImageCapture += new Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler(IdiWrapper_OnImageCapture);
                    result_code = Itworks.Idworks.IdiWrapper.StartCapturing(_IdiContext, SensorSerialComboBox.Text);
                }
            }

        }
        /// <summary>
        /// Loads the department's scheduled start and end times into the hidden masked boxes. With
        /// no row both are emptied, and the next punch then fails to parse and ends in the error
        /// message of timer_them_Tick.
        /// </summary>
        private void laygiovao()
        {
            try
            {
                string connecttb = "select distinct lv.giovao,lv.giora from giolamviec lv,bophan bp where bp.mabp=lv.bophan and lv.bophan=@bophan";
                DataTable dt_connecttb = truyvan(connecttb, new SqlParameter("@bophan", txtmabp.Text));
                if (dt_connecttb.Rows.Count > 0)
                {
                    maskedTextBoxAdv_vao.Text = dt_connecttb.Rows[0][0].ToString();
                    maskedTextBoxAdv_ra.Text = dt_connecttb.Rows[0][1].ToString();
                }
                else
                {
                    maskedTextBoxAdv_vao.Text = "";
                    maskedTextBoxAdv_ra.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        /// <summary>
        /// Finds today's earliest check-in (THAOTAC='True') for the employee and splits it into a
        /// date part and a time part. Day, month and year come from the local clock. No row empties
        /// both boxes, and timer_them_Tick then takes its first-punch branch.
        /// </summary>
        private void laygio_dautien()
        {
            try
            {
                string connecttb = "select top 1 convert(nvarchar,HETHONGIN,101),convert(nvarchar,HETHONGIN,8) from CHAMCONG where DAY(CHECKIN)=@ngay and MONTH(CHECKIN)=@thang" + " and YEAR(CHECKIN)=@nam and THAOTAC='True' and NHANVIEN=@nhanvien order by HETHONGIN asc";
                DataTable dt_connecttb = truyvan(connecttb,
                    new SqlParameter("@ngay", System.DateTime.Now.Day),
                    new SqlParameter("@thang", System.DateTime.Now.Month),
                    new SqlParameter("@nam", System.DateTime.Now.Year),
                    new SqlParameter("@nhanvien", txtmanv.Text));
                if (dt_connecttb.Rows.Count > 0)
                {
                    txtgio_first.Text = dt_connecttb.Rows[0][0].ToString();
                    txtphut_first.Text = dt_connecttb.Rows[0][1].ToString();
                }
                else
                {
                    txtgio_first.Text = "";
                    txtphut_first.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        /// <summary>
        /// Loads the half-day and full-day minute limits for the department into the hidden
        /// threshold boxes. They are empty when the department has no schedule row.
        /// </summary>
        private void layphutquydinh()
        {
            try
            {
                string connecttb = "select distinct lv.nuangaytu,lv.nuangayden,lv.cangaytu,lv.cangayden from giolamviec lv,bophan bp where lv.bophan=bp.mabp and lv.bophan=@bophan";
                DataTable dt_connecttb = truyvan(connecttb, new SqlParameter("@bophan", txtmabp.Text));
                if (dt_connecttb.Rows.Count > 0)
                {
                    txtnuangay_tu.Text = dt_connecttb.Rows[0][0].ToString();
                    txtnuangay_den.Text = dt_connecttb.Rows[0][1].ToString();
                    txtcangay_tu.Text = dt_connecttb.Rows[0][2].ToString();
                    txtcangay_den.Text = dt_connecttb.Rows[0][3].ToString();
                }
                else
                {
                    txtnuangay_tu.Text = "";
                    txtnuangay_den.Text = "";
                    txtcangay_tu.Text = "";
                    txtcangay_den.Text = "";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy giờ quy định");
            }
        }

        /// <summary>
        /// Sets both buttons to silver and finds the sensors. The punch timer stays off until a
        /// mode button is pressed.
        /// </summary>
        private void frmchamcong_Load(object sender, EventArgs e)
        {
            loadmaubutton();

            loadthietbi();
            timer_them.Enabled = false;
        }

        /// <summary>
        /// Updates the clock label on every tick of timer1, which is enabled from design time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lb_ngaygio.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss");
        }

        /// <summary>
        /// Runs when a match writes an EmpID. It looks up the employee and department by
        /// NHANVIEN.MACHAMCONG = EmpID. Setting txtmanv fires laygio_dautien, and setting txtmabp
        /// fires laygiovao and layphutquydinh, so every hidden box is filled before this handler
        /// returns. That is earlier than the next timer tick can read them. Nothing happens while
        /// thaotac is "".
        /// </summary>
        private void txtvantay_TextChanged(object sender, EventArgs e)
        {
            if (txtfinger_nv.Text != "")
            {
                try
                {
                    DataTable dt_nv;
                    string tt;
                    if (thaotac == "True")
                    {
                        tt = "select distinct nv.MANV,nv.HOTENNV,convert(nvarchar,nv.NGAYSINH,103),nv.SDTNV,";
                        tt += " bp.TENBP,bp.mabp from NHANVIEN nv,BOPHAN bp,IdiFingerprint fin where nv.bophan=bp.mabp";
                        tt += " and nv.MACHAMCONG=fin.EmpID and fin.EmpID=@EmpID";
                        dt_nv = truyvan(tt, new SqlParameter("@EmpID", txtfinger_nv.Text));
                        dt_nv = truyvan(tt, new SqlParameter("@EmpID", txtfinger_nv.Text));
                        // Only the first row is used. An EmpID with no linked employee clears the
                        // fields, so no punch is written.
                        if (dt_nv.Rows.Count > 0)
                        {
                            txtmanv.Text = dt_nv.Rows[0][0].ToString();
                            txthotennv.Text = dt_nv.Rows[0][1].ToString();
                            txtngaysinh.Text = dt_nv.Rows[0][2].ToString();
                            txtsdtnhanvien.Text = dt_nv.Rows[0][3].ToString();
                            txtbophan.Text = dt_nv.Rows[0][4].ToString();
                            txtmabp.Text = dt_nv.Rows[0][5].ToString();
                            // Greets the employee on check-in. The check-out branch shows a
                            // farewell instead.
                            lb_thongbao.Text = "Xin Chào :" + txthotennv.Text;

                        }
                        else
                        {
                            lb_thongbao.Text = "Vui lòng thử lại !";
                            txtfinger_nv.Text = "";
                            txtmanv.Text = "";
                            txthotennv.Text = "";
                            txtngaysinh.Text = "";
                            txtsdtnhanvien.Text = "";
                            txtbophan.Text = "";
                            txtmabp.Text = "";
                        }
                    }
                    if (thaotac == "False")
                    {
                        tt = "select distinct nv.MANV,nv.HOTENNV,convert(nvarchar,nv.NGAYSINH,103),nv.SDTNV,";
                        tt += " bp.TENBP,bp.mabp from NHANVIEN nv,BOPHAN bp,IdiFingerprint fin where nv.bophan=bp.mabp";
                        tt += " and nv.MACHAMCONG=fin.EmpID and fin.EmpID=@EmpID";
                        dt_nv = truyvan(tt, new SqlParameter("@EmpID", txtfinger_nv.Text));
                        dt_nv = truyvan(tt, new SqlParameter("@EmpID", txtfinger_nv.Text));
                        if (dt_nv.Rows.Count > 0)
                        {
                            txtmanv.Text = dt_nv.Rows[0][0].ToString();
                            txthotennv.Text = dt_nv.Rows[0][1].ToString();
                            txtngaysinh.Text = dt_nv.Rows[0][2].ToString();
                            txtsdtnhanvien.Text = dt_nv.Rows[0][3].ToString();
                            txtbophan.Text = dt_nv.Rows[0][4].ToString();
                            txtmabp.Text = dt_nv.Rows[0][5].ToString();
                            lb_thongbao.Text = "Tạm Biệt :" + txthotennv.Text;

                        }
                        else
                        {
                            lb_thongbao.Text = "Vui lòng thử lại !";
                            txtfinger_nv.Text = "";
                            txtmanv.Text = "";
                            txthotennv.Text = "";
                            txtngaysinh.Text = "";
                            txtsdtnhanvien.Text = "";
                            txtbophan.Text = "";
                            txtmabp.Text = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi lấy  thông tin nhân viên !");
                }
            }
            else
            {

                txtfinger_nv.Text = "";
                txtmanv.Text = "";
                txthotennv.Text = "";
                txtngaysinh.Text = "";
                txtsdtnhanvien.Text = "";
                txtbophan.Text = "";
                txtmabp.Text = "";
            }
        }

        /// <summary>
        /// Clicking the finger image resets the sensor through naplaithietbi.
        /// </summary>
        private void FingerPrintPictureBox_Click(object sender, EventArgs e)
        {
            naplaithietbi();
        }

        /// <summary>
        /// Fires every 5 seconds once "in" or "out" is pressed, and writes a punch only when a
        /// finger has matched (txtfinger_nv) and an employee row was found (txtmanv). A successful
        /// insert ends with xoatext(), which clears both fields, so the next tick writes nothing
        /// until another finger is matched. If the insert throws, the fields stay filled and the
        /// timer waits while the error is shown; the next tick after it is closed tries again.
        /// </summary>
        private void timer_them_Tick(object sender, EventArgs e)
        {
            if (txtfinger_nv.Text != "" && txtmanv.Text != "")
            {
                try
                {
                    if (thaotac == "True")
                    {
                        string checkin;
                        // Builds today's scheduled start time. For example, a schedule of
                        // "08:00:00" gives today's date followed by " 08:00:00". If the masked box
                        // is empty, ParseExact throws and the catch below handles it.
                        checkin = System.DateTime.Now.ToString("MM/dd/yyyy") + " " + maskedTextBoxAdv_vao.Text.ToString();
                        DateTime hethongin = new DateTime();
                        hethongin = DateTime.ParseExact(checkin, "MM/dd/yyyy HH:mm:ss", null);
                        double ditre = 0;
                        DateTime timeend = DateTime.Now;
                        // Minutes between the scheduled start and now, using Math.Round's default
                        // to-even rounding. For a start of 08:00:00 and a punch at 08:12:40, the
                        // difference is -12.67, which rounds to -13: negative means late, positive
                        // means early.
                        ditre += Math.Round((hethongin - timeend).TotalMinutes, 0);
                        if (txtgio_first.Text != "" && txtphut_first.Text != "")
                        {
                            string thoigianmax = txtgio_first.Text.Trim(' ').ToString() + " " + txtphut_first.Text.Trim(' ').ToString();
                            DateTime checkmax = new DateTime();
                            checkmax = DateTime.ParseExact(thoigianmax, "MM/dd/yyyy HH:mm:ss", null);
                            double songay = 0;
                            DateTime timenow = DateTime.Now;
                            // Minutes since today's first check-in. For a first check-in at
                            // 07:55:00 and now 12:10:20, the value is 255.33, which rounds to 255.
                            // With limits 240 and 300 for the half day, that earns 0.5.
                            songay += Math.Round((timenow - checkmax).TotalMinutes, 0);
                            // double.Parse uses the current culture. An empty or non-numeric limit
                            // throws here, so no row is written for this tick.
                            double nutu = double.Parse(txtnuangay_tu.Text.ToString());
                            double nuden = double.Parse(txtnuangay_den.Text.ToString());
                            double catu = double.Parse(txtcangay_tu.Text.ToString());
                            double caden = double.Parse(txtcangay_den.Text.ToString());
                            // The checks run in order and the first match wins. Below nutu there
                            // is no credit. From nutu to nuden is half a day. From catu to caden,
                            // or anything above caden, is a full day. A gap between nuden and
                            // catu is past the half-day band, so it is still half a day.
                            if (songay < nutu)
                            {
                                ghicong = 0;
                            }
                            else if (songay >= nutu && songay <= nuden)
                            {
                                ghicong = 0.5;
                            }
                            else if (songay >= catu && songay <= caden)
                            {
                                ghicong = 1;
                            }
                            else if (songay > caden)
                            {
                                ghicong = 1;
                            }
                            else
                            {
                                ghicong = 0.5;
                            }

                            // Every value is sent as a string, and the database converts it to the
                            // column types. checkin holds today's date only, hethongin holds the
                            // actual punch time, and gioquydinh holds the scheduled time.
                            string str = "insert into chamcong(nhanvien,thaotac,checkin,hethongin,gioquydinh,DITREVESOM,TONGSOPHUT,nuangayfrom,nuangayto,cangayfrom,cangayto,ghicong) values (@nhanvien,@thaotac,"
                                                            + " @checkin,@hethongin,"
                                                            + " @gioquydinh,@ditrevesom,@tongsophut,"
                                                            + " @nuangayfrom,@nuangayto,"
                                                            + " @cangayfrom,@cangayto,@ghicong)";
                            thucthi(str,
                                new SqlParameter("@nhanvien", txtmanv.Text),
                                new SqlParameter("@thaotac", thaotac.ToString()),
                                new SqlParameter("@checkin", System.DateTime.Now.ToString("MM/dd/yyyy")),
                                new SqlParameter("@hethongin", System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@gioquydinh", hethongin.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@ditrevesom", ditre.ToString()),
                                new SqlParameter("@tongsophut", songay.ToString()),
                                new SqlParameter("@nuangayfrom", txtnuangay_tu.Text),
                                new SqlParameter("@nuangayto", txtnuangay_den.Text),
                                new SqlParameter("@cangayfrom", txtcangay_tu.Text),
                                new SqlParameter("@cangayto", txtcangay_den.Text),
                                new SqlParameter("@ghicong", ghicong.ToString()));
                            // Clearing after a successful insert ends this punch. The 5-second
                            // timer cannot write it twice.
                            xoatext();
                        }
                        else
                        {

                            // First punch of the day. TONGSOPHUT is the literal N'0', so no
                            // @tongsophut parameter is passed, and no time has been worked yet.
                            ghicong = 0;
                            string str = "insert into chamcong(nhanvien,thaotac,checkin,hethongin,gioquydinh,DITREVESOM,TONGSOPHUT,nuangayfrom,nuangayto,cangayfrom,cangayto,ghicong) values (@nhanvien,@thaotac,"
                                                           + " @checkin,@hethongin,"
                                                           + " @gioquydinh,@ditrevesom,N'0',"
                                                           + " @nuangayfrom,@nuangayto,"
                                                           + " @cangayfrom,@cangayto,@ghicong)";
                            // The threshold boxes are not parsed in this branch, so empty limits
                            // are inserted as they are, without error.
                            thucthi(str,
                                new SqlParameter("@nhanvien", txtmanv.Text),
                                new SqlParameter("@thaotac", thaotac.ToString()),
                                new SqlParameter("@checkin", System.DateTime.Now.ToString("MM/dd/yyyy")),
                                new SqlParameter("@hethongin", System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@gioquydinh", hethongin.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@ditrevesom", ditre.ToString()),
                                new SqlParameter("@nuangayfrom", txtnuangay_tu.Text),
                                new SqlParameter("@nuangayto", txtnuangay_den.Text),
                                new SqlParameter("@cangayfrom", txtcangay_tu.Text),
                                new SqlParameter("@cangayto", txtcangay_den.Text),
                                new SqlParameter("@ghicong", ghicong.ToString()));
                            xoatext();
                        }
                    }
                    else if (thaotac == "False")
                    {
                        string checkin;
                        // Same pattern as check-in, but based on the scheduled end time.
                        checkin = System.DateTime.Now.ToString("MM/dd/yyyy") + " " + maskedTextBoxAdv_ra.Text.ToString();
                        DateTime hethongin = new DateTime();
                        hethongin = DateTime.ParseExact(checkin, "MM/dd/yyyy HH:mm:ss", null);
                        double ditre = 0;
                        DateTime timeend = DateTime.Now;
                        // The sign is reversed relative to check-in. For an end of 17:00:00 and a
                        // punch at 16:50:00 the result is -10, meaning an early leave; a positive
                        // value means the person stayed past the end.
                        ditre += Math.Round((timeend - hethongin).TotalMinutes, 0);
                        if (txtgio_first.Text != "" && txtphut_first.Text != "")
                        {
                            string thoigianmax = txtgio_first.Text.Trim(' ').ToString() + " " + txtphut_first.Text.Trim(' ').ToString();
                            DateTime checkmax = new DateTime();
                            checkmax = DateTime.ParseExact(thoigianmax, "MM/dd/yyyy HH:mm:ss", null);
                            double songay = 0;
                            DateTime timenow = DateTime.Now;
                            // For a check-out, this is the span since today's first check-in. It
                            // decides the day credit.
                            songay += Math.Round((timenow - checkmax).TotalMinutes, 0);
                            double nutu = double.Parse(txtnuangay_tu.Text.ToString());
                            double nuden = double.Parse(txtnuangay_den.Text.ToString());
                            double catu = double.Parse(txtcangay_tu.Text.ToString());
                            double caden = double.Parse(txtcangay_den.Text.ToString());
                            // Same ordered credit bands as for check-in, a gap between nuden and
                            // catu included.
                            if (songay < nutu)
                            {
                                ghicong = 0;
                            }
                            else if (songay >= nutu && songay <= nuden)
                            {
                                ghicong = 0.5;
                            }
                            else if (songay >= catu && songay <= caden)
                            {
                                ghicong = 1;
                            }
                            else if (songay > caden)
                            {
                                ghicong = 1;
                            }
                            else
                            {
                                ghicong = 0.5;
                            }
                            string str = "insert into chamcong(nhanvien,thaotac,checkin,hethongin,gioquydinh,DITREVESOM,TONGSOPHUT,nuangayfrom,nuangayto,cangayfrom,cangayto,ghicong) values (@nhanvien,@thaotac,"
                                                          + " @checkin,@hethongin,"
                                                          + " @gioquydinh,@ditrevesom,@tongsophut,"
                                                          + " @nuangayfrom,@nuangayto,"
                                                          + " @cangayfrom,@cangayto,@ghicong)";
                            thucthi(str,
                                new SqlParameter("@nhanvien", txtmanv.Text),
                                new SqlParameter("@thaotac", thaotac.ToString()),
                                new SqlParameter("@checkin", System.DateTime.Now.ToString("MM/dd/yyyy")),
                                new SqlParameter("@hethongin", System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@gioquydinh", hethongin.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@ditrevesom", ditre.ToString()),
                                new SqlParameter("@tongsophut", songay.ToString()),
                                new SqlParameter("@nuangayfrom", txtnuangay_tu.Text),
                                new SqlParameter("@nuangayto", txtnuangay_den.Text),
                                new SqlParameter("@cangayfrom", txtcangay_tu.Text),
                                new SqlParameter("@cangayto", txtcangay_den.Text),
                                new SqlParameter("@ghicong", ghicong.ToString()));
                            // Clears the fields after the check-out row is stored, as the check-in
                            // branch does.
                            xoatext();
                        }
                        else
                        {
                            // Check-out with no check-in today: TONGSOPHUT is fixed at '0' and
                            // no time has been worked.
                            ghicong = 0;
                            string str = "insert into chamcong(nhanvien,thaotac,checkin,hethongin,gioquydinh,DITREVESOM,TONGSOPHUT,nuangayfrom,nuangayto,cangayfrom,cangayto,ghicong) values (@nhanvien,@thaotac,"
                                                         + " @checkin,@hethongin,"
                                                         + " @gioquydinh,@ditrevesom,N'0',"
                                                         + " @nuangayfrom,@nuangayto,"
                                                         + " @cangayfrom,@cangayto,@ghicong)";
                            // The limits are again written unparsed, so this insert succeeds even
                            // when the department has no thresholds.
                            thucthi(str,
                                new SqlParameter("@nhanvien", txtmanv.Text),
                                new SqlParameter("@thaotac", thaotac.ToString()),
                                new SqlParameter("@checkin", System.DateTime.Now.ToString("MM/dd/yyyy")),
                                new SqlParameter("@hethongin", System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@gioquydinh", hethongin.ToString("MM/dd/yyyy HH:mm:ss")),
                                new SqlParameter("@ditrevesom", ditre.ToString()),
                                new SqlParameter("@nuangayfrom", txtnuangay_tu.Text),
                                new SqlParameter("@nuangayto", txtnuangay_den.Text),
                                new SqlParameter("@cangayfrom", txtcangay_tu.Text),
                                new SqlParameter("@cangayto", txtcangay_den.Text),
                                new SqlParameter("@ghicong", ghicong.ToString()));
                            xoatext();

                        }
                    }
                }
                catch (Exception ex)
                {
                    // MessageBox runs its own message loop. An enabled Forms timer would keep
                    // ticking behind it and open another dialog on each failed retry, which is why
                    // the timer is disabled while the box is shown.
                    timer_them.Enabled = false;
                    MessageBox.Show(ex.Message, "Lỗi chấm công !");
                    timer_them.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A non-empty employee code loads today's first check-in. Clearing the code leaves the
        /// first-time boxes alone, and xoatext empties those itself.
        /// </summary>
        private void txtmanv_TextChanged(object sender, EventArgs e)
        {
            if (txtmanv.Text != "")
            {
                laygio_dautien();
            }
        }

        /// <summary>
        /// Shows the date-and-time string that the check-in branch of timer_them_Tick builds before
        /// parsing it.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string test;
            test = System.DateTime.Now.ToString("MM/dd/yyyy") + " " + maskedTextBoxAdv_vao.Text.ToString();
            MessageBox.Show(test.ToString());
        }

        /// <summary>
        /// A non-empty department code loads the schedule times first, then the minute limits. Both
        /// read txtmabp.
        /// </summary>
        private void txtmabp_TextChanged(object sender, EventArgs e)
        {
            if (txtmabp.Text != "")
            {
                laygiovao();
                layphutquydinh();
            }
        }
    }
}
