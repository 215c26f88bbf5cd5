/*
 * Records a tool-cost deduction for one employee in a small WinForms dialog. The employee boxes
 * are filled only through the GetValue callback from a lookup form, and the reason list is loaded
 * from the dungcu table when the form loads. The amount box reformats itself on every change,
 * guarded by _fSetText. Both save buttons run kiemtra_giatrinhap and then insert a row into
 * trutiendungcu through the shared tv helper; one then resets the amount and the other closes the
 * form.
 */
namespace BralaLio.UserControl_admin {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using CauHinhSerVer_version2;
    using System.Data;
    using System.Data.OleDb;
    using BralaLio.Admin;

    public class frmthemtrutiendungcu : OfficeForm {
        private GroupBox groupBox3;
        private ComboBoxEx cmb_loaipc;
        private LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        private ButtonX btnluu_dong;
        private TextBoxX txtsotien;
        private ButtonX btnluu_them;
        private LabelX labelX8;
        private LabelX labelX2;
        public TextBoxX txtbophan;
        public TextBoxX txtmanv;
        public LabelX labelX13;
        public LabelX labelX12;
        public TextBoxX txthotennv;
        public LabelX labelX16;
        private GroupPanel groupPanel1;
        private LabelX label_ngaygio;
        private LabelX label_thongbao;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single helper instance used both to load the reason list and to run the inserts.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();

        public frmthemtrutiendungcu() {
            InitializeComponent();
        }

        /// <summary>
        /// Passed to frmtimnhanvien as its GetData delegate. The three boxes are ReadOnly, so this
        /// callback is the only way they change.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan) {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
            txtbophan.Text = bophan;
        }
        private void txtmanv_DoubleClick(object sender, EventArgs e) {
            try {
                frmtimnhanvien frm = new frmtimnhanvien();
                // The lookup form is shown modeless, so GetValue runs whenever the lookup invokes
                // the delegate, not when Show returns.
                frm.GetData = new frmtimnhanvien.GetString(GetValue);
                frm.Show();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhân viên !");
            }
        }
        /// <summary>
        /// Loads the reason list first, then defaults the deduction date to today.
        /// </summary>
        private void frmthemtrutiendungcu_Load(object sender, EventArgs e) {
            laydungcu();
            dt_ngay.Value = DateTime.Now;
        }
        private void laydungcu() {
            try {
                string sql = "select * from dungcu";
                DataTable tbl = tv.Excute_Query(sql);
                cmb_loaipc.DataSource = tbl;
                cmb_loaipc.DisplayMember = "tendc";
                // idldc is the value later saved as loaidc, while tendc is only what the user
                // sees.
                cmb_loaipc.ValueMember = "idldc";
                // If dungcu has no rows, this throws and the catch shows the error, leaving the
                // combo empty.
                cmb_loaipc.SelectedIndex = 0;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin... !");
            }
        }

        /// <summary>
        /// Returns "ok" when input is valid, otherwise every failed rule joined with newlines; an
        /// empty amount and an empty employee give two messages.
        /// </summary>
        string kiemtra_giatrinhap() {
            string _mess = "";
            if (txtsotien.Text == "") {
                _mess += "\n Số tiền không được bỏ trống !";
            }
            if (txtmanv.Text == "") {
                _mess += "\n Nhân viên không được bỏ trống !";
            }
            if (txtsotien.Text != "") {
                double sotien;
                // Trim(',') strips only leading and trailing commas. Group commas added by the
                // TextChanged formatting are left for TryParse, so "1,500" parses to 1500 under
                // comma-grouping cultures; zero and negatives are rejected.
                if (!Double.TryParse(txtsotien.Text.Trim(','), out sotien) || sotien <= 0) {
                    _mess += "\n Số tiền phải lớn hơn 0 !";
                }
            }
            if (_mess.Length > 0) {
                return _mess;
            }
            else { return "ok"; }
        }

        void xoatext() {
            // Setting "0" raises TextChanged, which reformats it like any other value.
            txtsotien.Text = "0";
        }

