/*
 * Event handlers that keep a set of money text boxes formatted with digit grouping as the user
 * types, pass each change on to recalculation calls, and load and total the menu order lines tied
 * to the selected employee through NGUOIKY in the chosen date range. Each formatted box has its
 * own bool flag, used only by its handler, which lets the handler rewrite its own Text without
 * recursing. Edits follow fixed call chains: many boxes end in tongcong, txttongcong ends in
 * thuclanh, and the rest call tinhdoanhthu_tru_phantram, tinhmucluong, tinhtienthuong_khung,
 * thanhtien or tinhtienluong. btnthem_Click runs every lookup; its last two fill dgv_lotieuchuan
 * and dgv_ngoaitieuchuan, whose sums go to boxes that tongcong_lotieuchuan adds into
 * txttongtien_lotieuchuan, which then formats itself and calls tongcong. Selecting another
 * employee or changing dtfrom or dtto calls xoatext_thaydoinhanvien.
 */
namespace BralaLio.UserControl_admin
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using DevComponents.DotNetBar;

    public partial class frmluong_khungcskh : DevComponents.DotNetBar.OfficeForm
    {
        #region Textchanged
        /// <summary>
        /// Reformats the box with grouping as the user types, then calls tinhdoanhthu_tru_phantram.
        /// The flag _ftongdoanhthu makes the handler run in two passes: assigning Text below raises
        /// TextChanged again, and that nested call takes the else branch, so the box is rewritten
        /// once per keystroke instead of recursing without end.
        /// </summary>
        private void txttongdoanhthu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                // True means the change came from the user and needs formatting; false means it is
                // the echo of this handler's own assignment below.
                if (_ftongdoanhthu)
                {
                    a = this.txttongdoanhthu.Text;
                    // An empty box returns at once, which also skips the recalculation call at the
                    // end of the method, so dependent values keep what they had.
                    if (string.IsNullOrEmpty(a))
                        return;
                    // The decimal point is looked up so a number still being typed is not
                    // reformatted mid-entry.
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                         // A text ending in '.' or with exactly '0' after it is left as typed so
                         // the user can keep going, because formatting would drop the fraction.
                         // Only a single '0' waits: '1234.00' has '00' after the point and is
                         // reformatted to '1,234'. These returns also skip the final
                         // recalculation.
                         if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                         aftercomma=a.Substring(index + 1,1);
                    }
                    // Trim strips commas only at the two ends; inner group separators are left to
                    // Double.Parse, which by default accepts the current culture's thousands
                    // separators. Text that still does not parse throws into the catch below.
                    double y = Double.Parse(this.txttongdoanhthu.Text.Trim(new char[] {','}));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    // Cleared before the assignment so the TextChanged it raises is handled as the
                    // echo pass.
                    _ftongdoanhthu = false;
                    // The pattern groups the integer part and keeps at most two decimals, rounding
                    // the rest: with ',' for groups and '.' for decimals, 1234567.891 becomes
                    // '1,234,567.89'.
                    this.txttongdoanhthu.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _ftongdoanhthu = true;
                    // Echo pass: re-arm the flag for the next keystroke and put the caret after
                    // the last character, since replacing a TextBox's Text puts it back at the
                    // start.
                    this.txttongdoanhthu.Select(this.txttongdoanhthu.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                // On a parse failure the flag stays true, so the next keystroke is formatted
                // again, and control still falls through to the recalculation.
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            // Runs on both passes, once inside the nested echo call and again when the outer call
            // resumes, so a reformatted keystroke recalculates twice.
            tinhdoanhthu_tru_phantram();
        }
        /// <summary>
        /// Same two-pass formatting as txttongdoanhthu_TextChanged, guarded by _fdoanhthuconlai; a
        /// change here feeds two recalculations instead of one.
        /// </summary>
        private void txtdoanhthuconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_fdoanhthuconlai)
                {
                    a = this.txtdoanhthuconlai.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtdoanhthuconlai.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _fdoanhthuconlai = false;
                    this.txtdoanhthuconlai.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _fdoanhthuconlai = true;
                    this.txtdoanhthuconlai.Select(this.txtdoanhthuconlai.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            // tinhmucluong runs before tinhtienthuong_khung; both are skipped when an early return
            // above cuts the handler short.
            tinhmucluong();
            tinhtienthuong_khung();
        }
        /// <summary>
        /// Same formatting pattern guarded by _fphucapchung; this box, txtphucapkhac and
        /// txtthuongkhung all end by calling thanhtien.
        /// </summary>
        private void txtphucapchung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_fphucapchung)
                {
                    a = this.txtphucapchung.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtphucapchung.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _fphucapchung = false;
                    this.txtphucapchung.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _fphucapchung = true;
                    this.txtphucapchung.Select(this.txtphucapchung.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            thanhtien();
        }
        /// <summary>
        /// Same two-pass formatting with _fphucapkhac, ending in thanhtien.
        /// </summary>
        private void txtphucapkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_fphucapkhac)
                {
                    a = this.txtphucapkhac.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtphucapkhac.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _fphucapkhac = false;
                    this.txtphucapkhac.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _fphucapkhac = true;
                    this.txtphucapkhac.Select(this.txtphucapkhac.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            thanhtien();
        }
        /// <summary>
        /// Guarded by _ftienthuong, a flag whose name differs from the box's; keep the two paired
        /// if either is renamed, or the echo pass will not be recognised.
        /// </summary>
        private void txtthuongkhung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_ftienthuong)
                {
                    a = this.txtthuongkhung.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtthuongkhung.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _ftienthuong = false;
                    this.txtthuongkhung.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _ftienthuong = true;
                    this.txtthuongkhung.Select(this.txtthuongkhung.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            thanhtien();
        }
        /// <summary>
        /// Same formatting for txtthuclanh, the only formatted box here that calls no
        /// recalculation, so it ends the chain txttongcong → thuclanh.
        /// </summary>
        private void txtthuclanh_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_fthuclanh)
                {
                    a = this.txtthuclanh.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtthuclanh.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _fthuclanh = false;
                    this.txtthuclanh.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _fthuclanh = true;
                    this.txtthuclanh.Select(this.txtthuclanh.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
        }
        /// <summary>
        /// Formats txttongcong and then calls thuclanh; txttientip_TextChanged reaches thuclanh as
        /// well.
        /// </summary>
        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_ftongcong)
                {
                    a = this.txttongcong.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txttongcong.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _ftongcong = false;
                    this.txttongcong.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _ftongcong = true;
                    this.txttongcong.Select(this.txttongcong.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            thuclanh();
        }
        /// <summary>
        /// txttienphat, txttruno, txtdungcu, txtdongphuc, txtdongquy, txtthanhtien and
        /// txttongtien_lotieuchuan each format themselves the same way and end by calling tongcong.
        /// </summary>
        private void txttienphat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_ftienphat)
                {
                    a = this.txttienphat.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txttienphat.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _ftienphat = false;
                    this.txttienphat.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _ftienphat = true;
                    this.txttienphat.Select(this.txttienphat.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }
        /// <summary>
        /// Same pattern with _ftruno, ending in tongcong.
        /// </summary>
        private void txttruno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_ftruno)
                {
                    a = this.txttruno.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txttruno.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _ftruno = false;
                    this.txttruno.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _ftruno = true;
                    this.txttruno.Select(this.txttruno.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }
        /// <summary>
        /// Same pattern with _fdungcu, ending in tongcong.
        /// </summary>
        private void txtdungcu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_fdungcu)
                {
                    a = this.txtdungcu.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtdungcu.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _fdungcu = false;
                    this.txtdungcu.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _fdungcu = true;
                    this.txtdungcu.Select(this.txtdungcu.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }
        /// <summary>
        /// Same pattern with _fdongphuc, ending in tongcong.
        /// </summary>
        private void txtdongphuc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_fdongphuc)
                {
                    a = this.txtdongphuc.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtdongphuc.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _fdongphuc = false;
                    this.txtdongphuc.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _fdongphuc = true;
                    this.txtdongphuc.Select(this.txtdongphuc.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }
        /// <summary>
        /// Guarded by _ftienquy rather than a flag named after txtdongquy.
        /// </summary>
        private void txtdongquy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_ftienquy)
                {
                    a = this.txtdongquy.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtdongquy.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _ftienquy = false;
                    this.txtdongquy.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _ftienquy = true;
                    this.txtdongquy.Select(this.txtdongquy.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }
        /// <summary>
        /// Formats txtthanhtien and then calls tongcong; the lowercase thanhtien method is the one
        /// the three boxes above call.
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_fthanhtien)
                {
                    a = this.txtthanhtien.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txtthanhtien.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _fthanhtien = false;
                    this.txtthanhtien.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _fthanhtien = true;
                    this.txtthanhtien.Select(this.txtthanhtien.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }
        /// <summary>
        /// No formatting here: any change in txttientip goes straight to thuclanh.
        /// </summary>
        private void txttientip_TextChanged(object sender, EventArgs e)
        {
            thuclanh();
        }
        /// <summary>
        /// Shows cells 0 and 1 of the selected row in lb_manv and lb_tennhanvien, then calls
        /// xoatext_thaydoinhanvien. While the grid is being bound or emptied, CurrentRow or a cell
        /// Value can be null; the exception is swallowed by the empty catch, which leaves the
        /// labels as they were and skips xoatext_thaydoinhanvien.
        /// </summary>
        private void dgv_nhanvien_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                string a=this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                lb_manv.Text=a;
                string b=this.dgv_nhanvien.CurrentRow.Cells[1].Value.ToString();

                lb_tennhanvien.Text = b;
                xoatext_thaydoinhanvien();
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region TÃNH TIá»€N LÆ¯Æ NG KHUNG CÆ  Sáº¢N -KARAOKE

        /// <summary>
        /// Runs every lookup for the selected employee and period in a fixed order: tinhtienluong
        /// comes right after layngaycong_checkinout, layquydinhky, laytongdoanhthu and both
        /// layngaynghi calls, and the two laylo calls, which read dgv_nhanvien, cmb_nhom, dtfrom
        /// and dtto, run last.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            layngaycong_checkinout();
            layquydinhky();
            laytongdoanhthu();

            layngaynghi_tinhluong();
            layngaynghi_khongluong();
            tinhtienluong();
            
            laythuong_khac();
            layphucapchung();
            layphucaprieng();
            laytienphat();
            laytruno();
            laytiendungcu();
            laytiendongphuc();
            laytienquy();
            laytientip();
            laylo_trongtieuchuan();
            laylo_ngoaitieuchuan();
        }
        /// <summary>
        /// Unformatted box that recalculates on every change; tinhdoanhthu_tru_phantram is also
        /// called from txttongdoanhthu_TextChanged.
        /// </summary>
        private void txttruphantram_TextChanged(object sender, EventArgs e)
        {
            tinhdoanhthu_tru_phantram();
        }
        /// <summary>
        /// tinhtienthuong_khung is also reached from txtdoanhthuconlai_TextChanged.
        /// </summary>
        private void txttrichphantram_TextChanged(object sender, EventArgs e)
        {
            tinhtienthuong_khung();
        }
        /// <summary>
        /// Every change to txtngaycong calls tinhtienluong directly, the same method btnthem_Click
        /// calls after its first five lookups.
        /// </summary>
        private void txtngaycong_TextChanged(object sender, EventArgs e)
        {
            tinhtienluong();
        }
        /// <summary>
        /// Filters keys for txtngaycong: digits and control keys such as Backspace pass, '.' passes
        /// only while the box has none, and anything else is blocked by setting Handled after a
        /// message box. With '12.5' in the box a second '.' is rejected, even if the existing '.'
        /// is selected and about to be replaced.
        /// </summary>
        private void txtngaycong_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = '.';
            // The empty branch accepts the key by leaving Handled false.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {

            }

            else if (e.KeyChar == ch && txtngaycong.Text.IndexOf(ch.ToString()) == -1)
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
        /// Same key filter for txttruphantram.
        /// </summary>
        private void txttruphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {

            }

            else if (e.KeyChar == ch && txttruphantram.Text.IndexOf(ch.ToString()) == -1)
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
        /// Same key filter for txttrichphantram.
        /// </summary>
        private void txttrichphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            Char ch = '.';
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {

            }

            else if (e.KeyChar == ch && txttrichphantram.Text.IndexOf(ch.ToString()) == -1)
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
        /// Formats txttongtien_lotieuchuan, which tongcong_lotieuchuan writes as plain digits, then
        /// calls tongcong; '290000' becomes '290,000' on the first pass.
        /// </summary>
        private void txttongtien_lotieuchuan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string a;

                if (_flotieuchuan)
                {
                    a = this.txttongtien_lotieuchuan.Text;
                    if (string.IsNullOrEmpty(a))
                        return;
                    int index = a.IndexOf('.');
                    string aftercomma;
                    if (index != -1)
                    {
                        if (index == a.Length - 1 || a.Substring(index + 1) == "0") return;
                        aftercomma = a.Substring(index + 1, 1);
                    }
                    double y = Double.Parse(this.txttongtien_lotieuchuan.Text.Trim(new char[] { ',' }));  //CÃU Lá»†NH CHUYá»‚N KIá»‚U TEXT-DOUBLE
                    _flotieuchuan = false;
                    this.txttongtien_lotieuchuan.Text = y.ToString(@"0,00.##");   //CÃU Lá»†NH CHUYá»‚N KIá»‚U DOUBLE -TEXT
                }
                else
                {
                    _flotieuchuan = true;
                    this.txttongtien_lotieuchuan.Select(this.txttongtien_lotieuchuan.TextLength, 0);

                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }
        /// <summary>
        /// Fills dgv_lotieuchuan with the employee's lines whose menu is listed for the selected
        /// group, limited by txttieuchuan_dankhung when that is positive, then recounts quantity
        /// and amount.
        /// </summary>
        private void laylo_trongtieuchuan()
        {
            try
            {
                // Single quotes are doubled because manv and nhom are spliced into SQL text; a
                // null CurrentRow throws here and ends in the catch.
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string nhom = Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''");
                // Only an employee with a xemnhom_khung row where aptieuchuan and chophepky are
                // 'True' gets a new list.
                string query = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + manv + "'";
                DataTable tbl = tv.Excute_Query(query);

                if (tbl.Rows.Count > 0)
                {
                    // An empty txttieuchuan_dankhung skips everything, including the recount, so
                    // the grid and its totals stay as they were.
                    if (txttieuchuan_dankhung.Text != "")
                    {
                        double tc = double.Parse(this.txttieuchuan_dankhung.Text.ToString());

                        // With a positive limit tc the grid gets tv.CompareTables of the full list
                        // and the first tc rows; with tc of zero or less it gets the whole ordered
                        // list.
                        if (tc > 0)
                        {
                            //Láº¤Y Táº¤T Cáº¢ DANH SÃCH Ráº¤P TRONG DANKHUNG_KYMOI THEO NHÃ“M KÃ VÃŒ Máº¤Y WA'Y NAY NGÆ¯á»œI TA YÃŠU Cáº¦U THEO NGOÃ€I CSKH KHÃ”NK THá»€ Dá»°A VÃ€O DANKHUNG CÅ¨ THEO BAN ÄÃŠM
                            string query1 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            // Columns come out in a fixed order with quantity at index 6 and
                            // amount at index 7; the recount reads cells by those indexes, so
                            // adding or reordering columns here must be matched there.
                            query1 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query1 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            // The four tables are joined in the WHERE clause, BETWEEN includes
                            // both ends of the dtfrom–dtto range, and here the dates are written
                            // as invariant ISO text.
                            query1 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + manv + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            // Keeps only lines with DONGIAMA 0 whose menu is listed for the
                            // selected group in DANKHUNG_KYMOI; with no TOP or ORDER BY this holds
                            // every such row.
                            query1 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + nhom + "')";
                            DataTable tb11 = tv.Excute_Query(query1);

                            // TOP takes tc as invariant text, so tc 5 gives 'select top 5', which
                            // with ORDER BY NGAYDAT ASC means the five earliest lines.
                            string query2 = "select top " + tc.ToString(System.Globalization.CultureInfo.InvariantCulture) + " CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            // The dates here use the MM/dd/yyyy pattern; in .NET the '/' in a
                            // custom pattern becomes the current culture's date separator.
                            query2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + manv + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                            query2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + nhom + "') order by db.NGAYDAT asc";
                            DataTable tb1=tv.Excute_Query(query2);
                            // The grid is bound to whatever tv.CompareTables returns for the two
                            // tables, and the totals are recounted from that binding.
                            this.dgv_lotieuchuan.DataSource = tv.CompareTables(tb11, tb1);
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                        else
                        {
                            // No positive limit: the same filtered, time-ordered query without TOP
                            // is bound directly.
                            string query2 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + manv + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                            query2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + nhom + "') order by db.NGAYDAT asc";
                            DataTable tb1 = tv.Excute_Query(query2);
                            this.dgv_lotieuchuan.DataSource = tb1;
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                    }
                }
                else
                {
                    // Not eligible: the grid is not cleared, so the totals reflect any list left
                    // from an earlier employee or period.
                    tinhsoluong_thanhtien_trongtieuchuan();
                }
            }
            catch (Exception eX)
            {
                // Any failure, from a null CurrentRow to a bad number in txttieuchuan_dankhung or
                // a query error, ends here with a message box and a tv.ErrorLog call; the grid
                // keeps its previous binding.
                MessageBox.Show(eX.Message, "Lỗi lấy danh sách menu do nhân viên này ký !");
                tv.ErrorLog(eX.Message);
            }
        }
        /// <summary>
        /// Sums quantity in cell 6 and amount in cell 7 over every grid row into
        /// txtsltrongtieuchuan and txtthanhtien_trongtieuchuan. Two rows of 2 × 50000 and 3 × 50000
        /// give '5' and '250000'.
        /// </summary>
        private void tinhsoluong_thanhtien_trongtieuchuan()
        {
            try
            {
                int thang_mmax = this.dgv_lotieuchuan.Rows.Count;
                double sl = 0;
                double thanhtien = 0;
                if (thang_mmax > 0)
                {
                    for (int i = 0; i < thang_mmax; i++)
                    {
                        sl += double.Parse(dgv_lotieuchuan.Rows[i].Cells[6].Value.ToString());
                        txtsltrongtieuchuan.Text = sl.ToString();
                        thanhtien += double.Parse(dgv_lotieuchuan.Rows[i].Cells[7].Value.ToString());
                        // Each Text assignment inside the loop raises
                        // txtthanhtien_trongtieuchuan_TextChanged, so tongcong_lotieuchuan reruns
                        // once per row and only the value after the last row remains.
                        txtthanhtien_trongtieuchuan.Text = thanhtien.ToString();
                    }
                }
                else
                {
                    // An empty grid writes '0' to both boxes so tongcong_lotieuchuan still has
                    // numbers to add.
                    txtsltrongtieuchuan.Text = "0";
                    txtthanhtien_trongtieuchuan.Text = "0";
                }
            }
            catch (Exception eX)
            {
                // A cell whose value is null or not a number stops the sum partway, leaving the
                // boxes at the last running total.
                MessageBox.Show(eX.Message, "Lỗi cộng tiền lố tiêu chuẩn");
            }

        }
        /// <summary>
        /// Loads into dgv_ngoaitieuchuan the employee's lines in the range whose menu is not listed
        /// for the selected group, then recounts.
        /// </summary>
        private void laylo_ngoaitieuchuan()
        {
            try
            {
                string manv = this.dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string nhom = Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''");
                string query = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + manv + "'";
                DataTable tb = tv.Excute_Query(query);

                // query and query2 are the same text, so the OR below is true exactly when the
                // employee has the xemnhom_khung row that laylo_trongtieuchuan checks.
                string query2 = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + manv + "'";
                DataTable tb2 = tv.Excute_Query(query2);

                if (tb.Rows.Count > 0 || tb2.Rows.Count>0)
                {
                    string query1 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                    query1 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                    query1 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                    query1 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + manv + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    // Under the same join and range, IN and NOT IN split the lines between the two
                    // lists, and no TOP applies here. If the subquery yields any NULL MENU, NOT IN
                    // matches no row and the grid comes back empty.
                    query1 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA NOT IN (select MENU from DANKHUNG_KYMOI where NHOM='" + nhom + "')";
                    DataTable tb1=tv.Excute_Query(query1);
                    this.dgv_ngoaitieuchuan.DataSource = tb1;
                    tinhsoluong_thanhtien_ngoaitieuchuan();
                }
                else
                {
                    // Not eligible: recount whatever dgv_ngoaitieuchuan already holds.
                    tinhsoluong_thanhtien_ngoaitieuchuan();
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Lỗi lấy danh sách menu do nhân viên này ký !");
                tv.ErrorLog(eX.Message);
            }

        }
        /// <summary>
        /// Same running sum as tinhsoluong_thanhtien_trongtieuchuan, over dgv_ngoaitieuchuan into
        /// txtslngoaitieuchuan and txtthanhtien_ngoaitieuchuan; each write reruns
        /// tongcong_lotieuchuan.
        /// </summary>
        private void tinhsoluong_thanhtien_ngoaitieuchuan()
        {
            try
            {
                int thang_mmax = this.dgv_ngoaitieuchuan.Rows.Count;
                double sl2 = 0;
                double thanhtien2 = 0;
                if (thang_mmax > 0)
                {
                    for (int i = 0; i < thang_mmax; i++)
                    {
                        sl2 += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[6].Value.ToString());
                        txtslngoaitieuchuan.Text = sl2.ToString();
                        thanhtien2 += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_ngoaitieuchuan.Text = thanhtien2.ToString();
                    }
                }
                else
                {
                    txtslngoaitieuchuan.Text = "0";
                    txtthanhtien_ngoaitieuchuan.Text = "0";
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Lỗi cộng tiền ngoài tiêu chuẩn");
            }

        }
       
        /// <summary>
        /// Adds the two amount boxes into txttongtien_lotieuchuan as plain digits, whose
        /// TextChanged then groups them and calls tongcong. Nothing is written while either box is
        /// empty; 250000 and 40000 give '290000', shown as '290,000'.
        /// </summary>
        private void tongcong_lotieuchuan()
        {
            if (this.txtthanhtien_trongtieuchuan.Text != "" && this.txtthanhtien_ngoaitieuchuan.Text != "")
            {
                try
                {
                    double trongtieuchuan=double.Parse(this.txtthanhtien_trongtieuchuan.Text.ToString());
                    double ngoaitieuchuan = double.Parse(this.txtthanhtien_ngoaitieuchuan.Text.ToString());
                    double tong = 0;
                    tong += trongtieuchuan + ngoaitieuchuan;
                    this.txttongtien_lotieuchuan.Text = tong.ToString();
                }
                catch (Exception eX)
                {
                    // A parse failure shows a message and leaves txttongtien_lotieuchuan
                    // unchanged.
                    MessageBox.Show(eX.Message, "Lỗi cộng tiền lố tiêu chuẩn !");
                }
            }
        }
        /// <summary>
        /// A change in either amount box recomputes the combined total.
        /// </summary>
        private void txtthanhtien_trongtieuchuan_TextChanged(object sender, EventArgs e)
        {
            tongcong_lotieuchuan();
        }

        private void txtthanhtien_ngoaitieuchuan_TextChanged(object sender, EventArgs e)
        {
            tongcong_lotieuchuan();
        }

        /// <summary>
        /// Opens a modal view of the in-group list: dgv_lotieuchuan and the dialog's dgv_view go to
        /// tv.CopyAll, and ShowDialog then blocks until the dialog closes.
        /// </summary>
        private void btnlotrongtieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_trongtieuchuan xem_trongtieuchuan = new frmxem_trongtieuchuan();
            tv.CopyAll(this.dgv_lotieuchuan, xem_trongtieuchuan.dgv_view);
            xem_trongtieuchuan.ShowDialog();
        }

        /// <summary>
        /// Same for the outside-group list in dgv_ngoaitieuchuan.
        /// </summary>
        private void btnlongoaitieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_ngoaitieuchuan xem_ngoaitieuchuan = new frmxem_ngoaitieuchuan();
            tv.CopyAll(this.dgv_ngoaitieuchuan, xem_ngoaitieuchuan.dgv_view);
            xem_ngoaitieuchuan.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Changing the start of the range, which the laylo queries read, calls
        /// xoatext_thaydoinhanvien just as selecting another employee does.
        /// </summary>
        private void dtfrom_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }

        /// <summary>
        /// Same as dtfrom_ValueChanged, for the end of the range.
        /// </summary>
        private void dtto_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }
    }
}
