/*
 * Declares the controls of a pay screen and builds their layout in three parts. The top bar holds
 * the Lưu button. The left column holds the group combo above the employee grid. The main area
 * holds group boxes for days worked, allowances and bonuses, period revenue, a bonus-frame table,
 * deductions, standard overages and net pay. The group combo's commit, the employee grid's
 * selection, both date inputs and the Xem button each have their own handler, and the Load event
 * runs frmluong_khungtructiep_Load.
 */
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BralaLio.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_khungtructiep : OfficeForm
    {
        /// <summary>
        /// Docked to the top, it sits to the right of the left column because that column is also
        /// docked. It starts at x 297 and is 36 high.
        /// </summary>
        private GroupPanel groupPanel1;
        private ButtonX btnluu;
        /// <summary>
        /// Left column, 297 wide. It is docked to the left, with groupPanel4 on top and the
        /// employee grid filling the rest.
        /// </summary>
        private GroupPanel groupPanel2;
        /// <summary>
        /// Single-row, full-row selection. Each SelectionChanged loads one employee.
        /// </summary>
        private DataGridViewX dgv_nhanvien;
        private GroupPanel groupPanel4;
        private LabelX labelX1;
        /// <summary>
        /// DropDownList allows only listed items to be chosen. SelectionChangeCommitted fires on a
        /// user's pick, not when code sets the selection.
        /// </summary>
        private ComboBoxEx cmb_nhom;
        /// <summary>
        /// Fill-docked and added last, so it lies under the other two panels and spans the whole
        /// client area. Its boxes are placed from x 296 and y 38 so they stay clear of those
        /// panels.
        /// </summary>
        private GroupPanel groupPanel3;
        private GroupBox groupBox6;
        /// <summary>
        /// This grid is created hidden and is never placed in view. It only holds rows behind the
        /// over-standard amounts.
        /// </summary>
        private DataGridViewX dgv_lotieuchuan;
        /// <summary>
        /// Read-only and without a handler, so only code writes it. It sits between the "1 kỳ" and
        /// "ngày" labels.
        /// </summary>
        private TextBoxX txtsongayquydinh;
        private ButtonX btnthem;
        private LabelX lb_manv;
        private LabelX lb_tennhanvien;
        private LabelX labelX5;
        private LabelX labelX4;
        /// <summary>
        /// Both date inputs show dd/MM/yyyy. Changing either one fires its own ValueChanged
        /// handler.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtto;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtfrom;
        private LabelX labelX9;
        private LabelX labelX8;
        private GroupBox groupBox3;
        /// <summary>
        /// Shown as item [4], beside the items [1] to [3] on the left.
        /// </summary>
        private TextBoxX txtdoanhthutrungbinh;
        private LabelX labelX21;
        private LabelX labelX19;
        private LabelX labelX17;
        private LabelX labelX18;
        /// <summary>
        /// Its label defines it as total revenue minus program money. For example, 50,000,000 −
        /// 8,000,000 = 42,000,000.
        /// </summary>
        private TextBoxX txtdoanhthuconlai;
        private TextBoxX txttienchuongtrinh;
        private TextBoxX txttongdoanhthu;
        private GroupBox groupBox4;
        /// <summary>
        /// The only grid left visible and docked to fill its box. Its columns stretch to the width,
        /// and no handler is wired to it here.
        /// </summary>
        private DataGridViewX dgv_khung;
        private GroupBox groupBox7;
        /// <summary>
        /// Hidden like dgv_lotieuchuan, and used the same way for the outside-standard amounts.
        /// </summary>
        private DataGridViewX dgv_ngoaitieuchuan;
        private TextBoxX txtdongphuc;
        private LabelX labelX25;
        private TextBoxX txttruno;
        private LabelX labelX23;
        private GroupBox groupBox8;
        /// <summary>
        /// The sole box inside groupBox8, captioned Tổng Cộng, at the foot of the deductions group.
        /// </summary>
        private TextBoxX txttongcong;
        private TextBoxX txtdongquy;
        private LabelX labelX26;
        private TextBoxX txtdungcu;
        private LabelX labelX24;
        private TextBoxX txttienphat;
        private LabelX labelX22;
        private GroupBox groupBox10;
        /// <summary>
        /// The two "..." buttons sit beside the outside-standard and in-standard money boxes, each
        /// with its own Click handler.
        /// </summary>
        private ButtonX btnlongoaitieuchuan;
        private ButtonX btnlotrongtieuchuan;
        private TextBoxX txtthanhtien_ngoaitieuchuan;
        private TextBoxX txtthanhtien_trongtieuchuan;
        private LabelX labelX36;
        /// <summary>
        /// The two quantity boxes have no TextChanged handler, unlike the money boxes beside them.
        /// Writing them triggers nothing.
        /// </summary>
        private TextBoxX txtsltrongtieuchuan;
        private LabelX labelX33;
        private TextBoxX txtslngoaitieuchuan;
        private LabelX labelX32;
        private TextBoxX txttieuchuan_dankhung;
        private LabelX labelX35;
        private LabelX labelX34;
        private LabelX labelX31;
        /// <summary>
        /// Starts as "0" rather than empty, so its TextChanged handler has a number to read before
        /// any calculation has run.
        /// </summary>
        private TextBoxX txttongtien_lotieuchuan;
        private LabelX labelX30;
        private LabelX labelX27;
        private GroupBox groupBox5;
        private TextBoxX txtthanhtien;
        private GroupBox groupBox9;
        /// <summary>
        /// Drawn in a larger bold font than every other box. Its own TextChanged handler is wired.
        /// </summary>
        private TextBoxX txtthuclanh;
        private LabelX labelX29;
        private TextBoxX txttientip;
        private LabelX labelX28;
        private GroupBox groupBox2;
        private TextBoxX txtthuongkhac;
        private LabelX labelX38;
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
        /// <summary>
        /// The leave and total-day boxes share the KeyPress handler but have no TextChanged
        /// handler. Filling them does not start a recalculation.
        /// </summary>
        private TextBoxX txtnghikhongluong;
        private LabelX labelX14;
        private LabelX labelX12;
        private TextBoxX txtnghitinhluong;
        private LabelX labelX3;
        /// <summary>
        /// This is the only amount box left editable. Its KeyPress handler is shared with several
        /// read-only boxes, where it has no typed input to act on.
        /// </summary>
        private TextBoxX txtngaycong;
        private LabelX labelX11;
        private LabelX labelX7;

        /// <summary>
        /// Builds the layout and wires every handler. Layout is suspended and the grids and date
        /// inputs are in BeginInit until the end, so property changes apply in one pass. Nearly
        /// every amount box is read-only, and a TextChanged handler on it drives the recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.groupPanel1 = new GroupPanel();
            this.btnluu = new ButtonX();
            this.groupPanel2 = new GroupPanel();
            this.dgv_nhanvien = new DataGridViewX();
            this.groupPanel4 = new GroupPanel();
            this.labelX1 = new LabelX();
            this.cmb_nhom = new ComboBoxEx();
            this.groupPanel3 = new GroupPanel();
            this.groupBox6 = new GroupBox();
            this.dgv_lotieuchuan = new DataGridViewX();
            this.txtsongayquydinh = new TextBoxX();
            this.btnthem = new ButtonX();
            this.lb_manv = new LabelX();
            this.lb_tennhanvien = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX4 = new LabelX();
            this.dtto = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtfrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX9 = new LabelX();
            this.labelX8 = new LabelX();
            this.groupBox3 = new GroupBox();
            this.txtdoanhthutrungbinh = new TextBoxX();
            this.labelX21 = new LabelX();
            this.labelX19 = new LabelX();
            this.labelX17 = new LabelX();
            this.labelX18 = new LabelX();
            this.txtdoanhthuconlai = new TextBoxX();
            this.txttienchuongtrinh = new TextBoxX();
            this.txttongdoanhthu = new TextBoxX();
            this.groupBox4 = new GroupBox();
            this.dgv_khung = new DataGridViewX();
            this.groupBox7 = new GroupBox();
            this.dgv_ngoaitieuchuan = new DataGridViewX();
            this.txtdongphuc = new TextBoxX();
            this.labelX25 = new LabelX();
            this.txttruno = new TextBoxX();
            this.labelX23 = new LabelX();
            this.groupBox8 = new GroupBox();
            this.txttongcong = new TextBoxX();
            this.txtdongquy = new TextBoxX();
            this.labelX26 = new LabelX();
            this.txtdungcu = new TextBoxX();
            this.labelX24 = new LabelX();
            this.txttienphat = new TextBoxX();
            this.labelX22 = new LabelX();
            this.groupBox10 = new GroupBox();
            this.btnlongoaitieuchuan = new ButtonX();
            this.btnlotrongtieuchuan = new ButtonX();
            this.txtthanhtien_ngoaitieuchuan = new TextBoxX();
            this.txtthanhtien_trongtieuchuan = new TextBoxX();
            this.labelX36 = new LabelX();
            this.txtsltrongtieuchuan = new TextBoxX();
            this.labelX33 = new LabelX();
            this.txtslngoaitieuchuan = new TextBoxX();
            this.labelX32 = new LabelX();
            this.txttieuchuan_dankhung = new TextBoxX();
            this.labelX35 = new LabelX();
            this.labelX34 = new LabelX();
            this.labelX31 = new LabelX();
            this.txttongtien_lotieuchuan = new TextBoxX();
            this.labelX30 = new LabelX();
            this.labelX27 = new LabelX();
            this.groupBox5 = new GroupBox();
            this.txtthanhtien = new TextBoxX();
            this.groupBox9 = new GroupBox();
            this.txtthuclanh = new TextBoxX();
            this.labelX29 = new LabelX();
            this.txttientip = new TextBoxX();
            this.labelX28 = new LabelX();
            this.groupBox2 = new GroupBox();
            this.txtthuongkhac = new TextBoxX();
            this.labelX38 = new LabelX();
            this.txtthuongkhung = new TextBoxX();
            this.labelX20 = new LabelX();
            this.labelX16 = new LabelX();
            this.labelX15 = new LabelX();
            this.txtphucapkhac = new TextBoxX();
            this.txtphucapchung = new TextBoxX();
            this.groupBox1 = new GroupBox();
            this.txtmucluong = new TextBoxX();
            this.labelX2 = new LabelX();
            this.labelX6 = new LabelX();
            this.txttienluong = new TextBoxX();
            this.labelX10 = new LabelX();
            this.txttongngaycong = new TextBoxX();
            this.labelX13 = new LabelX();
            this.txtnghikhongluong = new TextBoxX();
            this.labelX14 = new LabelX();
            this.labelX12 = new LabelX();
            this.txtnghitinhluong = new TextBoxX();
            this.labelX3 = new LabelX();
            this.txtngaycong = new TextBoxX();
            this.labelX11 = new LabelX();
            this.labelX7 = new LabelX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((ISupportInitialize)this.dgv_nhanvien).BeginInit();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)this.dgv_lotieuchuan).BeginInit();
            ((ISupportInitialize)this.dtto).BeginInit();
            ((ISupportInitialize)this.dtfrom).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.dgv_khung).BeginInit();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)this.dgv_ngoaitieuchuan).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnluu);
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(297, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(1038, 36);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 5;
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = AccessibleRole.PushButton;
            this.btnluu.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnluu.Location = new Point(4, 4);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new Size(75, 23);
            this.btnluu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnluu.TabIndex = 1;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new EventHandler(this.btnluu_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dgv_nhanvien);
            this.groupPanel2.Controls.Add(this.groupPanel4);
            this.groupPanel2.Dock = DockStyle.Left;
            this.groupPanel2.Location = new Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(297, 482);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 6;
            // 
            // dgv_nhanvien
            // 
            this.dgv_nhanvien.AllowUserToAddRows = false;
            this.dgv_nhanvien.AllowUserToDeleteRows = false;
            this.dgv_nhanvien.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_nhanvien.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_nhanvien.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_nhanvien.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_nhanvien.Dock = DockStyle.Fill;
            this.dgv_nhanvien.EnableHeadersVisualStyles = false;
            this.dgv_nhanvien.GridColor = Color.FromArgb(170, 170, 170);
            this.dgv_nhanvien.Location = new Point(0, 33);
            this.dgv_nhanvien.MultiSelect = false;
            this.dgv_nhanvien.Name = "dgv_nhanvien";
            this.dgv_nhanvien.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_nhanvien.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_nhanvien.RowHeadersWidth = 15;
            this.dgv_nhanvien.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_nhanvien.Size = new Size(291, 443);
            this.dgv_nhanvien.TabIndex = 1;
            this.dgv_nhanvien.SelectionChanged += new EventHandler(this.dgv_nhanvien_SelectionChanged);
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.labelX1);
            this.groupPanel4.Controls.Add(this.cmb_nhom);
            this.groupPanel4.Dock = DockStyle.Top;
            this.groupPanel4.Location = new Point(0, 0);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new Size(291, 33);
            this.groupPanel4.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel4.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(8, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(38, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Nhóm";
            // 
            // cmb_nhom
            // 
            this.cmb_nhom.DisplayMember = "Text";
            this.cmb_nhom.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb_nhom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_nhom.FormattingEnabled = true;
            this.cmb_nhom.ItemHeight = 14;
            this.cmb_nhom.Location = new Point(48, 3);
            this.cmb_nhom.Name = "cmb_nhom";
            this.cmb_nhom.Size = new Size(237, 20);
            this.cmb_nhom.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmb_nhom.TabIndex = 2;
            this.cmb_nhom.SelectionChangeCommitted += new EventHandler(this.cmb_nhom_SelectionChangeCommitted);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.groupBox6);
            this.groupPanel3.Controls.Add(this.groupBox3);
            this.groupPanel3.Controls.Add(this.groupBox4);
            this.groupPanel3.Controls.Add(this.groupBox7);
            this.groupPanel3.Controls.Add(this.groupBox10);
            this.groupPanel3.Controls.Add(this.groupBox5);
            this.groupPanel3.Controls.Add(this.groupBox9);
            this.groupPanel3.Controls.Add(this.groupBox2);
            this.groupPanel3.Controls.Add(this.groupBox1);
            this.groupPanel3.Dock = DockStyle.Fill;
            this.groupPanel3.Location = new Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(1335, 482);
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 7;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = Color.Transparent;
            this.groupBox6.Controls.Add(this.dgv_lotieuchuan);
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
            this.groupBox6.Location = new Point(296, 38);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(401, 98);
            this.groupBox6.TabIndex = 9;
            this.groupBox6.TabStop = false;
            // 
            // dgv_lotieuchuan
            // 
            this.dgv_lotieuchuan.AllowUserToAddRows = false;
            this.dgv_lotieuchuan.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgv_lotieuchuan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_lotieuchuan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgv_lotieuchuan.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_lotieuchuan.EnableHeadersVisualStyles = false;
            this.dgv_lotieuchuan.GridColor = Color.FromArgb(170, 170, 170);
            this.dgv_lotieuchuan.Location = new Point(196, 65);
            this.dgv_lotieuchuan.Name = "dgv_lotieuchuan";
            this.dgv_lotieuchuan.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgv_lotieuchuan.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_lotieuchuan.Size = new Size(194, 25);
            this.dgv_lotieuchuan.TabIndex = 9;
            this.dgv_lotieuchuan.Visible = false;
            // 
            // txtsongayquydinh
            // 
            this.txtsongayquydinh.Border.Class = "TextBoxBorder";
            this.txtsongayquydinh.Border.CornerType = eCornerType.Square;
            this.txtsongayquydinh.Location = new Point(73, 65);
            this.txtsongayquydinh.Name = "txtsongayquydinh";
            this.txtsongayquydinh.ReadOnly = true;
            this.txtsongayquydinh.Size = new Size(47, 20);
            this.txtsongayquydinh.TabIndex = 7;
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = AccessibleRole.PushButton;
            this.btnthem.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnthem.Image = Resources.gnome_document_print_preview;
            this.btnthem.Location = new Point(308, 40);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new Size(74, 19);
            this.btnthem.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnthem.TabIndex = 2;
            this.btnthem.Text = "Xem";
            this.btnthem.Click += new EventHandler(this.btnthem_Click);
            // 
            // lb_manv
            // 
            this.lb_manv.BackColor = Color.Transparent;
            this.lb_manv.BackgroundStyle.CornerType = eCornerType.Square;
            this.lb_manv.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_manv.ForeColor = Color.Red;
            this.lb_manv.Location = new Point(7, 10);
            this.lb_manv.Name = "lb_manv";
            this.lb_manv.Size = new Size(71, 23);
            this.lb_manv.TabIndex = 5;
            this.lb_manv.Text = "[ID]";
            // 
            // lb_tennhanvien
            // 
            this.lb_tennhanvien.BackColor = Color.Transparent;
            this.lb_tennhanvien.BackgroundStyle.CornerType = eCornerType.Square;
            this.lb_tennhanvien.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lb_tennhanvien.ForeColor = Color.Red;
            this.lb_tennhanvien.Location = new Point(86, 10);
            this.lb_tennhanvien.Name = "lb_tennhanvien";
            this.lb_tennhanvien.Size = new Size(227, 23);
            this.lb_tennhanvien.TabIndex = 5;
            this.lb_tennhanvien.Text = "[Emp]";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(175, 39);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(15, 19);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "=>";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(5, 39);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(48, 19);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "Từ Ngày";
            // 
            // dtto
            // 
            this.dtto.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtto.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtto.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtto.ButtonDropDown.Visible = true;
            this.dtto.CustomFormat = "dd/MM/yyyy";
            this.dtto.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtto.IsPopupCalendarOpen = false;
            this.dtto.Location = new Point(196, 39);
            this.dtto.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtto.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtto.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtto.MonthCalendar.ClearButtonVisible = true;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtto.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtto.MonthCalendar.DisplayMonth = new DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.dtto.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtto.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtto.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtto.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtto.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtto.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtto.MonthCalendar.TodayButtonVisible = true;
            this.dtto.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtto.Name = "dtto";
            this.dtto.Size = new Size(106, 20);
            this.dtto.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dtto.TabIndex = 2;
            this.dtto.ValueChanged += new EventHandler(this.dtto_ValueChanged);
            // 
            // dtfrom
            // 
            this.dtfrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtfrom.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtfrom.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtfrom.ButtonDropDown.Visible = true;
            this.dtfrom.CustomFormat = "dd/MM/yyyy";
            this.dtfrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtfrom.IsPopupCalendarOpen = false;
            this.dtfrom.Location = new Point(59, 39);
            this.dtfrom.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtfrom.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtfrom.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtfrom.MonthCalendar.ClearButtonVisible = true;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtfrom.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtfrom.MonthCalendar.DisplayMonth = new DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.dtfrom.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtfrom.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtfrom.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtfrom.MonthCalendar.TodayButtonVisible = true;
            this.dtfrom.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtfrom.Name = "dtfrom";
            this.dtfrom.Size = new Size(107, 20);
            this.dtfrom.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dtfrom.TabIndex = 2;
            this.dtfrom.ValueChanged += new EventHandler(this.dtfrom_ValueChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(126, 65);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(37, 20);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "ngày";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(40, 65);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(28, 19);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "1 kỳ";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.txtdoanhthutrungbinh);
            this.groupBox3.Controls.Add(this.labelX21);
            this.groupBox3.Controls.Add(this.labelX19);
            this.groupBox3.Controls.Add(this.labelX17);
            this.groupBox3.Controls.Add(this.labelX18);
            this.groupBox3.Controls.Add(this.txtdoanhthuconlai);
            this.groupBox3.Controls.Add(this.txttienchuongtrinh);
            this.groupBox3.Controls.Add(this.txttongdoanhthu);
            this.groupBox3.Location = new Point(704, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(622, 97);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Doanh Thu Trong Kỳ";
            // 
            // txtdoanhthutrungbinh
            // 
            this.txtdoanhthutrungbinh.Border.Class = "TextBoxBorder";
            this.txtdoanhthutrungbinh.Border.CornerType = eCornerType.Square;
            this.txtdoanhthutrungbinh.Location = new Point(355, 52);
            this.txtdoanhthutrungbinh.Name = "txtdoanhthutrungbinh";
            this.txtdoanhthutrungbinh.ReadOnly = true;
            this.txtdoanhthutrungbinh.Size = new Size(249, 20);
            this.txtdoanhthutrungbinh.TabIndex = 7;
            this.txtdoanhthutrungbinh.TextChanged += new EventHandler(this.txtdoanhthutrungbinh_TextChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX21.Location = new Point(250, 51);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new Size(90, 20);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "[4].DTTrung Bình";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX19.Location = new Point(250, 25);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new Size(99, 20);
            this.labelX19.TabIndex = 0;
            this.labelX19.Text = "[3].Còn Lại ([1]-[2])";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX17.Location = new Point(6, 51);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(85, 20);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "[2].Tiền C.Trình";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX18.Location = new Point(6, 25);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new Size(45, 20);
            this.labelX18.TabIndex = 0;
            this.labelX18.Text = "[1].Tổng";
            // 
            // txtdoanhthuconlai
            // 
            this.txtdoanhthuconlai.Border.Class = "TextBoxBorder";
            this.txtdoanhthuconlai.Border.CornerType = eCornerType.Square;
            this.txtdoanhthuconlai.Location = new Point(355, 25);
            this.txtdoanhthuconlai.Name = "txtdoanhthuconlai";
            this.txtdoanhthuconlai.ReadOnly = true;
            this.txtdoanhthuconlai.Size = new Size(249, 20);
            this.txtdoanhthuconlai.TabIndex = 6;
            this.txtdoanhthuconlai.TextChanged += new EventHandler(this.txtdoanhthuconlai_TextChanged);
            this.txtdoanhthuconlai.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // txttienchuongtrinh
            // 
            this.txttienchuongtrinh.Border.Class = "TextBoxBorder";
            this.txttienchuongtrinh.Border.CornerType = eCornerType.Square;
            this.txttienchuongtrinh.Location = new Point(97, 52);
            this.txttienchuongtrinh.Name = "txttienchuongtrinh";
            this.txttienchuongtrinh.ReadOnly = true;
            this.txttienchuongtrinh.Size = new Size(143, 20);
            this.txttienchuongtrinh.TabIndex = 6;
            this.txttienchuongtrinh.TextChanged += new EventHandler(this.txttienchuongtrinh_TextChanged);
            this.txttienchuongtrinh.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // txttongdoanhthu
            // 
            this.txttongdoanhthu.Border.Class = "TextBoxBorder";
            this.txttongdoanhthu.Border.CornerType = eCornerType.Square;
            this.txttongdoanhthu.Location = new Point(54, 25);
            this.txttongdoanhthu.Name = "txttongdoanhthu";
            this.txttongdoanhthu.ReadOnly = true;
            this.txttongdoanhthu.Size = new Size(186, 20);
            this.txttongdoanhthu.TabIndex = 6;
            this.txttongdoanhthu.TextChanged += new EventHandler(this.txttongdoanhthu_TextChanged);
            this.txttongdoanhthu.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = Color.Transparent;
            this.groupBox4.Controls.Add(this.dgv_khung);
            this.groupBox4.Location = new Point(704, 138);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(622, 179);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Khung Thưởng";
            // 
            // dgv_khung
            // 
            this.dgv_khung.AllowUserToAddRows = false;
            this.dgv_khung.AllowUserToDeleteRows = false;
            this.dgv_khung.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgv_khung.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_khung.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dgv_khung.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_khung.Dock = DockStyle.Fill;
            this.dgv_khung.EnableHeadersVisualStyles = false;
            this.dgv_khung.GridColor = Color.FromArgb(170, 170, 170);
            this.dgv_khung.Location = new Point(3, 16);
            this.dgv_khung.Name = "dgv_khung";
            this.dgv_khung.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgv_khung.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_khung.RowHeadersWidth = 15;
            this.dgv_khung.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_khung.Size = new Size(616, 160);
            this.dgv_khung.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = Color.Transparent;
            this.groupBox7.Controls.Add(this.dgv_ngoaitieuchuan);
            this.groupBox7.Controls.Add(this.txtdongphuc);
            this.groupBox7.Controls.Add(this.labelX25);
            this.groupBox7.Controls.Add(this.txttruno);
            this.groupBox7.Controls.Add(this.labelX23);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.txtdongquy);
            this.groupBox7.Controls.Add(this.labelX26);
            this.groupBox7.Controls.Add(this.txtdungcu);
            this.groupBox7.Controls.Add(this.labelX24);
            this.groupBox7.Controls.Add(this.txttienphat);
            this.groupBox7.Controls.Add(this.labelX22);
            this.groupBox7.Location = new Point(296, 323);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(402, 153);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Các Khoảng Trừ";
            // 
            // dgv_ngoaitieuchuan
            // 
            this.dgv_ngoaitieuchuan.AllowUserToAddRows = false;
            this.dgv_ngoaitieuchuan.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dgv_ngoaitieuchuan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_ngoaitieuchuan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgv_ngoaitieuchuan.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_ngoaitieuchuan.EnableHeadersVisualStyles = false;
            this.dgv_ngoaitieuchuan.GridColor = Color.FromArgb(170, 170, 170);
            this.dgv_ngoaitieuchuan.Location = new Point(200, 71);
            this.dgv_ngoaitieuchuan.Name = "dgv_ngoaitieuchuan";
            this.dgv_ngoaitieuchuan.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.dgv_ngoaitieuchuan.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_ngoaitieuchuan.Size = new Size(194, 26);
            this.dgv_ngoaitieuchuan.TabIndex = 9;
            this.dgv_ngoaitieuchuan.Visible = false;
            // 
            // txtdongphuc
            // 
            this.txtdongphuc.Border.Class = "TextBoxBorder";
            this.txtdongphuc.Border.CornerType = eCornerType.Square;
            this.txtdongphuc.Location = new Point(287, 45);
            this.txtdongphuc.Name = "txtdongphuc";
            this.txtdongphuc.ReadOnly = true;
            this.txtdongphuc.Size = new Size(107, 20);
            this.txtdongphuc.TabIndex = 1;
            this.txtdongphuc.TextChanged += new EventHandler(this.txtdongphuc_TextChanged);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX25.Location = new Point(200, 44);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new Size(65, 20);
            this.labelX25.TabIndex = 0;
            this.labelX25.Text = "Đồng Phục";
            // 
            // txttruno
            // 
            this.txttruno.Border.Class = "TextBoxBorder";
            this.txttruno.Border.CornerType = eCornerType.Square;
            this.txttruno.Location = new Point(287, 19);
            this.txttruno.Name = "txttruno";
            this.txttruno.ReadOnly = true;
            this.txttruno.Size = new Size(107, 20);
            this.txttruno.TabIndex = 1;
            this.txttruno.TextChanged += new EventHandler(this.txttruno_TextChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX23.Location = new Point(200, 18);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new Size(65, 20);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "Tiền Trừ Nợ";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = Color.Transparent;
            this.groupBox8.Controls.Add(this.txttongcong);
            this.groupBox8.Location = new Point(4, 98);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(394, 49);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Tổng Cộng";
            // 
            // txttongcong
            // 
            this.txttongcong.Border.Class = "TextBoxBorder";
            this.txttongcong.Border.CornerType = eCornerType.Square;
            this.txttongcong.Location = new Point(6, 18);
            this.txttongcong.Name = "txttongcong";
            this.txttongcong.ReadOnly = true;
            this.txttongcong.Size = new Size(384, 20);
            this.txttongcong.TabIndex = 2;
            this.txttongcong.TextChanged += new EventHandler(this.txttongcong_TextChanged);
            // 
            // txtdongquy
            // 
            this.txtdongquy.Border.Class = "TextBoxBorder";
            this.txtdongquy.Border.CornerType = eCornerType.Square;
            this.txtdongquy.Location = new Point(71, 72);
            this.txtdongquy.Name = "txtdongquy";
            this.txtdongquy.ReadOnly = true;
            this.txtdongquy.Size = new Size(107, 20);
            this.txtdongquy.TabIndex = 1;
            this.txtdongquy.TextChanged += new EventHandler(this.txtdongquy_TextChanged);
            // 
            // labelX26
            // 
            this.labelX26.BackColor = Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX26.Location = new Point(4, 71);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new Size(62, 20);
            this.labelX26.TabIndex = 0;
            this.labelX26.Text = "Đóng Quỹ";
            // 
            // txtdungcu
            // 
            this.txtdungcu.Border.Class = "TextBoxBorder";
            this.txtdungcu.Border.CornerType = eCornerType.Square;
            this.txtdungcu.Location = new Point(71, 46);
            this.txtdungcu.Name = "txtdungcu";
            this.txtdungcu.ReadOnly = true;
            this.txtdungcu.Size = new Size(107, 20);
            this.txtdungcu.TabIndex = 1;
            this.txtdungcu.TextChanged += new EventHandler(this.txtdungcu_TextChanged);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX24.Location = new Point(4, 45);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new Size(62, 20);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "Dụng Cụ";
            // 
            // txttienphat
            // 
            this.txttienphat.Border.Class = "TextBoxBorder";
            this.txttienphat.Border.CornerType = eCornerType.Square;
            this.txttienphat.Location = new Point(71, 20);
            this.txttienphat.Name = "txttienphat";
            this.txttienphat.ReadOnly = true;
            this.txttienphat.Size = new Size(107, 20);
            this.txttienphat.TabIndex = 1;
            this.txttienphat.TextChanged += new EventHandler(this.txttienphat_TextChanged);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX22.Location = new Point(4, 19);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new Size(62, 20);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = "Tiền Phạt";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = Color.Transparent;
            this.groupBox10.Controls.Add(this.btnlongoaitieuchuan);
            this.groupBox10.Controls.Add(this.btnlotrongtieuchuan);
            this.groupBox10.Controls.Add(this.txtthanhtien_ngoaitieuchuan);
            this.groupBox10.Controls.Add(this.txtthanhtien_trongtieuchuan);
            this.groupBox10.Controls.Add(this.labelX36);
            this.groupBox10.Controls.Add(this.txtsltrongtieuchuan);
            this.groupBox10.Controls.Add(this.labelX33);
            this.groupBox10.Controls.Add(this.txtslngoaitieuchuan);
            this.groupBox10.Controls.Add(this.labelX32);
            this.groupBox10.Controls.Add(this.txttieuchuan_dankhung);
            this.groupBox10.Controls.Add(this.labelX35);
            this.groupBox10.Controls.Add(this.labelX34);
            this.groupBox10.Controls.Add(this.labelX31);
            this.groupBox10.Controls.Add(this.txttongtien_lotieuchuan);
            this.groupBox10.Controls.Add(this.labelX30);
            this.groupBox10.Controls.Add(this.labelX27);
            this.groupBox10.Location = new Point(704, 323);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(622, 102);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Tiêu Chuẩn";
            // 
            // btnlongoaitieuchuan
            // 
            this.btnlongoaitieuchuan.AccessibleRole = AccessibleRole.PushButton;
            this.btnlongoaitieuchuan.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnlongoaitieuchuan.Location = new Point(553, 45);
            this.btnlongoaitieuchuan.Name = "btnlongoaitieuchuan";
            this.btnlongoaitieuchuan.Size = new Size(24, 20);
            this.btnlongoaitieuchuan.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnlongoaitieuchuan.TabIndex = 3;
            this.btnlongoaitieuchuan.Text = "...";
            this.btnlongoaitieuchuan.Click += new EventHandler(this.btnlongoaitieuchuan_Click);
            // 
            // btnlotrongtieuchuan
            // 
            this.btnlotrongtieuchuan.AccessibleRole = AccessibleRole.PushButton;
            this.btnlotrongtieuchuan.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnlotrongtieuchuan.Location = new Point(553, 19);
            this.btnlotrongtieuchuan.Name = "btnlotrongtieuchuan";
            this.btnlotrongtieuchuan.Size = new Size(24, 20);
            this.btnlotrongtieuchuan.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnlotrongtieuchuan.TabIndex = 3;
            this.btnlotrongtieuchuan.Text = "...";
            this.btnlotrongtieuchuan.Click += new EventHandler(this.btnlotrongtieuchuan_Click);
            // 
            // txtthanhtien_ngoaitieuchuan
            // 
            this.txtthanhtien_ngoaitieuchuan.Border.Class = "TextBoxBorder";
            this.txtthanhtien_ngoaitieuchuan.Border.CornerType = eCornerType.Square;
            this.txtthanhtien_ngoaitieuchuan.Location = new Point(442, 46);
            this.txtthanhtien_ngoaitieuchuan.Name = "txtthanhtien_ngoaitieuchuan";
            this.txtthanhtien_ngoaitieuchuan.ReadOnly = true;
            this.txtthanhtien_ngoaitieuchuan.Size = new Size(107, 20);
            this.txtthanhtien_ngoaitieuchuan.TabIndex = 2;
            this.txtthanhtien_ngoaitieuchuan.TextChanged += new EventHandler(this.txtthanhtien_ngoaitieuchuan_TextChanged);
            // 
            // txtthanhtien_trongtieuchuan
            // 
            this.txtthanhtien_trongtieuchuan.Border.Class = "TextBoxBorder";
            this.txtthanhtien_trongtieuchuan.Border.CornerType = eCornerType.Square;
            this.txtthanhtien_trongtieuchuan.Location = new Point(442, 18);
            this.txtthanhtien_trongtieuchuan.Name = "txtthanhtien_trongtieuchuan";
            this.txtthanhtien_trongtieuchuan.ReadOnly = true;
            this.txtthanhtien_trongtieuchuan.Size = new Size(107, 20);
            this.txtthanhtien_trongtieuchuan.TabIndex = 2;
            this.txtthanhtien_trongtieuchuan.TextChanged += new EventHandler(this.txtthanhtien_trongtieuchuan_TextChanged);
            // 
            // labelX36
            // 
            this.labelX36.BackColor = Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX36.Location = new Point(359, 46);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new Size(77, 20);
            this.labelX36.TabIndex = 0;
            this.labelX36.Text = "=>Thành Tiền";
            // 
            // txtsltrongtieuchuan
            // 
            this.txtsltrongtieuchuan.Border.Class = "TextBoxBorder";
            this.txtsltrongtieuchuan.Border.CornerType = eCornerType.Square;
            this.txtsltrongtieuchuan.Location = new Point(246, 18);
            this.txtsltrongtieuchuan.Name = "txtsltrongtieuchuan";
            this.txtsltrongtieuchuan.ReadOnly = true;
            this.txtsltrongtieuchuan.Size = new Size(107, 20);
            this.txtsltrongtieuchuan.TabIndex = 2;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX33.Location = new Point(359, 18);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new Size(77, 20);
            this.labelX33.TabIndex = 0;
            this.labelX33.Text = "=>Thành Tiền";
            // 
            // txtslngoaitieuchuan
            // 
            this.txtslngoaitieuchuan.Border.Class = "TextBoxBorder";
            this.txtslngoaitieuchuan.Border.CornerType = eCornerType.Square;
            this.txtslngoaitieuchuan.Location = new Point(246, 46);
            this.txtslngoaitieuchuan.Name = "txtslngoaitieuchuan";
            this.txtslngoaitieuchuan.ReadOnly = true;
            this.txtslngoaitieuchuan.Size = new Size(107, 20);
            this.txtslngoaitieuchuan.TabIndex = 2;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX32.Location = new Point(165, 18);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new Size(77, 20);
            this.labelX32.TabIndex = 0;
            this.labelX32.Text = "Lố Tiêu Chuẩn";
            // 
            // txttieuchuan_dankhung
            // 
            this.txttieuchuan_dankhung.Border.Class = "TextBoxBorder";
            this.txttieuchuan_dankhung.Border.CornerType = eCornerType.Square;
            this.txttieuchuan_dankhung.Location = new Point(83, 18);
            this.txttieuchuan_dankhung.Name = "txttieuchuan_dankhung";
            this.txttieuchuan_dankhung.ReadOnly = true;
            this.txttieuchuan_dankhung.Size = new Size(52, 20);
            this.txttieuchuan_dankhung.TabIndex = 2;
            // 
            // labelX35
            // 
            this.labelX35.BackColor = Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX35.Location = new Point(12, 64);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new Size(539, 10);
            this.labelX35.TabIndex = 0;
            this.labelX35.Text = "--------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // labelX34
            // 
            this.labelX34.BackColor = Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX34.Location = new Point(12, 36);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new Size(539, 10);
            this.labelX34.TabIndex = 0;
            this.labelX34.Text = "--------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // labelX31
            // 
            this.labelX31.BackColor = Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX31.Location = new Point(131, 46);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new Size(111, 20);
            this.labelX31.TabIndex = 0;
            this.labelX31.Text = "Lố Ngoài Tiêu Chuẩn";
            // 
            // txttongtien_lotieuchuan
            // 
            this.txttongtien_lotieuchuan.Border.Class = "TextBoxBorder";
            this.txttongtien_lotieuchuan.Border.CornerType = eCornerType.Square;
            this.txttongtien_lotieuchuan.Location = new Point(246, 75);
            this.txttongtien_lotieuchuan.Name = "txttongtien_lotieuchuan";
            this.txttongtien_lotieuchuan.ReadOnly = true;
            this.txttongtien_lotieuchuan.Size = new Size(303, 20);
            this.txttongtien_lotieuchuan.TabIndex = 1;
            this.txttongtien_lotieuchuan.Text = "0";
            this.txttongtien_lotieuchuan.TextChanged += new EventHandler(this.txtlotieuchuan_TextChanged);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX30.Location = new Point(10, 18);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new Size(67, 20);
            this.labelX30.TabIndex = 0;
            this.labelX30.Text = "Tiêu Chuẩn";
            // 
            // labelX27
            // 
            this.labelX27.BackColor = Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX27.Location = new Point(113, 75);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new Size(129, 20);
            this.labelX27.TabIndex = 0;
            this.labelX27.Text = "Tổng Tiền Lố Tiêu Chuẩn";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = Color.Transparent;
            this.groupBox5.Controls.Add(this.txtthanhtien);
            this.groupBox5.Location = new Point(490, 274);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(208, 43);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Thành Tiền";
            // 
            // txtthanhtien
            // 
            this.txtthanhtien.Border.Class = "TextBoxBorder";
            this.txtthanhtien.Border.CornerType = eCornerType.Square;
            this.txtthanhtien.Location = new Point(6, 13);
            this.txtthanhtien.Name = "txtthanhtien";
            this.txtthanhtien.ReadOnly = true;
            this.txtthanhtien.Size = new Size(194, 20);
            this.txtthanhtien.TabIndex = 0;
            this.txtthanhtien.TextChanged += new EventHandler(this.txtthanhtien_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = Color.Transparent;
            this.groupBox9.Controls.Add(this.txtthuclanh);
            this.groupBox9.Controls.Add(this.labelX29);
            this.groupBox9.Controls.Add(this.txttientip);
            this.groupBox9.Controls.Add(this.labelX28);
            this.groupBox9.Location = new Point(704, 421);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(622, 55);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            // 
            // txtthuclanh
            // 
            this.txtthuclanh.Border.Class = "TextBoxBorder";
            this.txtthuclanh.Border.CornerType = eCornerType.Square;
            this.txtthuclanh.Font = new Font("Arial Black", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtthuclanh.Location = new Point(355, 10);
            this.txtthuclanh.Name = "txtthuclanh";
            this.txtthuclanh.ReadOnly = true;
            this.txtthuclanh.Size = new Size(261, 34);
            this.txtthuclanh.TabIndex = 0;
            this.txtthuclanh.TextChanged += new EventHandler(this.txtthuclanh_TextChanged);
            // 
            // labelX29
            // 
            this.labelX29.BackColor = Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX29.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.labelX29.Location = new Point(238, 10);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new Size(113, 34);
            this.labelX29.TabIndex = 0;
            this.labelX29.Text = "Thực Lãnh";
            // 
            // txttientip
            // 
            this.txttientip.Border.Class = "TextBoxBorder";
            this.txttientip.Border.CornerType = eCornerType.Square;
            this.txttientip.Location = new Point(57, 18);
            this.txttientip.Name = "txttientip";
            this.txttientip.ReadOnly = true;
            this.txttientip.Size = new Size(175, 20);
            this.txttientip.TabIndex = 0;
            this.txttientip.TextChanged += new EventHandler(this.txttientip_TextChanged);
            // 
            // labelX28
            // 
            this.labelX28.BackColor = Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX28.Location = new Point(9, 17);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new Size(45, 20);
            this.labelX28.TabIndex = 0;
            this.labelX28.Text = "Tiền TIP";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.txtthuongkhac);
            this.groupBox2.Controls.Add(this.labelX38);
            this.groupBox2.Controls.Add(this.txtthuongkhung);
            this.groupBox2.Controls.Add(this.labelX20);
            this.groupBox2.Controls.Add(this.labelX16);
            this.groupBox2.Controls.Add(this.labelX15);
            this.groupBox2.Controls.Add(this.txtphucapkhac);
            this.groupBox2.Controls.Add(this.txtphucapchung);
            this.groupBox2.Location = new Point(490, 138);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(208, 130);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Các Khoảng Thưởng, Phụ Cấp";
            // 
            // txtthuongkhac
            // 
            this.txtthuongkhac.Border.Class = "TextBoxBorder";
            this.txtthuongkhac.Border.CornerType = eCornerType.Square;
            this.txtthuongkhac.Location = new Point(93, 96);
            this.txtthuongkhac.Name = "txtthuongkhac";
            this.txtthuongkhac.ReadOnly = true;
            this.txtthuongkhac.Size = new Size(107, 20);
            this.txtthuongkhac.TabIndex = 10;
            this.txtthuongkhac.TextChanged += new EventHandler(this.txtthuongkhac_TextChanged);
            // 
            // labelX38
            // 
            this.labelX38.BackColor = Color.Transparent;
            this.labelX38.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX38.Location = new Point(6, 96);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new Size(81, 20);
            this.labelX38.TabIndex = 9;
            this.labelX38.Text = "Thưởng Khác";
            // 
            // txtthuongkhung
            // 
            this.txtthuongkhung.Border.Class = "TextBoxBorder";
            this.txtthuongkhung.Border.CornerType = eCornerType.Square;
            this.txtthuongkhung.Location = new Point(93, 70);
            this.txtthuongkhung.Name = "txtthuongkhung";
            this.txtthuongkhung.ReadOnly = true;
            this.txtthuongkhung.Size = new Size(107, 20);
            this.txtthuongkhung.TabIndex = 7;
            this.txtthuongkhung.TextChanged += new EventHandler(this.txtthuongkhung_TextChanged);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX20.Location = new Point(6, 70);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new Size(81, 20);
            this.labelX20.TabIndex = 0;
            this.labelX20.Text = "Thưởng Khung";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.Location = new Point(6, 44);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(81, 20);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "Phụ Cấp Khác";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX15.Location = new Point(6, 19);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(81, 20);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "Phụ Cấp Chung";
            // 
            // txtphucapkhac
            // 
            this.txtphucapkhac.Border.Class = "TextBoxBorder";
            this.txtphucapkhac.Border.CornerType = eCornerType.Square;
            this.txtphucapkhac.Location = new Point(93, 44);
            this.txtphucapkhac.Name = "txtphucapkhac";
            this.txtphucapkhac.ReadOnly = true;
            this.txtphucapkhac.Size = new Size(107, 20);
            this.txtphucapkhac.TabIndex = 6;
            this.txtphucapkhac.TextChanged += new EventHandler(this.txtphucapkhac_TextChanged);
            this.txtphucapkhac.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // txtphucapchung
            // 
            this.txtphucapchung.Border.Class = "TextBoxBorder";
            this.txtphucapchung.Border.CornerType = eCornerType.Square;
            this.txtphucapchung.Location = new Point(93, 19);
            this.txtphucapchung.Name = "txtphucapchung";
            this.txtphucapchung.ReadOnly = true;
            this.txtphucapchung.Size = new Size(107, 20);
            this.txtphucapchung.TabIndex = 6;
            this.txtphucapchung.TextChanged += new EventHandler(this.txtphucapchung_TextChanged);
            this.txtphucapchung.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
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
            this.groupBox1.Location = new Point(296, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(188, 179);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // txtmucluong
            // 
            this.txtmucluong.Border.Class = "TextBoxBorder";
            this.txtmucluong.Border.CornerType = eCornerType.Square;
            this.txtmucluong.Location = new Point(71, 19);
            this.txtmucluong.Name = "txtmucluong";
            this.txtmucluong.ReadOnly = true;
            this.txtmucluong.Size = new Size(107, 20);
            this.txtmucluong.TabIndex = 1;
            this.txtmucluong.TextChanged += new EventHandler(this.txtmucluong_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(4, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(62, 20);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Mức Lương";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(4, 44);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(62, 20);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "Ngày Công";
            // 
            // txttienluong
            // 
            this.txttienluong.Border.Class = "TextBoxBorder";
            this.txttienluong.Border.CornerType = eCornerType.Square;
            this.txttienluong.Location = new Point(71, 148);
            this.txttienluong.Name = "txttienluong";
            this.txttienluong.ReadOnly = true;
            this.txttienluong.Size = new Size(107, 20);
            this.txttienluong.TabIndex = 6;
            this.txttienluong.TextChanged += new EventHandler(this.txttienluong_TextChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(4, 70);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(86, 20);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "Nghỉ Tính Lương";
            // 
            // txttongngaycong
            // 
            this.txttongngaycong.Border.Class = "TextBoxBorder";
            this.txttongngaycong.Border.CornerType = eCornerType.Square;
            this.txttongngaycong.Location = new Point(98, 122);
            this.txttongngaycong.Name = "txttongngaycong";
            this.txttongngaycong.ReadOnly = true;
            this.txttongngaycong.Size = new Size(41, 20);
            this.txttongngaycong.TabIndex = 6;
            this.txttongngaycong.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(145, 69);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(32, 20);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "Ngày";
            // 
            // txtnghikhongluong
            // 
            this.txtnghikhongluong.Border.Class = "TextBoxBorder";
            this.txtnghikhongluong.Border.CornerType = eCornerType.Square;
            this.txtnghikhongluong.Location = new Point(98, 96);
            this.txtnghikhongluong.Name = "txtnghikhongluong";
            this.txtnghikhongluong.ReadOnly = true;
            this.txtnghikhongluong.Size = new Size(41, 20);
            this.txtnghikhongluong.TabIndex = 6;
            this.txtnghikhongluong.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.Location = new Point(145, 96);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(32, 20);
            this.labelX14.TabIndex = 0;
            this.labelX14.Text = "Ngày";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new Point(4, 96);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(92, 20);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "Nghỉ Không Lương";
            // 
            // txtnghitinhluong
            // 
            this.txtnghitinhluong.Border.Class = "TextBoxBorder";
            this.txtnghitinhluong.Border.CornerType = eCornerType.Square;
            this.txtnghitinhluong.Location = new Point(98, 70);
            this.txtnghitinhluong.Name = "txtnghitinhluong";
            this.txtnghitinhluong.ReadOnly = true;
            this.txtnghitinhluong.Size = new Size(41, 20);
            this.txtnghitinhluong.TabIndex = 6;
            this.txtnghitinhluong.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(145, 122);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(32, 20);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Ngày";
            // 
            // txtngaycong
            // 
            this.txtngaycong.Border.Class = "TextBoxBorder";
            this.txtngaycong.Border.CornerType = eCornerType.Square;
            this.txtngaycong.Location = new Point(71, 44);
            this.txtngaycong.Name = "txtngaycong";
            this.txtngaycong.Size = new Size(107, 20);
            this.txtngaycong.TabIndex = 6;
            this.txtngaycong.TextChanged += new EventHandler(this.txtngaycong_TextChanged);
            this.txtngaycong.KeyPress += new KeyPressEventHandler(this.txtngaycong_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(4, 122);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(89, 20);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "Tổng Ngày Công";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(5, 148);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(62, 20);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "Tiền Lương";
            // 
            // frmluong_khungtructiep
            // 
            this.ClientSize = new Size(1335, 482);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel3);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmluong_khungtructiep";
            this.Text = "frmluong_khungtructiep";
            this.Load += new EventHandler(this.frmluong_khungtructiep_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_nhanvien).EndInit();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_lotieuchuan).EndInit();
            ((ISupportInitialize)this.dtto).EndInit();
            ((ISupportInitialize)this.dtfrom).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_khung).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_ngoaitieuchuan).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
