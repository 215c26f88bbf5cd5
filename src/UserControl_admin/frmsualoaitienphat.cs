/*
 * Edits one row of the loaitienphat table: the row key comes from the hidden txtid box, and the
 * user changes the name in txttenloai and the amount in txtsotien. KeyPress limits the amount box
 * to digits, control keys and a single dot. TextChanged reformats the amount with thousands
 * grouping as it is typed, and uses _fSetText to skip its own nested call. On Save,
 * kiemtra_giatrinhap checks that both boxes are filled, the amount is parsed back to a number, and
 * one UPDATE is sent through tv.Excute_NonQuery before the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
namespace BralaLio.UserControl_admin
{
    public class frmsualoaitienphat : OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX label_ngaygio;
        private DevComponents.DotNetBar.LabelX label_thongbao;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private Timer timer1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenloai;
        private DevComponents.DotNetBar.ButtonX btnluu_them;
        private clsKetNoi tv = new clsKetNoi();
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        /// <summary>
        /// Toggled by txtsotien_TextChanged: true means the next change comes from the user and
        /// should be reformatted, false marks the change caused by the handler's own Text
        /// assignment.
        /// </summary>
        public bool _fSetText = true;
        private System.ComponentModel.IContainer components = null;
        public frmsualoaitienphat()
        {
            InitializeComponent();
        }
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string s = this.txtsotien.Text;
                    if (string.IsNullOrEmpty(s)) return;
                    int index = s.IndexOf('.');
                    {
                        if (index == -1) { }
                        else
                        {
                            // Reads what follows the dot; when the dot is last, the text is left
                            // as typed so decimals can follow.
                            string sCheck = s.Substring(index + 1);
                            if (string.IsNullOrEmpty(sCheck) || sCheck == "0") return;
                        }

                    }
                    // Trim(',') removes only leading and trailing commas, and double.Parse accepts
                    // the inner group separators under the current culture. Example with a comma
                    // group separator: typing 1234 parses to 1234 and is shown as 1,234, and "##"
                    // keeps at most two decimals.
                    double gdblTong = double.Parse(this.txtsotien.Text.Trim(','));
                    // Cleared before assigning Text, because the assignment raises TextChanged
                    // again and that nested call must land in the else branch instead of
                    // reformatting a second time.
                    _fSetText = false;
                    this.txtsotien.Text = gdblTong.ToString("0,00.##");
                }
                else
                {

                    // This is the nested call: it re-arms the flag for the next keystroke and
                    // moves the caret to the end, since replacing Text leaves it at the start.
                    _fSetText = true;
                    txtsotien.Select(txtsotien.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                // Text that double.Parse rejects ends up here; the message is shown and the box
                // keeps what was typed.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            // Digits and control keys such as Backspace pass through. A dot is accepted only while
            // the box has none, and every other key is shown a warning and then dropped by setting
            // Handled.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == ch && this.txtsotien.Text.IndexOf(ch.ToString()) == -1)
                {

                    return;
                }
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Collects one newline-prefixed line per empty box and returns the literal "ok" when
        /// nothing is missing; the caller tests for that exact string.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string kt = "";
            if (txtsotien.Text == "")
            {
                kt += "\n Số tiền không được bỏ trống !";
            }
            if (txttenloai.Text == "")
            {
                kt += "\n Tên loại không được bỏ trống !";
            }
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
            string kt = kiemtra_giatrinhap();
            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // Parsed the same way as in the TextChanged handler, so a shown 1,234 becomes
                    // 1234 before it goes into the query.
                    double gdblTong = double.Parse(this.txtsotien.Text.Trim(','));
                    // Single quotes in the name are doubled so they stay inside the N'...'
                    // literal; hethong receives the current local time as MM/dd/yyyy HH:mm:ss.
                    string sql = "update loaitienphat set tenloaitp=N'" + txttenloai.Text.Replace("'", "''") + "',sotienp=N'" + gdblTong.ToString() + "',hethong=N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    // Only the row whose idltp equals txtid is changed, so txtid, which is public,
                    // must hold the key before Save is pressed.
                    sql += " where idltp=N'" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    this.label_thongbao.Text = "Sửa Thành Công !";
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On failure the form stays open with the user's input, and the message is
                    // also passed to tv.ErrorLog.
                    MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }
        /// <summary>
        /// Disposes the components container, which owns timer1, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label_ngaygio = new DevComponents.DotNetBar.LabelX();
            this.label_thongbao = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_them = new DevComponents.DotNetBar.ButtonX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label_ngaygio);
            this.groupPanel1.Controls.Add(this.label_thongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 126);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(340, 23);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 90;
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
            this.label_ngaygio.Location = new System.Drawing.Point(232, 0);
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
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(37, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 17);
            this.labelX1.TabIndex = 89;
            this.labelX1.Text = "Tên Loại";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(43, 63);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(46, 17);
            this.labelX8.TabIndex = 88;
            this.labelX8.Text = "Số Tiền";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // txtsotien
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(91, 62);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.Size = new System.Drawing.Size(164, 20);
            this.txtsotien.TabIndex = 91;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            this.txtsotien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotien_KeyPress);
            // 
            // txttenloai
            // 
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloai.Location = new System.Drawing.Point(91, 7);
            this.txttenloai.Multiline = true;
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new System.Drawing.Size(164, 49);
            this.txttenloai.TabIndex = 87;
            // 
            // btnluu_them
            // 
            this.btnluu_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_them.Location = new System.Drawing.Point(132, 96);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new System.Drawing.Size(75, 23);
            this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_them.TabIndex = 92;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new System.EventHandler(this.btnluu_them_Click);
            // 
            // txtid
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(213, 96);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(42, 20);
            this.txtid.TabIndex = 109;
            this.txtid.Visible = false;
            // 
            // frmsualoaitienphat
            // 
            this.ClientSize = new System.Drawing.Size(340, 149);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.txttenloai);
            this.Controls.Add(this.btnluu_them);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmsualoaitienphat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa Loại Tiền Phạt";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion
    }

}
