/*
 * Edits one row of the dankhung_nhanvien table, namely its bonus (thuong) and its revenue range
 * (dtfrom to dtto). On load, the row's group is read and shown in a disabled combo box. Each of
 * the three numeric boxes accepts only digits, control keys and a single '.', and reformats its
 * text with group separators on every change. A bool flag per box tells the handler to skip the
 * change its own rewrite causes. Saving checks that no box is empty, parses the values, runs an
 * update keyed on the hidden txtid through clsKetNoi, and closes the form.
 */
namespace BralaLio.UserControl_admin
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.Drawing;

    public class frmsuadankhung_nhanvien : OfficeForm
    {
        private IContainer components = null;
        /// <summary>
        /// When true, the next TextChanged of txtden reformats the text. When false, that change
        /// came from the handler's own write, so the handler only resets the flag and moves the
        /// caret to the end.
        /// </summary>
        public bool _den = true;
        /// <summary>
        /// Reformat flag for txtmucluong, used the same way as _den.
        /// </summary>
        public bool _fmucluong = true;
        /// <summary>
        /// Reformat flag for txttu, used the same way as _den.
        /// </summary>
        public bool _tu = true;
        /// <summary>
        /// Connection helper that runs every query and update on this form and writes its error
        /// log.
        /// </summary>
        private clsKetNoi tv = new clsKetNoi();

        public frmsuadankhung_nhanvien()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs only when kiemtra_giatrinhap returns "ok". A box holding something double.Parse
        /// rejects raises an exception, which the catch below shows and logs, and the form stays
        /// open.
        /// </summary>
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string str = this.kiemtra_giatrinhap();
            if (str != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + str, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    double num = double.Parse(this.txttu.Text.Trim(new char[] {','}));
                    double num2 = double.Parse(this.txtden.Text.Trim(new char[] {','}));
                    double num3 = double.Parse(this.txtmucluong.Text.Trim(new char[] {','}));
                    // The numbers are re-rendered with ToString(), so the display grouping from
                    // the boxes (e.g. "1,234") is written as 1234. The id's single quotes are
                    // doubled before it is embedded.
                    string cmdText = "update dankhung_nhanvien set thuong=N'" + num3.ToString() + "',dtfrom=N'" + num.ToString() + "'," + " dtto=N'" + num2.ToString() + "' where iddknv='" + this.txtid.Text.Replace("'", "''") + "'";
                    this.tv.Excute_NonQuery(cmdText);
                    this.label_thongbao.Text = "Sửa Thành Công !";
                    // Reached only after the update returned without throwing.
                    base.Close();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Lỗi sửa dữ liệu");
                    this.tv.ErrorLog(exception.Message);
                }
            }
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmb_nhom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtden = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.txtmucluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txttu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            this.cmb_nhom.DisplayMember = "Text";
            this.cmb_nhom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_nhom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nhom.Enabled = false;
            this.cmb_nhom.FormattingEnabled = true;
            this.cmb_nhom.ItemHeight = 14;
            this.cmb_nhom.Location = new System.Drawing.Point(91, 21);
            this.cmb_nhom.Name = "cmb_nhom";
            this.cmb_nhom.Size = new System.Drawing.Size(292, 20);
            this.cmb_nhom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_nhom.TabIndex = 114;
            this.txtden.Border.Class = "TextBoxBorder";
            this.txtden.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtden.Location = new System.Drawing.Point(255, 47);
            this.txtden.Name = "txtden";
            this.txtden.Size = new System.Drawing.Size(128, 20);
            this.txtden.TabIndex = 116;
            this.txtden.TextChanged += new System.EventHandler(this.txtden_TextChanged);
            this.txtden.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtden_KeyPress);
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnluu_them.Location = new System.Drawing.Point(180, 116);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 120;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            this.txtmucluong.Border.Class = "TextBoxBorder";
            this.txtmucluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmucluong.Location = new System.Drawing.Point(91, 73);
            this.txtmucluong.Name = "txtmucluong";
            this.txtmucluong.Size = new System.Drawing.Size(128, 20);
            this.txtmucluong.TabIndex = 117;
            this.txtmucluong.TextChanged += new System.EventHandler(this.txtmucluong_TextChanged);
            this.txtmucluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmucluong_KeyPress);
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(45, 74);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(43, 17);
            this.labelX8.TabIndex = 121;
            this.labelX8.Text = "Thưởng";
            this.txttu.Border.Class = "TextBoxBorder";
            this.txttu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttu.Location = new System.Drawing.Point(91, 47);
            this.txttu.Name = "txttu";
            this.txttu.Size = new System.Drawing.Size(128, 20);
            this.txttu.TabIndex = 115;
            this.txttu.TextChanged += new System.EventHandler(this.txttu_TextChanged);
            this.txttu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttu_KeyPress);
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(261, 118);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(48, 20);
            this.txtid.TabIndex = 128;
            this.txtid.Visible = false;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(52, 19);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 23);
            this.labelX4.TabIndex = 127;
            this.labelX4.Text = "Nhóm";
            this.timer1.Enabled = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(231, 48);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(21, 17);
            this.labelX3.TabIndex = 125;
            this.labelX3.Text = "đến";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(50, 47);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(38, 17);
            this.labelX1.TabIndex = 124;
            this.labelX1.Text = "DT Từ";
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 158);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(437, 23);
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 126;
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Location = new System.Drawing.Point(329, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 18;
            this.label_thongbao.BackColor = System.Drawing.Color.Transparent;
            this.label_thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_thongbao.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_thongbao.ForeColor = System.Drawing.Color.Red;
            this.label_thongbao.Location = new System.Drawing.Point(0, 0);
            this.label_thongbao.Name = "label_thongbao";
            this.label_thongbao.Size = new System.Drawing.Size(186, 17);
            this.label_thongbao.TabIndex = 15;
            base.ClientSize = new System.Drawing.Size(437, 181);
            base.Controls.Add(this.cmb_nhom);
            base.Controls.Add(this.txtden);
            base.Controls.Add(this.btnluu_them);
            base.Controls.Add(this.txtmucluong);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.txttu);
            base.Controls.Add(this.txtid);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.groupPanel1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.Name = "frmsuadankhung_nhanvien";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            base.Load += new System.EventHandler(this.frmsuadankhung_nhanvien_Load);
            this.groupPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Checks only for empty text and gathers one "\n"-prefixed message per empty box,
        /// returning "ok" when none is empty. Whether the text is numeric is left to the parse in
        /// the save handler.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string str = "";
            if (this.txtmucluong.Text == "")
            {
                str = str + "\n Mức thưởng không được bỏ trống !";
            }
            if (this.txttu.Text == "")
            {
                str = str + "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (this.txtden.Text == "")
            {
                str = str + "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (str.Length > 0)
            {
                return str;
            }
            return "ok";
        }

        /// <summary>
        /// Joins gomnhom to dankhung_nhanvien on the group id to fetch the group of the row in
        /// txtid, then binds it to cmb_nhom. If no row matches, setting SelectedIndex to 0 on an
        /// empty list throws, and the catch shows the message.
        /// </summary>
        private void laybophan()
        {
            try
            {
                string cmdText = "select gn.idgn,gn.tennhom from gomnhom gn,dankhung_nhanvien dk where dk.nhom=gn.idgn and dk.iddknv='" + this.txtid.Text.Replace("'", "''") + "'";
                DataTable tbl = this.tv.Excute_Query(cmdText);
                this.cmb_nhom.DataSource = tbl;
                this.cmb_nhom.DisplayMember = "tennhom";
                this.cmb_nhom.ValueMember = "idgn";
                this.cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Lỗi lấy nhóm");
            }
        }

        /// <summary>
        /// Cancels the key when it is neither a digit nor a control key (Backspace passes) and is
        /// either not '.' or a '.' the text already holds. For example, typing '.' into "12.5" is
        /// refused.
        /// </summary>
        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] digit = { '.' };
            if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) && ((e.KeyChar != digit[0]) || (this.txtden.Text.IndexOf(digit[0].ToString()) != -1)))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] digit = { '.' };
            if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) && ((e.KeyChar != digit[0]) || (this.txttu.Text.IndexOf(digit[0].ToString()) != -1)))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reformats with "0,00.##", which keeps at least two integer digits and at most two
        /// decimals. Where ',' is the group separator, "1234" becomes "1,234" and "5" becomes "05".
        /// Assigning Text re-enters this handler synchronously, and that second call takes the else
        /// branch.
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._den)
                {
                    string str = this.txtden.Text;
                    if (string.IsNullOrEmpty(str))
                    {
                        return;
                    }
                    // A trailing '.' or '.0' waits for the next digit. The check after it has no
                    // effect on the outcome.
                    int num2 = str.IndexOf('.');
                    if (num2 != -1 && (num2 == str.Length - 1 || str.Substring(num2 + 1) == "0")) return;
                    if ((num2 != -1) && !string.IsNullOrEmpty(str.Substring(num2 + 1, 1)))
                    {
                    }
                    double num = double.Parse(this.txtden.Text.Trim(new char[] { ',' }));
                    // Cleared before the write so the re-entrant call does not parse and reformat
                    // again.
                    this._den = false;
                    this.txtden.Text = num.ToString("0,00.##");
                }
                else
                {
                    this._den = true;
                    // The rewrite would otherwise leave the caret at the start, so it is moved
                    // back to the end of the text.
                    this.txtden.Select(this.txtden.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same reformat cycle as txtden_TextChanged, using _fmucluong.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._fmucluong)
                {
                    string str = this.txtmucluong.Text;
                    if (string.IsNullOrEmpty(str))
                    {
                        return;
                    }
                    int num2 = str.IndexOf('.');
                    if (num2 != -1 && (num2 == str.Length - 1 || str.Substring(num2 + 1) == "0")) return;
                    if ((num2 != -1) && !string.IsNullOrEmpty(str.Substring(num2 + 1, 1)))
                    {
                    }
                    double num = double.Parse(this.txtmucluong.Text.Trim(new char[] { ',' }));
                    this._fmucluong = false;
                    this.txtmucluong.Text = num.ToString("0,00.##");
                }
                else
                {
                    this._fmucluong = true;
                    this.txtmucluong.Select(this.txtmucluong.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same key filter as txtden_KeyPress, applied to txtmucluong.
        /// </summary>
        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] digit = { '.' };
            if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) && ((e.KeyChar != digit[0]) || (this.txtmucluong.Text.IndexOf(digit[0].ToString()) != -1)))
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same reformat cycle as txtden_TextChanged, using _tu.
        /// </summary>
        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._tu)
                {
                    string str = this.txttu.Text;
                    if (string.IsNullOrEmpty(str))
                    {
                        return;
                    }
                    int num2 = str.IndexOf('.');
                    if (num2 != -1 && (num2 == str.Length - 1 || str.Substring(num2 + 1) == "0")) return;
                    if ((num2 != -1) && !string.IsNullOrEmpty(str.Substring(num2 + 1, 1)))
                    {
                    }
                    double num = double.Parse(this.txttu.Text.Trim(new char[] { ',' }));
                    this._tu = false;
                    this.txttu.Text = num.ToString("0,00.##");
                }
                else
                {
                    this._tu = true;
                    this.txttu.Select(this.txttu.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Giá trị nhập vào là số.");
            }
        }
        /// <summary>
        /// Fills the group combo, so txtid must already hold the row id when the form loads.
        /// </summary>
        private void frmsuadankhung_nhanvien_Load(object sender, EventArgs e)
        {
            this.laybophan();
        }

        /// <summary>
        /// Public, so code outside the form can prefill these boxes and the hidden txtid before the
        /// form is shown.
        /// </summary>
        public ComboBoxEx cmb_nhom;
        public TextBoxX txtden;
        private ButtonX btnluu_them;
        public TextBoxX txtmucluong;
        private LabelX labelX8;
        public TextBoxX txttu;
        public TextBoxX txtid;
        private LabelX labelX4;
        private Timer timer1;
        private LabelX labelX3;
        private LabelX labelX1;
        private GroupPanel groupPanel1;
        private LabelX label_ngaygio;
        private LabelX label_thongbao;
    }
}