        private void btnluu_them_Click(object sender, EventArgs e) {
            string kiemtra = kiemtra_giatrinhap();
            if (kiemtra != "ok") {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try {
                Double sotien = Double.Parse(txtsotien.Text.Trim(','));
                // Single quotes in the employee code and the reason value are doubled. The
                // deduction date is written as MM/dd/yyyy, and hethong gets the current time.
                string sql = "insert into trutiendungcu(nhanvien,loaidc,sotiendc,ngaytru,hethong) values('" + txtmanv.Text.Replace("'", "''") + "',";
                sql += " N'" + Convert.ToString(cmb_loaipc.SelectedValue).Replace("'", "''") + "',N'" + sotien + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                tv.Excute_NonQuery(sql);
                label_thongbao.Text = "Thêm thành công !";
                // Only the amount is reset, so the employee, reason and date carry over to the
                // next entry.
                xoatext();

            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
            }
        }

        private void btnluu_dong_Click(object sender, EventArgs e) {
            string kiemtra = kiemtra_giatrinhap();
            if (kiemtra != "ok") {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try {
                Double sotien = Double.Parse(txtsotien.Text.Trim(','));
                string sql = "insert into trutiendungcu(nhanvien,loaidc,sotiendc,ngaytru,hethong) values('" + txtmanv.Text.Replace("'", "''") + "',";
                sql += " N'" + Convert.ToString(cmb_loaipc.SelectedValue).Replace("'", "''") + "',N'" + sotien + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                tv.Excute_NonQuery(sql);
                label_thongbao.Text = "Thêm thành công !";
                this.Close();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
            }
        }

        /// <summary>
        /// Breaks the TextChanged loop. A reformat sets this flag to false before assigning Text,
        /// so the nested event only restores it and moves the caret.
        /// </summary>
        public bool _fSetText = true;
        private void txtsotien_TextChanged(object sender, EventArgs e) {
            try {
                if (_fSetText) {
                    string str = txtsotien.Text;
                    if (string.IsNullOrEmpty(str)) return;
                    int chiso = str.IndexOf('.');
                    string chuoiCat;
                    if (chiso == -1) {
                    }
                    else {// xuất hiện dâấu
                        // Leaves text such as "12." or "12.0" alone while the user is still typing
                        // decimals, since reformatting would strip the trailing point or zero.
                        if (chiso == str.Length - 1 || str.Substring(chiso + 1) == "0") return;
                        chuoiCat = str.Substring(chiso + 1, 1);//cắt chuỗi tính từ chisô+1 trở đi 1 ký tự
                        if (!string.IsNullOrEmpty(chuoiCat)) {
                        }
                    }
                    // Unparsable text, such as pasted letters, throws here and is reported by the
                    // catch.
                    double number = double.Parse(txtsotien.Text.Trim(','));//gán number cho số lấy tại textbox
                    _fSetText = false;// để xử lý vòng lặp vô tận, thay đổi sự kiện textchange lẫn nhau
                    // Groups thousands, so 1234 becomes "1,234" under a comma-grouping culture,
                    // and keeps at most two decimals.
                    txtsotien.Text = number.ToString("0,00.##");//lấy giá trị thay đổi 
                }
                else {
                    _fSetText = true;// để xử lý vòng lặp vô tận, thay đổi sự kiện textchange lẫn nhau;
                    // Assigning Text moves the caret, so it is put back at the end for continued
                    // typing.
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and a single '.'. Any other key
        /// shows a warning and is swallowed.
        /// </summary>
        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e) {
            char decimalchar = '.';
            if (Char.IsDigit(e.KeyChar)||Char.IsControl(e.KeyChar)) return;
            if (e.KeyChar == decimalchar && txtsotien.Text.IndexOf(decimalchar.ToString()) == -1) return;
            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            e.Handled = true;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It wires the Load, DoubleClick, TextChanged, KeyPress and two Click
        /// handlers above and makes the employee boxes read-only.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cmb_loaipc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnluu_dong = new DevComponents.DotNetBar.ButtonX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // groupBox3
            this.groupBox3.Controls.Add(this.txtbophan);
            this.groupBox3.Controls.Add(this.txtmanv);
            this.groupBox3.Controls.Add(this.labelX13);
            this.groupBox3.Controls.Add(this.labelX12);
            this.groupBox3.Controls.Add(this.txthotennv);
            this.groupBox3.Controls.Add(this.labelX16);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(504, 65);
            this.groupBox3.TabIndex = 94;
            this.groupBox3.TabStop = false;
            // txtbophan
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophan.Location = new System.Drawing.Point(82, 38);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.ReadOnly = true;
            this.txtbophan.Size = new System.Drawing.Size(351, 20);
            this.txtbophan.TabIndex = 88;
            // txtmanv
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(82, 12);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(93, 20);
            this.txtmanv.TabIndex = 84;
            this.txtmanv.DoubleClick += new System.EventHandler(this.txtmanv_DoubleClick);
            // labelX13
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(183, 13);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(79, 17);
            this.labelX13.TabIndex = 87;
            this.labelX13.Text = "Tên Nhân Viên";
            // labelX12
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(39, 14);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(40, 14);
            this.labelX12.TabIndex = 85;
            this.labelX12.Text = "Mã NV";
            // txthotennv
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(265, 12);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(168, 20);
            this.txthotennv.TabIndex = 89;
            // labelX16
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(33, 39);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(43, 17);
            this.labelX16.TabIndex = 86;
            this.labelX16.Text = "Bộ Phận";
            // cmb_loaipc
            this.cmb_loaipc.DisplayMember = "Text";
            this.cmb_loaipc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_loaipc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_loaipc.FormattingEnabled = true;
            this.cmb_loaipc.ItemHeight = 14;
            this.cmb_loaipc.Location = new System.Drawing.Point(81, 71);
            this.cmb_loaipc.Name = "cmb_loaipc";
            this.cmb_loaipc.Size = new System.Drawing.Size(352, 20);
            this.cmb_loaipc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_loaipc.TabIndex = 8;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(44, 70);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(33, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "Lý Do";
            // dt_ngay
            this.dt_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngay.ButtonDropDown.Visible = true;
            this.dt_ngay.CustomFormat = "dd/MM/yyyy";
            this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dt_ngay.IsPopupCalendarOpen = false;
            this.dt_ngay.Location = new System.Drawing.Point(311, 97);
            this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngay.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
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
            this.dt_ngay.Size = new System.Drawing.Size(122, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 87;
            // btnluu_dong
            this.btnluu_dong.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_dong.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnluu_dong.Location = new System.Drawing.Point(265, 137);
            this.btnluu_dong.Name = "btnluu_dong";
            this.btnluu_dong.Size = new System.Drawing.Size(75, 23);
            this.btnluu_dong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_dong.TabIndex = 86;
            this.btnluu_dong.Text = "Lưu && Đóng";
            this.btnluu_dong.Click += new System.EventHandler(this.btnluu_dong_Click);
            // txtsotien
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(81, 97);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.Size = new System.Drawing.Size(174, 20);
            this.txtsotien.TabIndex = 84;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            this.txtsotien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotien_KeyPress);
            // btnluu_them
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnluu_them.Location = new System.Drawing.Point(180, 137);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 85;
            this.btnluu_them.Text = "Lưu && Thêm";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(31, 98);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(46, 17);
            this.labelX8.TabIndex = 81;
            this.labelX8.Text = "Số Tiền";
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(265, 99);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 17);
            this.labelX2.TabIndex = 80;
            this.labelX2.Text = "Ngày";
            // groupPanel1
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 166);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(504, 23);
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
            this.groupPanel1.TabIndex = 95;
            // label_ngaygio
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(396, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 1;
            // label_thongbao
            this.label_thongbao.BackColor = System.Drawing.Color.Transparent;
            this.label_thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_thongbao.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_thongbao.ForeColor = System.Drawing.Color.Red;
            this.label_thongbao.Location = new System.Drawing.Point(0, 0);
            this.label_thongbao.Name = "label_thongbao";
            this.label_thongbao.Size = new System.Drawing.Size(186, 17);
            this.label_thongbao.TabIndex = 0;
            // frmthemtrutiendungcu
            this.ClientSize = new System.Drawing.Size(504, 189);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.cmb_loaipc);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnluu_dong);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.btnluu_them);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmthemtrutiendungcu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm";
            this.Load += new System.EventHandler(this.frmthemtrutiendungcu_Load);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
