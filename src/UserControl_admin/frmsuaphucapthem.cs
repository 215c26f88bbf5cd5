/*
 * Edits one existing phucapthem row, found by the idpct held in the hidden txtid, which the caller
 * must set before the form loads. On load the type combo gets only the type already on that row,
 * the amount box gets that type's sotienpc, and the date picker gets the row's ngaypc. The order
 * matters because laysotien reads the combo's SelectedValue. Opening the drop-down swaps in all
 * types, and committing a choice fetches the amount again. Saving checks the amount, writes type,
 * amount, date and a timestamp back with one UPDATE, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace BralaLio.UserControl_admin
{
    public class frmsuaphucapthem : OfficeForm
    {
        public frmsuaphucapthem()
        {
            InitializeComponent();
        }
        public string frmphucapthem_taikhoan;
        /// <summary>
        /// Hidden box with the idpct of the row being edited; the load queries and the UPDATE all
        /// filter on it.
        /// </summary>
        public TextBoxX txtid;
        private GroupPanel groupPanel1;
        private LabelX label_ngaygio;
        private LabelX label_thongbao;
        public ComboBoxEx cmb_loaipc;
        private LabelX labelX1;
        private LabelX labelX4;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        public TextBoxX txttennv;
        public TextBoxX txtsotien;
        private ButtonX btnluu_them;
        private LabelX labelX8;
        private LabelX labelX2;
        /// <summary>
        /// Connection helper through which every query and the error log in this form go.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        /// <summary>
        /// True when the next TextChanged comes from outside; false while the handler writes its
        /// own formatted text.
        /// </summary>
        public bool _fSetText = true;
        private IContainer components = null;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; a null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void frmsuaphucapthem_Load(object sender, EventArgs e)
        {
            // If the join finds no row, SelectedIndex = 0 throws and the error is shown; laysotien
            // then looks up an empty id.
            layloaiphucap();
            laysotien();
            layngay();
        }
        //lấy tất cả loại phụ cấp
        private void layloaiphucap_all()
        {
            try
            {
                string truyvan = "select * from loaiphucap";
                System.Data.DataTable tb = tv.Excute_Query(truyvan);
                cmb_loaipc.DataSource = tb;
                cmb_loaipc.DisplayMember = "tenloaipc";
                cmb_loaipc.ValueMember = "idlpc";
                // Rebinding selects the first type; the drop-down then puts the current choice back.
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại phụ cấp");
            }
        }
        private void layloaiphucap()
        {
            try
            {
                // The join yields only the type already stored on this row, so the list starts
                // with one entry; the full list is loaded only when the drop-down opens.
                string truyvan = @"select l.idlpc,l.tenloaipc from loaiphucap l,phucapthem pc where pc.loaiphucap=l.idlpc and idpct='" + sqlText(txtid.Text) + "'";
                System.Data.DataTable tb = tv.Excute_Query(truyvan);
                cmb_loaipc.DataSource = tb;
                cmb_loaipc.DisplayMember = "tenloaipc";
                cmb_loaipc.ValueMember = "idlpc";
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại phụ cấp");
            }
        }
        //lấy số tiền
        private void laysotien()
        {
            try
            {
                // Takes the default amount of the selected type, not the amount saved on the row;
                // with no match the box shows 0, and setting Text runs the formatter.
                string truyvan = "select sotienpc from loaiphucap where idlpc='" + sqlText(cmb_loaipc.SelectedValue) + "'";
                System.Data.DataTable tb = tv.Excute_Query(truyvan);
                if (tb.Rows.Count > 0)
                {
                    txtsotien.Text = tb.Rows[0][0].ToString();
                }
                else
                {
                    txtsotien.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại phụ cấp");
            }
        }

        //lay ngay phu cap
        private void layngay()
        {
            try
            {
                // Any exception is swallowed, so a missing or unreadable date shows no message.
                tv.LayDatetime("select ngaypc from phucapthem where idpct='" + sqlText(txtid.Text) + "'", dt_ngay, 0);
            }
            catch (Exception)
            { }
        }
        //kiem tra nhap lieu
        private string kiemtra_giatrinhap()
        {
            // Returns "ok" when the amount parses as a number above zero, otherwise the joined
            // messages. Only an exactly empty box counts as blank; whitespace fails the parse and
            // gets the greater-than-zero message.
            string loi = "";
            if (txtsotien.Text == "")
            {
                loi += "\n Số tiền không được bỏ trống !";
            }
            else if (!double.TryParse(txtsotien.Text.Trim(new char[] { ','}), out double sotien) || sotien <= 0)
            {
                loi += "\n Số tiền phải lớn hơn 0 !";
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            else
                return "ok";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string loi = kiemtra_giatrinhap();
            if (loi != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {

                    // Trim removes only leading and trailing commas; inner group separators, as in
                    // 1,500,000, are left to double.Parse under the current culture.
                    double sotien = double.Parse(txtsotien.Text.Trim(new char[] { ','}));
                    string truyvan = "update phucapthem set loaiphucap='" + sqlText(cmb_loaipc.SelectedValue) + "',sotien='" + sotien + "',";
                    // Dates are written month first although the picker shows dd/MM/yyyy; hethong
                    // records the save time. The form closes only if the update does not throw.
                    truyvan += " ngaypc='" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',hethong='" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idpct='" + sqlText(txtid.Text) + "'";
                    tv.Excute_NonQuery(truyvan);
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa thông tin");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        private void cmb_loaipc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Fires on a user's choice, not on a selection set in code, so the amount follows the
            // type the user picks.
            laysotien();
        }

        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reformatting sets Text, which raises this event again; that second call sees
                // false, restores the flag and puts the caret at the end.
                if (_fSetText)
                {
                    string sValue = txtsotien.Text;
                    if (String.IsNullOrEmpty(sValue)) return; //không xử lý chuỗi rõng
                    int iPos = sValue.IndexOf('.');
                    // A trailing dot, or a lone 0 after it as in 12.0, is left unformatted so
                    // typing can continue.
                    if (iPos != -1) //đã tồn tại dấu .
                    {
                        //đoạn đằng sau dấu chấm 
                        if (iPos == sValue.Length - 1 || sValue.Substring(iPos + 1) == "0") return;
                        string sN = sValue.Substring(iPos + 1, 1);
                    }
                    double dV = double.Parse(txtsotien.Text.Trim(new char[] { ','}));
                    _fSetText = false;
                    // 0,00.## groups thousands, keeps at most two decimals and pads to two integer
                    // digits, so 5 becomes 05.
                    txtsotien.Text = dV.ToString("0,00.##"); //Style là giá tiền dạng 1,000,000
                }
                else
                {
                    _fSetText = true;
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void cmb_loaipc_DropDown(object sender, EventArgs e)
        {
            // Keeps the chosen id across the reload, since rebinding resets the selection; the
            // amount is not fetched again here.
            object chon = cmb_loaipc.SelectedValue;
            layloaiphucap_all();
            if (chon != null)
                cmb_loaipc.SelectedValue = chon;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, hides txtid, sets the picker to dd/MM/yyyy and wires the Load,
        /// DropDown, SelectionChangeCommitted, TextChanged and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtid = new TextBoxX();
            this.groupPanel1 = new GroupPanel();
            this.label_ngaygio = new LabelX();
            this.label_thongbao = new LabelX();
            this.cmb_loaipc = new ComboBoxEx();
            this.labelX1 = new LabelX();
            this.labelX4 = new LabelX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txttennv = new TextBoxX();
            this.txtsotien = new TextBoxX();
            this.btnluu_them = new ButtonX();
            this.labelX8 = new LabelX();
            this.labelX2 = new LabelX();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.SuspendLayout();
            // 
            // txtid
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = eCornerType.Square;
            this.txtid.Location = new Point(284, 119);
            this.txtid.Name = "txtid";
            this.txtid.Size = new Size(100, 20);
            this.txtid.TabIndex = 108;
            this.txtid.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = DockStyle.Bottom;
            this.groupPanel1.Location = new Point(0, 146);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(447, 23);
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
            this.groupPanel1.TabIndex = 107;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = eCornerType.Square;
            this.label_ngaygio.Dock = DockStyle.Right;
            this.label_ngaygio.ForeColor = Color.Black;
            this.label_ngaygio.Location = new Point(339, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new Size(102, 17);
            this.label_ngaygio.TabIndex = 1;
            // 
            // label_thongbao
            // 
            this.label_thongbao.BackColor = Color.Transparent;
            this.label_thongbao.BackgroundStyle.CornerType = eCornerType.Square;
            this.label_thongbao.Dock = DockStyle.Left;
            this.label_thongbao.ForeColor = Color.Red;
            this.label_thongbao.Location = new Point(0, 0);
            this.label_thongbao.Name = "label_thongbao";
            this.label_thongbao.Size = new Size(186, 17);
            this.label_thongbao.TabIndex = 0;
            // 
            // cmb_loaipc
            // 
            this.cmb_loaipc.DisplayMember = "Text";
            this.cmb_loaipc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb_loaipc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_loaipc.FormattingEnabled = true;
            this.cmb_loaipc.ItemHeight = 14;
            this.cmb_loaipc.Location = new Point(95, 36);
            this.cmb_loaipc.Name = "cmb_loaipc";
            this.cmb_loaipc.Size = new Size(292, 20);
            this.cmb_loaipc.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmb_loaipc.TabIndex = 100;
            this.cmb_loaipc.DropDown += new EventHandler(this.cmb_loaipc_DropDown);
            this.cmb_loaipc.SelectionChangeCommitted += new EventHandler(this.cmb_loaipc_SelectionChangeCommitted);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(35, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(55, 23);
            this.labelX1.TabIndex = 99;
            this.labelX1.Text = "Nhân Viên";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(18, 35);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(72, 23);
            this.labelX4.TabIndex = 98;
            this.labelX4.Text = "Loại Phụ Cấp";
            // 
            // dt_ngay
            // 
            this.dt_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngay.BackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngay.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dt_ngay.ButtonDropDown.Visible = true;
            this.dt_ngay.CustomFormat = "dd/MM/yyyy";
            this.dt_ngay.Format = eDateTimePickerFormat.Custom;
            this.dt_ngay.IsPopupCalendarOpen = false;
            this.dt_ngay.Location = new Point(94, 88);
            this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngay.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dt_ngay.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngay.MonthCalendar.DisplayMonth = new DateTime(2013, 9, 1, 0, 0, 0, 0);
            this.dt_ngay.MonthCalendar.MarkedDates = new DateTime[0];
            this.dt_ngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngay.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dt_ngay.Name = "dt_ngay";
            this.dt_ngay.Size = new Size(293, 20);
            this.dt_ngay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 106;
            // 
            // txttennv
            // 
            this.txttennv.Border.Class = "TextBoxBorder";
            this.txttennv.Border.CornerType = eCornerType.Square;
            this.txttennv.Location = new Point(94, 10);
            this.txttennv.Name = "txttennv";
            this.txttennv.ReadOnly = true;
            this.txttennv.Size = new Size(292, 20);
            this.txttennv.TabIndex = 103;
            // 
            // txtsotien
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = eCornerType.Square;
            this.txtsotien.Location = new Point(95, 62);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.ReadOnly = true;
            this.txtsotien.Size = new Size(292, 20);
            this.txtsotien.TabIndex = 104;
            this.txtsotien.TextChanged += new EventHandler(this.txtsotien_TextChanged);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new Point(186, 119);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new Size(75, 23);
            this.btnluu_them.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 105;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new EventHandler(this.btnluu_them_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(44, 63);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(46, 17);
            this.labelX8.TabIndex = 102;
            this.labelX8.Text = "Số Tiền";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(12, 90);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(78, 17);
            this.labelX2.TabIndex = 101;
            this.labelX2.Text = "Ngày Áp Dụng";
            // 
            // frmsuaphucapthem
            // 
            this.ClientSize = new Size(447, 169);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.cmb_loaipc);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.txttennv);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsuaphucapthem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sửa Phụ Cấp";
            this.Load += new EventHandler(this.frmsuaphucapthem_Load);
            this.groupPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dt_ngay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
