/*
 * Edits one row of dankhung_qlpr in a fixed tool window. On load it fills the group combo from the
 * row whose idqlpr is in the hidden txtid. On save it writes mucluong, dtfrom, dtto, trich and
 * tieuchuan back to that same row. The caller must put the key into txtid before the form loads,
 * because both the load query and the update read it. Four numeric boxes share one pattern:
 * KeyPress admits only digits, control keys and one period, and TextChanged regroups the value,
 * with a per-box flag telling the handler's own rewrite apart from user typing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;

namespace BralaLio.UserControl_admin
{
    public class frmsuadankhung_qlpr : OfficeForm
    {
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmsuadankhung_qlpr()
        {
            InitializeComponent();
        }

        private void laybophan()
        {
            try
            {
                // Joins gomnhom to dankhung_qlpr on nhom, so only the group tied to the row keyed
                // by txtid is listed; single quotes in the key are doubled before it goes into the
                // literal.
                string sql = "select gn.idgn,gn.tennhom from gomnhom gn,dankhung_qlpr dk where dk.nhom=gn.idgn and dk.idqlpr='" + txtid.Text.Replace("'", "''") + "'";
                DataTable dt = tv.Excute_Query(sql);
                cmb_nhom.DataSource = dt;
                cmb_nhom.DisplayMember = "tennhom";
                cmb_nhom.ValueMember = "idgn";
                // If the query returns no rows, setting SelectedIndex to 0 throws, and the catch
                // below reports it in a message box instead of failing the load.
                cmb_nhom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy nhóm");
            }
        }

        private void frmsuadankhung_qlpr_Load(object sender, EventArgs e)
        {
            laybophan();
        }

        private clsKetNoi tv = new clsKetNoi();

        /// <summary>
        /// Each flag pairs with one numeric box: true means the next TextChanged is user input to
        /// reformat, false means it is the echo raised by the handler's own Text assignment.
        /// </summary>
        public bool _tu = true;
        public bool _den = true;
        public bool _fmucluong = true;
        public bool _fthuong = true;
        private ButtonX btnluu_them;
        public ComboBoxEx cmb_nhom;
        private LabelX labelX1;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX8;
        private GroupPanel groupPanel1;
        private LabelX label_ngaygio;
        private LabelX label_thongbao;
        public TextBoxX txtden;
        public TextBoxX txtid;
        public TextBoxX txtmucluong;
        public TextBoxX txttieuchuan;
        public TextBoxX txttrich;
        public TextBoxX txttu;

        private void txttu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting Text below raises TextChanged again synchronously; clearing _tu first
                // sends that nested call to the else branch, which re-arms the flag and puts the
                // caret at the end instead of formatting again.
                if (_tu)
                {
                    string text = txttu.Text;
                    if (string.IsNullOrEmpty(text)) return;
                    int i = text.IndexOf('.');
                    if (i != -1)
                    {
                        // Formatting is skipped while the decimal part is still being typed: "12."
                        // or "12.0" would be rewritten without the period or the zero, so "12.05"
                        // could never be entered; any first fractional digit of 0 leaves the text
                        // unformatted.
                        if (i == text.Length - 1 || text.Substring(i + 1) == "0") return;
                        string phan = text.Substring(i + 1, 1);
                        if (!string.IsNullOrEmpty(phan))
                        {
                            if (phan == "0") return;
                        }
                    }
                    // Trim(',') strips only leading and trailing commas, and inner group
                    // separators are left to double.Parse. Under a culture with comma grouping and
                    // period decimals, 1234567 is shown as 1,234,567 and 1234.50 as 1,234.5.
                    double so = double.Parse(txttu.Text.Trim(','));
                    _tu = false;
                    txttu.Text = so.ToString("0,00.##");
                }
                else
                {
                    _tu = true;
                    txttu.Select(txttu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // A parse failure happens before _tu is cleared, so the flag stays true and the
                // next edit is formatted again.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same scheme as txttu_TextChanged, driven by _den.
        /// </summary>
        private void txtden_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_den)
                {
                    string text = txtden.Text;
                    if (string.IsNullOrEmpty(text)) return;
                    int i = text.IndexOf('.');
                    if (i != -1)
                    {
                        if (i == text.Length - 1 || text.Substring(i + 1) == "0") return;
                        string phan = text.Substring(i + 1, 1);
                        if (!string.IsNullOrEmpty(phan))
                        {
                            if (phan == "0") return;
                        }
                    }
                    double so = double.Parse(txtden.Text.Trim(','));
                    _den = false;
                    txtden.Text = so.ToString("0,00.##");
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
        /// Same scheme as txttu_TextChanged, driven by _fmucluong.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong)
                {
                    string text = txtmucluong.Text;
                    if (string.IsNullOrEmpty(text)) return;
                    int i = text.IndexOf('.');
                    if (i != -1)
                    {
                        if (i == text.Length - 1 || text.Substring(i + 1) == "0") return;
                        string phan = text.Substring(i + 1, 1);
                        if (!string.IsNullOrEmpty(phan))
                        {
                            if (phan == "0") return;
                        }
                    }
                    double so = double.Parse(txtmucluong.Text.Trim(','));
                    _fmucluong = false;
                    txtmucluong.Text = so.ToString("0,00.##");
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
        /// Same scheme as txttu_TextChanged, driven by _fthuong.
        /// </summary>
        private void txttrich_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuong)
                {
                    string text = txttrich.Text;
                    if (string.IsNullOrEmpty(text)) return;
                    int i = text.IndexOf('.');
                    if (i != -1)
                    {
                        if (i == text.Length - 1 || text.Substring(i + 1) == "0") return;
                        string phan = text.Substring(i + 1, 1);
                        if (!string.IsNullOrEmpty(phan))
                        {
                            if (phan == "0") return;
                        }
                    }
                    double so = double.Parse(txttrich.Text.Trim(','));
                    _fthuong = false;
                    txttrich.Text = so.ToString("0,00.##");
                }
                else
                {
                    _fthuong = true;
                    txttrich.Select(txttrich.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Empty branches accept the key; anything else is refused with a message. A period passes
        /// only while the box has none, and control keys such as Backspace always pass. Commas are
        /// refused here, so group separators come only from the TextChanged regrouping.
        /// </summary>
        private void txttu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == separator && txttu.Text.IndexOf(separator.ToString()) == -1)
            {
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txttu_KeyPress, checking txtden for an existing period.
        /// </summary>
        private void txtden_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == separator && txtden.Text.IndexOf(separator.ToString()) == -1)
            {
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txttu_KeyPress, checking txtmucluong for an existing period.
        /// </summary>
        private void txtmucluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == separator && txtmucluong.Text.IndexOf(separator.ToString()) == -1)
            {
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txttu_KeyPress, checking txttrich for an existing period.
        /// </summary>
        private void txttrich_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == separator && txttrich.Text.IndexOf(separator.ToString()) == -1)
            {
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// txttieuchuan gets this filter but no TextChanged handler, so its text is never regrouped
        /// and is saved as typed.
        /// </summary>
        private void txttieuchuan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == separator && txttieuchuan.Text.IndexOf(separator.ToString()) == -1)
            {
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns "ok" when all five boxes are non-empty, otherwise one line per empty box, each
        /// starting with a newline. Only emptiness is checked; text that does not parse fails
        /// later, inside the save handler's try.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string kq = "";
            if (txtmucluong.Text == "")
            {
                kq += "\n Mức lương không được bỏ trống !";
            }
            if (txttu.Text == "")
            {
                kq += "\n Mức doanh thu từ không được bỏ trống !";
            }
            if (txtden.Text == "")
            {
                kq += "\n Mức doanh thu đến không được bỏ trống !";
            }
            if (txttrich.Text == "")
            {
                kq += "\n Thưởng không được bỏ trống !";
            }
            if (txttieuchuan.Text == "")
            {
                kq += "\n Tiêu chuẩn không được bỏ trống !";
            }
            if (kq.Length > 0) return kq;
            return "ok";
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();
            // Any result other than "ok" is the error list, so nothing is parsed or written.
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // The numbers are parsed back from their grouped display text, so the update
                // stores plain double.ToString() values rather than the formatted strings;
                // tieuchuan goes in as typed, with quotes doubled.
                double tu = double.Parse(txttu.Text.Trim(','));
                double den = double.Parse(txtden.Text.Trim(','));
                double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                double trich = double.Parse(txttrich.Text.Trim(','));
                string sql = "update dankhung_qlpr set mucluong=N'" + mucluong.ToString()
                 + "',dtfrom=N'" + tu.ToString() + "',"
                 + " dtto=N'" + den.ToString() + "',trich=N'" + trich.ToString() + "',"
                 + "tieuchuan=N'" + txttieuchuan.Text.Replace("'", "''") + "' where idqlpr='" + txtid.Text.Replace("'", "''") + "'";
                // Close runs only if Excute_NonQuery returns without throwing. On an exception the
                // form stays open, the message is shown, and it is passed to tv.ErrorLog.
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

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing the container releases that timer along with
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires TextChanged on txttu, txtden, txtmucluong and txttrich, KeyPress on those and
        /// txttieuchuan, Click on the save button and the form's Load; txtid is hidden and only
        /// carries the row key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmb_nhom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txttieuchuan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttrich = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtden = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.txtmucluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txttu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.cmb_nhom.Location = new System.Drawing.Point(91, 7);
            this.cmb_nhom.Name = "cmb_nhom";
            this.cmb_nhom.Size = new System.Drawing.Size(292, 20);
            this.cmb_nhom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_nhom.TabIndex = 113;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(232, 60);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(47, 17);
            this.labelX5.TabIndex = 123;
            this.labelX5.Text = "Thưởng";
            // 
            // txttieuchuan
            // 
            this.txttieuchuan.Border.Class = "TextBoxBorder";
            this.txttieuchuan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttieuchuan.Location = new System.Drawing.Point(91, 85);
            this.txttieuchuan.Name = "txttieuchuan";
            this.txttieuchuan.Size = new System.Drawing.Size(128, 20);
            this.txttieuchuan.TabIndex = 118;
            this.txttieuchuan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttieuchuan_KeyPress);
            // 
            // txttrich
            // 
            this.txttrich.Border.Class = "TextBoxBorder";
            this.txttrich.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttrich.Location = new System.Drawing.Point(282, 59);
            this.txttrich.Name = "txttrich";
            this.txttrich.Size = new System.Drawing.Size(101, 20);
            this.txttrich.TabIndex = 117;
            this.txttrich.TextChanged += new System.EventHandler(this.txttrich_TextChanged);
            this.txttrich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttrich_KeyPress);
            // 
            // txtden
            // 
            this.txtden.Border.Class = "TextBoxBorder";
            this.txtden.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtden.Location = new System.Drawing.Point(255, 33);
            this.txtden.Name = "txtden";
            this.txtden.Size = new System.Drawing.Size(128, 20);
            this.txtden.TabIndex = 115;
            this.txtden.TextChanged += new System.EventHandler(this.txtden_TextChanged);
            this.txtden.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtden_KeyPress);
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(194, 116);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 119;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // txtmucluong
            // 
            this.txtmucluong.Border.Class = "TextBoxBorder";
            this.txtmucluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmucluong.Location = new System.Drawing.Point(91, 59);
            this.txtmucluong.Name = "txtmucluong";
            this.txtmucluong.Size = new System.Drawing.Size(128, 20);
            this.txtmucluong.TabIndex = 116;
            this.txtmucluong.TextChanged += new System.EventHandler(this.txtmucluong_TextChanged);
            this.txtmucluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmucluong_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(24, 60);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(63, 17);
            this.labelX8.TabIndex = 121;
            this.labelX8.Text = "Mức Lương";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(51, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 23);
            this.labelX4.TabIndex = 127;
            this.labelX4.Text = "Nhóm";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(231, 34);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(21, 17);
            this.labelX3.TabIndex = 125;
            this.labelX3.Text = "đến";
            // 
            // groupPanel1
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
            this.groupPanel1.TabIndex = 126;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Location = new System.Drawing.Point(0, 150);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(463, 23);
            this.groupPanel1.Dock = DockStyle.Bottom;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // label_ngaygio
            // 
            this.label_ngaygio.BackColor = System.Drawing.Color.Transparent;
            this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_ngaygio.Location = new System.Drawing.Point(355, 0);
            this.label_ngaygio.Name = "label_ngaygio";
            this.label_ngaygio.ForeColor = System.Drawing.Color.Black;
            this.label_ngaygio.Size = new System.Drawing.Size(102, 17);
            this.label_ngaygio.TabIndex = 18;
            this.label_ngaygio.Dock = DockStyle.Right;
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
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(24, 33);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(63, 17);
            this.labelX1.TabIndex = 124;
            this.labelX1.Text = "DT Đạt Từ";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(24, 88);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(63, 17);
            this.labelX6.TabIndex = 122;
            this.labelX6.Text = "Tiêu Chuẩn";
            // 
            // txttu
            // 
            this.txttu.Border.Class = "TextBoxBorder";
            this.txttu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttu.Location = new System.Drawing.Point(91, 33);
            this.txttu.Name = "txttu";
            this.txttu.Size = new System.Drawing.Size(128, 20);
            this.txttu.TabIndex = 114;
            this.txttu.TextChanged += new System.EventHandler(this.txttu_TextChanged);
            this.txttu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttu_KeyPress);
            // 
            // txtid
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(275, 116);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(48, 20);
            this.txtid.TabIndex = 128;
            this.txtid.Visible = false;
            // 
            // frmsuadankhung_qlpr
            // 
            this.ClientSize = new System.Drawing.Size(463, 173);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.cmb_nhom);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txttieuchuan);
            this.Controls.Add(this.txttrich);
            this.Controls.Add(this.txtden);
            this.Controls.Add(this.btnluu_them);
            this.Controls.Add(this.txtmucluong);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txttu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsuadankhung_qlpr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            this.Load += new System.EventHandler(this.frmsuadankhung_qlpr_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
