/*
 * Collects one row of group, salary level, revenue range, percentage and standard, and inserts it
 * into the dankhung_prnam table. On load, the group combo box is filled from the gomnhom table. As
 * the user types, the salary and revenue boxes are reformatted with thousands separators. Each
 * save button first runs kiemtra_giatrinhap, then parses the formatted numbers back to double and
 * builds the insert. "Lưu && Thêm" clears the fields for the next row, and "Lưu && Đóng" closes
 * the form.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public class frmthemdankhung_prnam : OfficeForm
    {
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_nhom;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnluu_dong;
        private DevComponents.DotNetBar.Controls.TextBoxX txttieuchuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txttrich;
        private DevComponents.DotNetBar.Controls.TextBoxX txtden;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmucluong;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txttu;
        public frmthemdankhung_prnam()
        {
            InitializeComponent();
        }
        private IContainer components = null;
        private CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        /// <summary>
        /// Only loads the groups; if that fails, the form stays open with an empty combo box.
        /// </summary>
        private void frmthemdankhung_prnam_Load(object sender, EventArgs e)
        {
            laybophan();
        }
        /// <summary>
        /// Re-entry guards for the three TextChanged handlers: true means the next change came from
        /// the user, false means it came from the handler's own reformatting.
        /// </summary>
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        /// <summary>
        /// Reformats the from-revenue box as the user types, for example 1234 becomes "1,234" and
        /// 1234.5 becomes "1,234.5". Setting Text raises TextChanged again, and the else branch
        /// absorbs that second call.
        /// </summary>
        private void txttu_TextChanged(object sender, EventArgs e)
        {

            try
            {
                if (_tu == true)
                {
                    string a = txttu.Text;
                    // Empty text, such as after xoatext, returns here and leaves the flag true.
                    if (String.IsNullOrEmpty(a)) return;
                    int iDecimal = a.IndexOf('.');
                    if (iDecimal != -1)
                    {

                        // For "12." the tail is empty, and for "12.50" it ends in "0"; both are
                        // left unformatted so that typing can continue.
                        string str = a.Substring(iDecimal + 1);
                        if (str.Length == 0 || str.EndsWith("0")) // decimal part still being typed
                            return;
                    }
                    // Only leading and trailing commas are trimmed, so any inner group separators
                    // must be accepted by double.Parse under the current culture.
                    double f = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    // The flag must be cleared before Text is assigned, otherwise the nested
                    // TextChanged would format again and recurse.
                    _tu = false;
                    txttu.Text = f.ToString("0,00.##");
                }
                else
                {
                    // Second, nested call: re-arms the flag for the next keystroke and puts the
                    // caret at the end, because replacing Text moves it.
                    _tu = true;
                    txttu.Select(txttu.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                // A parse failure only shows the message; the text stays as typed and the flag
                // stays true.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same formatting steps as txttu_TextChanged, guarded by _den, for the to-revenue box.
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den == true)
                {
                    string a = txtden.Text;
                    if (String.IsNullOrEmpty(a)) return;
                    int iDecimal = a.IndexOf('.');
                    if (iDecimal != -1)
                    {

                        string str = a.Substring(iDecimal + 1);
                        if (str.Length == 0 || str.EndsWith("0")) // decimal part still being typed
                            return;
                    }
                    double f = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    _den = false;
                    txtden.Text = f.ToString("0,00.##");
                }
                else
                {
                    _den = true;
                    txtden.Select(txtden.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same formatting steps as txttu_TextChanged, guarded by _fmucluong, for the salary box.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong == true)
                {
                    string a = txtmucluong.Text;
                    if (String.IsNullOrEmpty(a)) return;
                    int iDecimal = a.IndexOf('.');
                    if (iDecimal != -1)
                    {

                        string str = a.Substring(iDecimal + 1);
                        if (str.Length == 0 || str.EndsWith("0")) // decimal part still being typed
                            return;
                    }
                    double f = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    _fmucluong = false;
                    txtmucluong.Text = f.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        /// <summary>
        /// Lets through digits, control keys such as Backspace, and a '.' only while the box has
        /// none; every other key shows a message and is suppressed by Handled.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Empty branch: a first '.' is accepted as is.
                if (e.KeyChar == ch && txttu.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == ch && txtden.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == ch && txtmucluong.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key filter for the percentage box. It has no TextChanged formatting, so its text
        /// reaches the insert exactly as typed.
        /// </summary>
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == ch && txttrich.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key filter for the standard box, which also goes into the insert unformatted.
        /// </summary>
        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == ch && txttieuchuan.Text.IndexOf(ch.ToString()) == -1)
                {

                }
                else
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Returns "ok" when all five boxes are filled; otherwise returns one newline-prefixed
        /// message per empty box, in box order. Only emptiness is checked, not the numeric form.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string giatrinhap = "";
            if (txtmucluong.Text == "")
            {
                giatrinhap += "\n Mức lương không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                giatrinhap += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                giatrinhap += "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                giatrinhap += "\n Phần trăm trích không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                giatrinhap += "\n Tiêu chuẩn không được bỏ trống !";
            }
            if (giatrinhap.Length > 0)
            {
                return giatrinhap;
            }
            return "ok";
        }
        /// <summary>
        /// Binds the combo box so that SelectedValue carries idgn, which the insert stores in the
        /// nhom column, while tennhom is shown.
        /// </summary>
        private void laybophan()
        {
            try
            {
                string str = @"select * from gomnhom";
                DataTable dt = tv.Excute_Query(str);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // If the table has no rows, setting index 0 throws, and the catch shows the
                // message.
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }
        /// <summary>
        /// Each assignment raises TextChanged on the formatted boxes with empty text, and those
        /// calls return early.
        /// </summary>
        private void xoatext()
        {
            txttu.Text = "";
            txtden.Text = "";
            txtmucluong.Text = "";
            txttrich.Text = "";
            txttieuchuan.Text = "";
        }
        /// <summary>
        /// Validates, inserts, shows the success text in the status label and clears the boxes
        /// while keeping the form and the chosen group for another row.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string giatrinhap = kiemtra_giatrinhap();
            if (giatrinhap != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + giatrinhap, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // Turns the display text such as "1,234.5" back into a number before it goes
                    // into the SQL text.
                    double f = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    double t = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    double m = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    // Column order: nhom gets the group id, mucluong gets m, dtfrom gets f and
                    // dtto gets t. The doubles are written with their default ToString under the
                    // current culture, and single quotes in the text fields are doubled so they
                    // stay inside their N'...' literals.
                    string str = "insert into dankhung_prnam(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)" + " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + m + "',N'" + f + "'," + " N'" + t + "',N'" + txttrich.Text.Replace("'", "''") + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(str);
                    label_thongbao.Text = "Thêm Thành Công !";
                    xoatext();
                }
                catch (Exception ex)
                {
                    // On failure the boxes are not cleared, so the user can correct and retry, and
                    // the message is also passed to tv.ErrorLog.
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same validation and insert as btnluu_them_Click, but closes the form on success instead
        /// of clearing the boxes.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            string giatrinhap = kiemtra_giatrinhap();
            if (giatrinhap != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + giatrinhap, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    double f = double.Parse(txttu.Text.Trim(new char[] { ',' }));
                    double t = double.Parse(txtden.Text.Trim(new char[] { ',' }));
                    double m = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    string str = "insert into dankhung_prnam(nhom,mucluong,dtfrom,dtto,trich,tieuchuan)" + " values(N'" + Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''") + "',N'" + m + "',N'" + f + "'," + " N'" + t + "',N'" + txttrich.Text.Replace("'", "''") + "',N'" + txttieuchuan.Text.Replace("'", "''") + "')";
                    tv.Excute_NonQuery(str);
                    label_thongbao.Text = "Thêm Thành Công !";
                    // The status text set just above is not seen, because the form closes right
                    // away.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }
        #region Windows Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds timer1, before the base form disposes
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmb_nhom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnluu_dong = new DevComponents.DotNetBar.ButtonX();
            this.txttieuchuan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttrich = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtden = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.txtmucluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txttu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb_nhom
            // 
            this.cmb_nhom.DisplayMember = "Text";
            this.cmb_nhom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_nhom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nhom.FormattingEnabled = true;
            this.cmb_nhom.ItemHeight = 14;
            this.cmb_nhom.Location = new System.Drawing.Point(91, 11);
            this.cmb_nhom.Name = "cmb_nhom";
            this.cmb_nhom.Size = new System.Drawing.Size(292, 20);
            this.cmb_nhom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_nhom.TabIndex = 98;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(51, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 23);
            this.labelX4.TabIndex = 112;
            this.labelX4.Text = "Nhóm";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(231, 38);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(21, 17);
            this.labelX3.TabIndex = 110;
            this.labelX3.Text = "đến";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(49, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(38, 17);
            this.labelX1.TabIndex = 109;
            this.labelX1.Text = "DT Từ";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 168);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(474, 23);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 111;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(366, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 18;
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
            this.label_thongbao.TabIndex = 15;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(24, 92);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(63, 17);
            this.labelX6.TabIndex = 107;
            this.labelX6.Text = "Tiêu Chuẩn";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(232, 64);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(47, 17);
            this.labelX5.TabIndex = 108;
            this.labelX5.Text = "Trích (%)";
            // 
            // btnluu_dong
            // 
            this.btnluu_dong.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_dong.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_dong.Location = new System.Drawing.Point(246, 120);
            this.btnluu_dong.Name = "btnluu_dong";
            this.btnluu_dong.Size = new System.Drawing.Size(75, 23);
            this.btnluu_dong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_dong.TabIndex = 105;
            this.btnluu_dong.Text = "Lưu && Đóng";
            this.btnluu_dong.Click += new System.EventHandler(this.btnluu_dong_Click);
            // 
            // txttieuchuan
            // 
            // 
            // 
            // 
            this.txttieuchuan.Border.Class = "TextBoxBorder";
            this.txttieuchuan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttieuchuan.Location = new System.Drawing.Point(91, 89);
            this.txttieuchuan.Name = "txttieuchuan";
            this.txttieuchuan.Size = new System.Drawing.Size(128, 20);
            this.txttieuchuan.TabIndex = 103;
            this.txttieuchuan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttieuchuan_KeyPress);
            // 
            // txttrich
            // 
            // 
            // 
            // 
            this.txttrich.Border.Class = "TextBoxBorder";
            this.txttrich.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttrich.Location = new System.Drawing.Point(282, 63);
            this.txttrich.Name = "txttrich";
            this.txttrich.Size = new System.Drawing.Size(101, 20);
            this.txttrich.TabIndex = 102;
            this.txttrich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttrich_KeyPress);
            // 
            // txtden
            // 
            // 
            // 
            // 
            this.txtden.Border.Class = "TextBoxBorder";
            this.txtden.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtden.Location = new System.Drawing.Point(255, 37);
            this.txtden.Name = "txtden";
            this.txtden.Size = new System.Drawing.Size(128, 20);
            this.txtden.TabIndex = 100;
            this.txtden.TextChanged += new System.EventHandler(this.txtden_TextChanged);
            this.txtden.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtden_KeyPress);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(161, 120);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 104;
            this.btnluu_them.Text = "Lưu && Thêm";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // txtmucluong
            // 
            // 
            // 
            // 
            this.txtmucluong.Border.Class = "TextBoxBorder";
            this.txtmucluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmucluong.Location = new System.Drawing.Point(91, 63);
            this.txtmucluong.Name = "txtmucluong";
            this.txtmucluong.Size = new System.Drawing.Size(128, 20);
            this.txtmucluong.TabIndex = 101;
            this.txtmucluong.TextChanged += new System.EventHandler(this.txtmucluong_TextChanged);
            this.txtmucluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmucluong_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(24, 64);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(63, 17);
            this.labelX8.TabIndex = 106;
            this.labelX8.Text = "Mức Lương";
            // 
            // txttu
            // 
            // 
            // 
            // 
            this.txttu.Border.Class = "TextBoxBorder";
            this.txttu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttu.Location = new System.Drawing.Point(91, 37);
            this.txttu.Name = "txttu";
            this.txttu.Size = new System.Drawing.Size(128, 20);
            this.txttu.TabIndex = 99;
            this.txttu.TextChanged += new System.EventHandler(this.txttu_TextChanged);
            this.txttu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttu_KeyPress);
            // 
            // frmthemdankhung_prnam
            // 
            this.ClientSize = new System.Drawing.Size(474, 191);
            this.Controls.Add(this.cmb_nhom);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.btnluu_dong);
            this.Controls.Add(this.txttieuchuan);
            this.Controls.Add(this.txttrich);
            this.Controls.Add(this.txtden);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.txtmucluong);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txttu);
            this.Name = "frmthemdankhung_prnam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm";
            this.Load += new System.EventHandler(this.frmthemdankhung_prnam_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
