using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CauHinhSerVer_version2;
using System.Data.SqlClient;

namespace BralaLio.UserControl_admin
{
    public class frmsuatrutiendongphuc : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnoidung;

        clsKetNoi tv = new clsKetNoi();
        public bool _fSetText =true;
        private System.ComponentModel.IContainer components = null;

        public frmsuatrutiendongphuc()
        {
            InitializeComponent();
        }

        private void frmsuatrutiendongphuc_Load(object sender, EventArgs e)
        {
            layngay();
        }

        private void layngay()
        {
            try
            {
                tv.LayDatetime("select ngaydongtien from trutiendongphuc where iddp='" + txtid.Text.Replace("'", "''") + "'", dt_ngay, 0);
            }
            catch (Exception) { }
        }

        private string kiemtra_giatrinhap()
        {
            string kt = "";

            if (txtsotien.Text == "")
            {
                kt += "\n Số tiền không được bỏ trống !";
            }

            if (txtsotien.Text != "")
            {
                double soTienTrutiendongphuc;
                if (!double.TryParse(txtsotien.Text.Trim(','), out soTienTrutiendongphuc) || soTienTrutiendongphuc <= 0)
                {
                    kt += "\n Số tiền phải lớn hơn 0 !";
                }
            }

            if (txtnoidung.Text == "")
            {
                kt += "\n Nội dung trừ tiền không được bỏ trống !";
            }

            //kiểm tra validate
            if (kt.Length > 0)
            {
                return kt;
            }
            else
            {
                return "ok";
            }
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            //gọi hàm kiểm tra giá trị nhập vào có thiếu ko
            string kq = kiemtra_giatrinhap();
            if (kq != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kq, "Cảnh báo",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //tiến hành ghi vào CSDL
                try
                {

                    double sotien = double.Parse(txtsotien.Text.Trim(','));
                    string sql = "update trutiendongphuc set noidung=N'" + txtnoidung.Text.Replace("'", "''") + "',sotiendp=N'" + sotien + "',ngaydongtien=N'" + dt_ngay.Value.ToString("MM/dd/yyyy HH:mm:ss") + "',";
                    sql += " hethong=N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where iddp='" + txtid.Text.Replace("'", "''") + "'";

                    tv.Excute_NonQuery(sql);

                    label_thongbao.Text = "Sửa Thành Công !";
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
                    string s = txtsotien.Text;
                    if (string.IsNullOrEmpty(s)) return;
                    int index = s.IndexOf('.');
                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0") return;
                        string after = s.Substring(index + 1, 1);
                        if (!string.IsNullOrEmpty(after))
                        {

                        }
                    }

                    double sotien = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    txtsotien.Text = sotien.ToString("0,00.##");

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

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char sosauchamphay = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                return;
            }
            if (e.KeyChar == sosauchamphay && txtsotien.Text.IndexOf(sosauchamphay.ToString()) == -1)
            {
                return;
            }
            MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
            e.Handled = true;
        }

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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnoidung = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 138);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(507, 23);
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
            this.groupPanel1.TabIndex = 114;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(399, 0);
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
            this.label_thongbao.Size = new System.Drawing.Size(186, 17);
            this.label_thongbao.TabIndex = 0;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(9, 42);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 23);
            this.labelX4.TabIndex = 106;
            this.labelX4.Text = "Nội Dung Trừ";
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
            this.dt_ngay.Location = new System.Drawing.Point(317, 69);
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
            this.dt_ngay.Size = new System.Drawing.Size(122, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 113;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(271, 71);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 17);
            this.labelX2.TabIndex = 107;
            this.labelX2.Text = "Ngày";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(37, 70);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(46, 17);
            this.labelX8.TabIndex = 108;
            this.labelX8.Text = "Số Tiền";
            // 
            // txtsotien
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(87, 69);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.Size = new System.Drawing.Size(174, 20);
            this.txtsotien.TabIndex = 109;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            this.txtsotien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotien_KeyPress);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(216, 109);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 111;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(5, 13);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(79, 17);
            this.labelX13.TabIndex = 87;
            this.labelX13.Text = "Tên Nhân Viên";
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(87, 12);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(352, 20);
            this.txthotennv.TabIndex = 89;
            // 
            // txtnoidung
            // 
            this.txtnoidung.Border.Class = "TextBoxBorder";
            this.txtnoidung.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnoidung.Location = new System.Drawing.Point(87, 41);
            this.txtnoidung.Name = "txtnoidung";
            this.txtnoidung.Size = new System.Drawing.Size(352, 20);
            this.txtnoidung.TabIndex = 110;
            // 
            // txtid
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(317, 109);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(87, 20);
            this.txtid.TabIndex = 109;
            this.txtid.Visible = false;
            // 
            // frmsuatrutiendongphuc
            // 
            this.ClientSize = new System.Drawing.Size(507, 161);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.txthotennv);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.txtnoidung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsuatrutiendongphuc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            this.Load += new System.EventHandler(this.frmsuatrutiendongphuc_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
