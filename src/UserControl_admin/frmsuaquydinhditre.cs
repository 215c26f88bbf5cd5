/*
 * A dialog that edits one late-arrival rule row: the late-from and late-to minutes, the money
 * deducted and the days deducted. Key handlers limit the four text boxes to digits and one '.',
 * and the money box regroups its thousands as the user types. On save, empty fields are rejected,
 * then an UPDATE keyed by the hidden txtid box is run and the form closes. The public text boxes
 * are what the caller reads and writes, and the update uses whatever txtid holds.
 */
namespace BralaLio.UserControl_admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmsuaquydinhditre : OfficeForm
    {
        private ButtonX btnluu_them;
        private IContainer components = null;
        private LabelX label_ngaygio;
        private LabelX label_thongbao;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX8;
        private GroupPanel groupPanel1;
        /// <summary>
        /// Re-entry guard for txttrutien_TextChanged. Setting Text inside that handler raises
        /// TextChanged again, and false makes that nested pass only restore the flag and move the
        /// caret.
        /// </summary>
        public bool _fmucluong = true;
        public TextBoxX txtden;
        public TextBoxX txtid;
        public TextBoxX txtngay;
        public TextBoxX txttrutien;
        public TextBoxX txttu;
        private Timer timer1;
        private clsKetNoi tv = new clsKetNoi();

        public frmsuaquydinhditre()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The form closes only if the query succeeds. On an exception the message is shown and
        /// logged, and the form stays open with its input intact.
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
                    // Trim removes only leading or trailing commas. Grouping commas inside, as in
                    // "1,500", are left for double.Parse to read under the current culture, giving
                    // 1500.
                    double num = double.Parse(this.txttrutien.Text.Trim(new char[] { ',' }));
                    // Text fields are quoted with ' doubled. The money value is written back from
                    // the parsed number, not the grouped display text.
                    string query = "update quydinhditre set ditrefrom=N'" + this.txttu.Text.Replace("'", "''") + "',ditreto=N'" + this.txtden.Text.Replace("'", "''") + "',trutien=N'" + num.ToString() + "',trungaycong=N'" + this.txtngay.Text.Replace("'", "''") + "' where idqddt='" + this.txtid.Text.Replace("'", "''") + "'";
                    this.tv.Excute_NonQuery(query);
                    this.label_thongbao.Text = "Sửa Thành Công !";
                    base.Close();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Lỗi sửa dữ liệu");
                    this.tv.ErrorLog(exception.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelX5 = new LabelX();
            this.timer1 = new Timer(this.components);
            this.txtngay = new TextBoxX();
            this.txtden = new TextBoxX();
            this.label_thongbao = new LabelX();
            this.btnluu_them = new ButtonX();
            this.txttrutien = new TextBoxX();
            this.labelX8 = new LabelX();
            this.label_ngaygio = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.groupPanel1 = new GroupPanel();
            this.labelX1 = new LabelX();
            this.txttu = new TextBoxX();
            this.txtid = new TextBoxX();
            this.groupPanel1.SuspendLayout();
            base.SuspendLayout();
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(0xe5, 0x24);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x33, 0x11);
            this.labelX5.TabIndex = 0x86;
            this.labelX5.Text = "Trừ Công";
            this.timer1.Enabled = true;
            this.txtngay.Border.Class = "TextBoxBorder";
            this.txtngay.Border.CornerType = eCornerType.Square;
            this.txtngay.Location = new Point(0x11a, 0x23);
            this.txtngay.Name = "txtngay";
            this.txtngay.Size = new Size(0x38, 20);
            this.txtngay.TabIndex = 130;
            this.txtngay.KeyPress += new KeyPressEventHandler(this.txtngay_KeyPress);
            this.txtden.Border.Class = "TextBoxBorder";
            this.txtden.Border.CornerType = eCornerType.Square;
            this.txtden.Location = new Point(0xff, 9);
            this.txtden.Name = "txtden";
            this.txtden.Size = new Size(0x53, 20);
            this.txtden.TabIndex = 0x80;
            this.txtden.KeyPress += new KeyPressEventHandler(this.txtden_KeyPress);
            this.label_thongbao.BackColor = Color.Transparent;
            this.label_thongbao.BackgroundStyle.CornerType = eCornerType.Square;
            this.label_thongbao.Dock = DockStyle.Left;
            this.label_thongbao.ForeColor = Color.Red;
            this.label_thongbao.Location = new Point(0, 0);
            this.label_thongbao.Name = "label_thongbao";
            this.label_thongbao.Size = new Size(0xba, 0x11);
            this.label_thongbao.TabIndex = 15;
            this.btnluu_them.AccessibleRole = AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = eButtonColor.BlueWithBackground;
            this.btnluu_them.Location = new Point(0xb9, 0x4b);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new Size(0x4b, 0x17);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnluu_them.TabIndex = 0x83;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new EventHandler(this.btnluu_them_Click);
            this.txttrutien.Border.Class = "TextBoxBorder";
            this.txttrutien.Border.CornerType = eCornerType.Square;
            this.txttrutien.Location = new Point(0x5b, 0x23);
            this.txttrutien.Name = "txttrutien";
            this.txttrutien.Size = new Size(0x80, 20);
            this.txttrutien.TabIndex = 0x81;
            this.txttrutien.TextChanged += new EventHandler(this.txttrutien_TextChanged);
            this.txttrutien.KeyPress += new KeyPressEventHandler(this.txttrutien_KeyPress);
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(0x1f, 0x24);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x36, 0x11);
            this.labelX8.TabIndex = 0x85;
            this.labelX8.Text = "Trừ Tiền";
            this.label_ngaygio.BackColor = Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = eCornerType.Square;
            this.label_ngaygio.Dock = DockStyle.Right;
            this.label_ngaygio.ForeColor = Color.Black;
            this.label_ngaygio.Location = new Point(0x151, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.Size = new Size(0x66, 0x11);
            this.label_ngaygio.TabIndex = 0x12;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(0x155, 0x24);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x21, 0x11);
            this.labelX6.TabIndex = 0x88;
            this.labelX6.Text = "ngày";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x155, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x21, 0x11);
            this.labelX4.TabIndex = 0x8a;
            this.labelX4.Text = "phút";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(0xbf, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x21, 0x11);
            this.labelX2.TabIndex = 0x8b;
            this.labelX2.Text = "phút";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(0xe7, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x15, 0x11);
            this.labelX3.TabIndex = 0x89;
            this.labelX3.Text = "Đến";
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = DockStyle.Bottom;
            this.groupPanel1.Location = new Point(0, 0x6b);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(0x1bd, 0x17);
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
            this.groupPanel1.TabIndex = 140;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0x1f, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x39, 0x11);
            this.labelX1.TabIndex = 0x87;
            this.labelX1.Text = "Đi Trễ Từ";
            this.txttu.Border.Class = "TextBoxBorder";
            this.txttu.Border.CornerType = eCornerType.Square;
            this.txttu.Location = new Point(0x5b, 9);
            this.txttu.Name = "txttu";
            this.txttu.Size = new Size(0x62, 20);
            this.txttu.TabIndex = 0x7f;
            this.txttu.KeyPress += new KeyPressEventHandler(this.txttu_KeyPress);
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = eCornerType.Square;
            this.txtid.Location = new Point(0x10a, 0x4e);
            this.txtid.Name = "txtid";
            this.txtid.Size = new Size(0x38, 20);
            this.txtid.TabIndex = 130;
            this.txtid.Visible = false;
            base.ClientSize = new Size(0x1bd, 130);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.txtid);
            base.Controls.Add(this.txtngay);
            base.Controls.Add(this.txtden);
            base.Controls.Add(this.btnluu_them);
            base.Controls.Add(this.txttrutien);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.groupPanel1);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.txttu);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmsuaquydinhditre";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            this.groupPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the literal "ok" when all four boxes are non-empty. Otherwise it returns one
        /// line per empty box, which the caller shows. Whitespace-only text counts as filled.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string str = "";
            if (this.txttrutien.Text == "")
            {
                str = str + "\n Số tiền bị trừ không được bỏ trống !";
            }
            if (this.txttu.Text == "")
            {
                str = str + "\n Số phút đi trễ không được bỏ trống !";
            }
            if (this.txtden.Text == "")
            {
                str = str + "\n Số phút đi trễ không được bỏ trống !";
            }
            if (this.txtngay.Text == "")
            {
                str = str + "\n Số ngày trừ công không được bỏ trống !";
            }
            if (str.Length > 0)
            {
                return str;
            }
            return "ok";
        }

        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Reaching here means the key is neither a digit nor a control key. It passes only
                // if it is '.' and the box has no '.' yet, so "12.5" can be typed but a second '.'
                // is refused.
                if ((e.KeyChar != ch) || (this.txtden.Text.IndexOf(ch.ToString()) != -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txtngay_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if ((e.KeyChar != ch) || (this.txtngay.Text.IndexOf(ch.ToString()) != -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txttrutien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if ((e.KeyChar != ch) || (this.txttrutien.Text.IndexOf(ch.ToString()) != -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txttrutien_TextChanged(object sender, EventArgs e)
        {
            // Typing "1500" reformats to "1,500" under an en-US culture.
            try
            {
                if (this._fmucluong)
                {
                    string str = this.txttrutien.Text;
                    if (!string.IsNullOrEmpty(str))
                    {
                        int index = str.IndexOf('.');
                        string str2;
                        if (index != -1)
                        {
                            // Skips reformatting while the fraction is unfinished. Formatting
                            // "12." or "12.0" with the "##" fraction would drop it, and the user
                            // could not go on typing decimals.
                            if (index == str.Length - 1 || str.Substring(index + 1) == "0")
                            {
                                return;
                            }
                            str2 = str.Substring(index + 1, 1);
                        }
                        double num2 = double.Parse(this.txttrutien.Text.Trim(new char[] { ',' }));
                        // Cleared before assigning Text so that the nested TextChanged takes the
                        // else branch instead of formatting again.
                        this._fmucluong = false;
                        this.txttrutien.Text = num2.ToString("0,00.##");
                    }
                }
                else
                {
                    this._fmucluong = true;
                    // Assigning Text moves the caret to the start. Putting it back at the end lets
                    // typing continue naturally.
                    this.txttrutien.Select(this.txttrutien.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                // Parse failures, such as text pasted past the key filter, land here and the box
                // keeps its text.
                MessageBox.Show(exception.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if ((e.KeyChar != ch) || (this.txttu.Text.IndexOf(ch.ToString()) != -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
    }
}
