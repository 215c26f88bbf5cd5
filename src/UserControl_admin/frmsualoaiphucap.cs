/*
 * Edits one allowance-type row in the loaiphucap table, keyed by the hidden txtid box, which must
 * be filled before the form loads. On Load, layngay reads that row's ngayapdung into dt_ngay
 * through tv. Typing in txtsotien is filtered by the KeyPress handler and regrouped by the
 * TextChanged handler. Clicking Lưu runs kiemtra_giatrinhap, then writes name, amount, date and a
 * current timestamp back with one UPDATE and closes the form.
 */
using System;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public class frmsualoaiphucap : DevComponents.DotNetBar.OfficeForm
    {
        public string id;
        /// <summary>
        /// Database helper shared by the load, the update and the error logging.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenloai;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        /// <summary>
        /// Re-entry guard for txtsotien_TextChanged: while false, the next TextChanged only
        /// restores it and moves the caret.
        /// </summary>
        public bool _fSetText = true;
        private System.ComponentModel.IContainer components = null;

        public frmsualoaiphucap()
        {
            InitializeComponent();
        }

        private void frmsualoaiphucap_Load(object sender, EventArgs e)
        {
            layngay();
        }

        /// <summary>
        /// Any failure here is swallowed, so dt_ngay keeps its designer value.
        /// </summary>
        void layngay()
        {
            try
            {
                string sql;
                sql = "select ngayapdung from loaiphucap where IDLPC='" + txtid.Text.Replace("'", "''") + "'";
                tv.LayDatetime(sql, dt_ngay, 0);
            }
            catch (Exception)
            {
            }
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string s = kiemtra_giatrinhap();
            if (s != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + s, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    double sotien;
                    // Trim only strips commas at the two ends, not group separators inside the
                    // text.
                    sotien = double.Parse(txtsotien.Text.Trim(new char[] { ',' }));
                    string s1;
                    // Text values have single quotes doubled before concatenation, and dates are
                    // sent as MM/dd/yyyy HH:mm:ss.
                    s1 = "update loaiphucap set tenloaipc=N'" + txttenloai.Text.Replace("'", "''") + "',sotienpc=N'" + sotien.ToString() + "',ngayapdung=N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss") + "',";
                    // hethong is stamped with the save moment, separate from the chosen
                    // ngayapdung.
                    s1 += " hethong=N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idlpc='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(s1);
                    label_thongbao.Text = "Sửa Thành Công !";
                    // The form closes only after the update returns without throwing; failures
                    // stay open with a message and a log entry.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string txt = txtsotien.Text;

                    if (string.IsNullOrEmpty(txt)) return;

                    int loc = txt.IndexOf('.');
                    if (loc != -1)
                    {
                        // Skipping a trailing '.' or ".0" lets the user keep typing decimals
                        // instead of having them reformatted away.
                        if (loc == txt.Length - 1 || txt.Substring(loc + 1) == "0") return;
                        string a = txt.Substring(loc + 1, 1);
                    }
                    double s = (double.Parse(txtsotien.Text.Trim(new char[] { ',' })));

                    // Assigning Text below raises TextChanged again; clearing the flag first sends
                    // that nested call into the else branch.
                    _fSetText = false;
                    // With ',' as group separator, 1234 becomes "1,234".
                    txtsotien.Text = s.ToString("0,00.##");

                }
                else//Phaidat tren text rôi mới gọi onchange
                {
                    _fSetText = true;
                    // Reformatting resets the caret, so it is put back at the end of the text.
                    txtsotien.SelectionStart = txtsotien.TextLength;
                    txtsotien.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == ch && txtsotien.Text.IndexOf(ch.ToString()) == -1)
            {
                return;
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns "ok" when both fields are filled, otherwise the messages joined, each on its own
        /// line.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string nd = "";
            if (txtsotien.Text == "")
            {
                nd += "\n Số tiền không được bỏ trống !";
            }
            if (txttenloai.Text == "")
            {
                nd += "\n Tên loại không được bỏ trống !";
            }
            if (nd.Length > 0)
            {
                return nd;
            }
            return "ok";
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
        /// Designer layout; it wires the txtsotien TextChanged and KeyPress handlers, the save
        /// button's Click, and the form's Load, and it hides txtid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dt_ngay
            // 
            // 
            // 
            // 
            this.dt_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngay.ButtonDropDown.Visible = true;
            this.dt_ngay.CustomFormat = "dd/MM/yyyy";
            this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dt_ngay.IsPopupCalendarOpen = false;
            this.dt_ngay.Location = new System.Drawing.Point(104, 68);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.DisplayMonth = new DateTime(2013, 9, 1, 0, 0, 0, 0);
            this.dt_ngay.MonthCalendar.MarkedDates = new DateTime[0];
            this.dt_ngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dt_ngay.Name = "dt_ngay";
            this.dt_ngay.Size = new System.Drawing.Size(137, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.dt_ngay.TabIndex = 87;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 152);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(324, 23);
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
            this.groupPanel1.TabIndex = 83;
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
            this.label_ngaygio.Location = new System.Drawing.Point(216, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 1;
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
            this.label_thongbao.TabIndex = 0;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(56, 42);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(46, 17);
            this.labelX8.TabIndex = 81;
            this.labelX8.Text = "Số Tiền";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(50, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 17);
            this.labelX1.TabIndex = 82;
            this.labelX1.Text = "Tên Loại";
            // 
            // txtsotien
            // 
            // 
            // 
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(104, 41);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.Size = new System.Drawing.Size(137, 20);
            this.txtsotien.TabIndex = 84;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            this.txtsotien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotien_KeyPress);
            // 
            // txttenloai
            // 
            // 
            // 
            // 
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloai.Location = new System.Drawing.Point(104, 15);
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new System.Drawing.Size(137, 20);
            this.txttenloai.TabIndex = 79;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnluu_them.Location = new System.Drawing.Point(125, 104);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnluu_them.TabIndex = 85;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(24, 71);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(78, 17);
            this.labelX2.TabIndex = 80;
            this.labelX2.Text = "Ngày Áp Dụng";
            // 
            // txtid
            // 
            // 
            // 
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(248, 17);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(64, 20);
            this.txtid.TabIndex = 88;
            this.txtid.Visible = false;
            // 
            // frmsualoaiphucap
            // 
            this.ClientSize = new System.Drawing.Size(324, 175);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.txttenloai);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.labelX2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsualoaiphucap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa Loại Phụ Cấp";
            this.Load += new System.EventHandler(this.frmsualoaiphucap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
