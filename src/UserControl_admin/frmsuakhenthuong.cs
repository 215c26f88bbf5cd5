/*
 * Edits one bonus record, whose id must be placed in the hidden txtid before the form loads. On
 * Load it binds the combo to the record's current bonus type, fills the amount from that type and
 * reads the stored date, all through the shared tv helper. Opening the drop-down swaps in the full
 * type list, and a committed choice refreshes the amount. Saving validates the amount, runs one
 * UPDATE keyed by txtid and closes the form only if that succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public class frmsuakhenthuong : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// When true, TextChanged reformats the amount. The reformat sets Text again, which
        /// re-enters the handler with false; that pass restores true and moves the caret to the end
        /// instead of looping.
        /// </summary>
        public bool _fSetText = true;//gia tri duoc nhap vao textbox   
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_loaikt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        public DevComponents.DotNetBar.Controls.TextBoxX txttennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Connection helper shared by every query and update on this form.
        /// </summary>
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frmsuakhenthuong()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                ;//End If
            }//End If
            base.Dispose(disposing);
        }//End Sub
        #endregion
        private void InitializeComponent()
        {
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.cmb_loaikt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txttennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.SuspendLayout();
            // 
            // txtid
            // 
            // 
            // 
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(284, 119);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(100, 20);
            this.txtid.TabIndex = 108;
            this.txtid.Visible = false;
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
            this.groupPanel1.Size = new System.Drawing.Size(465, 23);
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
            this.groupPanel1.TabIndex = 107;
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
            this.label_ngaygio.Location = new System.Drawing.Point(357, 0);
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
            // cmb_loaikt
            // 
            this.cmb_loaikt.DisplayMember = "Text";
            this.cmb_loaikt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_loaikt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_loaikt.FormattingEnabled = true;
            this.cmb_loaikt.ItemHeight = 14;
            this.cmb_loaikt.Location = new System.Drawing.Point(95, 36);
            this.cmb_loaikt.Name = "cmb_loaikt";
            this.cmb_loaikt.Size = new System.Drawing.Size(292, 20);
            this.cmb_loaikt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_loaikt.TabIndex = 100;
            this.cmb_loaikt.DropDown += new System.EventHandler(this.cmb_loaipc_DropDown);
            this.cmb_loaikt.SelectionChangeCommitted += new System.EventHandler(this.cmb_loaipc_SelectionChangeCommitted);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(35, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 99;
            this.labelX1.Text = "Nhân Viên";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(18, 35);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(72, 23);
            this.labelX4.TabIndex = 98;
            this.labelX4.Text = "Loại K.Thưởng";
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
            this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngay.IsPopupCalendarOpen = false;
            this.dt_ngay.Location = new System.Drawing.Point(94, 88);
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.dt_ngay.MonthCalendar.DisplayMonth = new System.DateTime(2013, 9, 1, 0, 0, 0, 0);
            this.dt_ngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngay.Name = "dt_ngay";
            this.dt_ngay.Size = new System.Drawing.Size(293, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 106;
            // 
            // txttennv
            // 
            // 
            // 
            // 
            this.txttennv.Border.Class = "TextBoxBorder";
            this.txttennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttennv.Location = new System.Drawing.Point(94, 10);
            this.txttennv.Name = "txttennv";
            this.txttennv.ReadOnly = true;
            this.txttennv.Size = new System.Drawing.Size(292, 20);
            this.txttennv.TabIndex = 103;
            // 
            // txtsotien
            // 
            // 
            // 
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(95, 62);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.ReadOnly = true;
            this.txtsotien.Size = new System.Drawing.Size(292, 20);
            this.txtsotien.TabIndex = 104;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(192, 119);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 105;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(44, 63);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(46, 17);
            this.labelX8.TabIndex = 102;
            this.labelX8.Text = "Số Tiền";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 90);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(78, 17);
            this.labelX2.TabIndex = 101;
            this.labelX2.Text = "Ngày Thưởng";
            // 
            // frmsuakhenthuong
            // 
            this.ClientSize = new System.Drawing.Size(465, 175);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.cmb_loaikt);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.txttennv);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsuakhenthuong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa Khen Thưởng";
            this.Load += new System.EventHandler(this.frmsuakhenthuong_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmsuakhenthuong_Load(object sender, EventArgs e)
        {
            // Order matters: laysotien reads cmb_loaikt.SelectedValue, so the combo must be bound
            // first.
            layloaikhenthuong();
            laysotien();
            layngay();
            }
        string sqlchuoi(object giatri)
        {
            // Doubles single quotes so a value can sit inside a SQL string literal, for example
            // O'Neil becomes O''Neil. A null value becomes an empty string.
            return Convert.ToString(giatri).Replace("'", "''");
        }
        void layloaikhenthuong_all()
        {
            try
            {
                string sql = "select * from loaikhenthuong";
                DataTable dt = tv.Excute_Query(sql);
                cmb_loaikt.DataSource = dt;
                cmb_loaikt.DisplayMember = "tenloaikt";
                cmb_loaikt.ValueMember = "idlkt";
                // Replaces the combo's one-row list with every bonus type and selects the first
                // row; the drop-down then puts the current choice back. The amount refreshes only
                // on SelectionChangeCommitted.
                cmb_loaikt.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại khen thưởng");
            }
        }
        /// <summary>
        /// The join returns only the type the record already uses, so the combo starts with a
        /// single row. If no record matches, SelectedIndex = 0 throws, and the catch shows the
        /// message.
        /// </summary>
        void layloaikhenthuong()
        {
            try
            {
                string sql = "select l.IDLKT,l.TENLOAIKT from LOAIKHENTHUONG l,KHENTHUONG kt where kt.LOAIKHENTHUONG=l.IDLKT and kt.IDKT='" + sqlchuoi(txtid.Text) + "'";
                DataTable dt = tv.Excute_Query(sql);
                cmb_loaikt.DataSource = dt;
                cmb_loaikt.DisplayMember = "tenloaikt";
                cmb_loaikt.ValueMember = "idlkt";
                cmb_loaikt.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại khen thưởng");
            }
        }
        void laysotien()
        {
            try
            {
              
                // The amount comes from the bonus type's standard amount, not from the record. If
                // no type matches, the text becomes "0", which validation later rejects.
                string sql = "select sotienkt from loaikhenthuong where idlkt='" + sqlchuoi(cmb_loaikt.SelectedValue) + "'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    txtsotien.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    txtsotien.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại khen thưởng");
            }
        }
        void layngay()
        {
            try
            {
                // Any failure here is ignored, so the form still opens with whatever date the
                // picker holds.
                tv.LayDatetime("select ngaythuong from khenthuong where idkt='" + sqlchuoi(txtid.Text) + "'", dt_ngay, 0);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns "ok", or the collected messages, each on its own line.
        /// </summary>
        string kiemtra_giatrinhap()
        {
            string noidung = "";
            if (txtsotien.Text == "")
            {
                noidung = noidung + "\n Số tiền không được bỏ trống !";
            }
            // Trim strips commas only at the ends, so "1,500" reaches TryParse with its comma.
            // Zero, negative and non-numeric amounts are rejected before any update.
            else if (!double.TryParse(txtsotien.Text.Trim(new char[] { ',' }), out double sotien) || sotien <= 0)
            {
                noidung = noidung + "\n Số tiền phải lớn hơn 0 !";
            }
            if (noidung.Length > 0)
                return noidung;
            else
                return "ok";
        }
        /// <summary>
        /// Fires only for a choice the user commits, not for the SelectedIndex set in code.
        /// </summary>
        private void cmb_loaipc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laysotien();
        }

        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Because the amount box is read-only, the text normally arrives from laysotien
                // rather than from typing.
                if (_fSetText)
                {
                    string str = txtsotien.Text;
                    if (string.IsNullOrEmpty(str))
                        return;


                    int index = str.IndexOf('.');
                    if (index != -1)
                    {
                        // Text ending in "." or ".0" is left alone, since reformatting would drop
                        // the decimal part still being entered.
                        if (index == str.Length - 1 || str.Substring(index + 1) == "0") return;
                        string strDecimal = str.Substring(index + 1, 1);
                    }
                    double db = double.Parse(txtsotien.Text.Trim(new char[] { ',' }));
                    _fSetText = false;
                    // With a comma group separator, 1500 is shown as "1,500". Parse accepts
                    // thousands separators, so the value reads back as 1500.
                    txtsotien.Text = db.ToString("0,00.##");

                }
                else
                {
                    _fSetText = true;
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // A parse failure reaches here, and the text stays unformatted.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void cmb_loaipc_DropDown(object sender, EventArgs e)
        {
            // Rebinding selects row 0, so the current choice is saved first and restored if it is
            // still in the list.
            object chon = cmb_loaikt.SelectedValue;
            layloaikhenthuong_all();
            if (chon != null)
                cmb_loaikt.SelectedValue = chon;
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string noidung = kiemtra_giatrinhap();
            if (noidung != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + noidung, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    double db = double.Parse(txtsotien.Text.Trim(new char[] { ',' }));
                    // The amount is written through the current culture's default number
                    // formatting, with no group separators, for example 1500.5 rather than
                    // 1,500.5.
                    string sql = "update khenthuong set loaikhenthuong='" + sqlchuoi(cmb_loaikt.SelectedValue) + "',sotient='" + db + "',";
                    // The date is written month-first, and hethong records the time of the edit.
                    sql = sql + " ngaythuong='" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',hethong='" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idkt='" + sqlchuoi(txtid.Text) + "'";
                    tv.Excute_NonQuery(sql);
                    // Closes only after the update succeeds. On an exception the form stays open,
                    // and the error is shown and logged.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa thông tin");
                    tv.ErrorLog(ex.Message);
                }
            }
        }
    }
}
