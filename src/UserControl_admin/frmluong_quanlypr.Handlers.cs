/*
 * Keeps the form's money textboxes regrouped with digit separators and recomputes the pay figures
 * through a chain of TextChanged handlers. Editing an input that thanhtien reads re-sums
 * txtthanhtien. That write fires its handler, which calls tongcong to subtract the deduction boxes
 * into txttongcong, whose handler calls thuclanh to add the tip into txtthuclanh. Each regrouping
 * handler shares a boolean field with its own re-entry: reformatting clears the flag and writes
 * Text, and the nested TextChanged sets it back and moves the caret to the end. Button, combo and
 * grid handlers run loaders, and laylo_trongtieuchuan fills a grid of menu items for the chosen
 * employee and date range before recounting its totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_quanlypr : OfficeForm
    {
        /// <summary>
        /// Sums txttienluong, the two phucap boxes and the two thuong boxes into txtthanhtien,
        /// rounded to a whole number. Nothing is written until all five boxes hold text, so a blank
        /// box leaves the previous total in place. Example: 5,000,000 + 300,000 + 200,000 + 100,000
        /// + 50,000 gives 5650000, which txtthanhtien's handler then regroups and passes on to
        /// tongcong.
        /// </summary>
        private void thanhtien()
        {
            if (txttienluong.Text != "" && txtphucapchung.Text != "" && txtphucapkhac.Text != "" && txtthuongkhung.Text != "" && txtthuongkhac.Text != "")
            {
                try
                {
                    double _tienluong, _phucapchung, _phucapkhac, _phucap_duocganvaothanhtien, _thuongkhung, _thuongkhac, _thuong_duocganvaothanhtien, _thanhtien;
                    // Trim(',') strips commas only at either end. Grouping commas inside a value
                    // such as 5,000,000 are left to double.Parse, whose default number style
                    // accepts the current culture's group separator.
                    _tienluong = double.Parse(txttienluong.Text.ToString().Trim(','));
                    _phucapchung = double.Parse(txtphucapchung.Text.ToString().Trim(','));
                    _phucapkhac = double.Parse(txtphucapkhac.Text.ToString().Trim(','));
                    _phucap_duocganvaothanhtien = _phucapchung + _phucapkhac;
                    _thuongkhung = double.Parse(txtthuongkhung.Text.ToString().Trim(','));
                    _thuongkhac = double.Parse(txtthuongkhac.Text.ToString().Trim(','));
                    _thuong_duocganvaothanhtien = _thuongkhung + _thuongkhac;
                    _thanhtien = 0;
                    // Math.Round with 0 digits rounds halves to the nearest even number, so 1234.5
                    // becomes 1234 and 1235.5 becomes 1236.
                    _thanhtien += Math.Round(_tienluong + _phucap_duocganvaothanhtien + _thuong_duocganvaothanhtien, 0);
                    // Writing txtthanhtien fires its TextChanged handler, which reformats the
                    // value and runs tongcong, so this assignment drives the rest of the chain.
                    txtthanhtien.Text = _thanhtien.ToString("");
                    txtthanhtien.Text = _thanhtien.ToString("");
                }
                catch (Exception ex)
                {
                    // A parse failure, such as letters in one of the five boxes, shows the
                    // exception message and leaves txtthanhtien unchanged.
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thành tiền !");
                }
            }
        }
        /// <summary>
        /// Subtracts six deductions from txtthanhtien and writes the rounded result to txttongcong:
        /// txttienphat, txttruno, txtdungcu, txtdongphuc, txtdongquy and txttongtien_lotieuchuan.
        /// All seven boxes must be non-empty. Example: 5,650,000 − (100,000 + 50,000 + 20,000 +
        /// 200,000 + 30,000 + 0) = 5250000. The result goes below zero when the deductions exceed
        /// txtthanhtien.
        /// </summary>
        private void tongcong()
        {
            if (txttienphat.Text != "" && txttruno.Text != "" && txtdungcu.Text != "" && txtdongphuc.Text != "" && txtdongquy.Text != ""
                && txttongtien_lotieuchuan.Text!="" && txtthanhtien.Text != "")
            {
                try
                {
                    double _thanhtien, _tienphat, _truno, _dungcu, _dongphuc, _dongquy, _tienlo,_tongcong;
                    // txtthanhtien has already been regrouped by its own handler, so this parse
                    // depends on double.Parse accepting the inner separators.
                    _thanhtien = double.Parse(txtthanhtien.Text.ToString().Trim(','));
                    _tienphat = double.Parse(txttienphat.Text.ToString().Trim(','));
                    _truno = double.Parse(txttruno.Text.ToString().Trim(','));
                    _dungcu = double.Parse(txtdungcu.Text.ToString().Trim(','));
                    _dongphuc = double.Parse(txtdongphuc.Text.ToString().Trim(','));
                    _dongquy = double.Parse(txtdongquy.Text.ToString().Trim(','));
                    _tienlo = double.Parse(txttongtien_lotieuchuan.Text.ToString().Trim(','));
                    _tongcong = 0;
                    _tongcong += Math.Round(_thanhtien - (_tienphat + _dungcu + _dongquy + _truno + _dongphuc + _tienlo), 0);
                    // Writing txttongcong fires its handler, which reformats it and calls
                    // thuclanh.
                    txttongcong.Text = _tongcong.ToString("");
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tổng cộng !");
                }
            }
        }
        /// <summary>
        /// Adds txttientip to txttongcong and writes the rounded result to txtthuclanh. It runs
        /// from both of those boxes' handlers, so an edit to either one refreshes the final figure.
        /// Example: 5,250,000 plus a tip of 150000 gives 5400000.
        /// </summary>
        private void thuclanh()
        {
            if (txttientip.Text != "" && txttongcong.Text != "")
            {
                try
                {
                    double _tongcong, _tientip, _thuclanh;
                    _tongcong = double.Parse(txttongcong.Text.Trim(','));
                    // The tip box is trimmed of whitespace rather than commas, and no handler here
                    // regroups it, so it holds whatever the user typed.
                    _tientip = double.Parse(txttientip.Text.Trim());
                    _thuclanh = 0;
                    _thuclanh += Math.Round(_tongcong + _tientip, 0);
                    txtthuclanh.Text = _thuclanh.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thực lãnh !");
                }
            }
        }
        /// <summary>
        /// SelectionChangeCommitted is raised for selections the user makes, not for a value set in
        /// code, so filling the combo does not run these three loaders.
        /// </summary>
        private void cmb_nhom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydl_theonhom();
            laybophan_theonhom();            
            laykhungthuong();
        }

        /// <summary>
        /// Runs the loaders one after another on the UI thread, each finishing before the next
        /// starts. tinhtienluong follows the six calls above it, and the two lo loaders come last.
        /// The last one reads the current dgv_nhanvien row, cmb_nhom and the dtfrom–dtto range.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            layngaycong_checkinout();
            layquydinhky();
            laytongdoanhthu();
            laythuong_khac();
            layngaynghi_tinhluong();
            layngaynghi_khongluong();
            tinhtienluong();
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
        /// Regroups txtmucluong as the user types, using _fmucluong to tell its own write apart
        /// from a user edit. With the flag set, it parses the text, clears the flag and writes the
        /// formatted value. When that write changes the text, it re-enters this handler, which
        /// finds the flag clear, sets it again and puts the caret at the end. Unlike the other
        /// amount boxes, this one triggers no calculation afterwards.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                
                    if (_fmucluong)
                    {
                        string _value = txtmucluong.Text;
                        // An empty box returns at once and leaves the flag as it is.
                        if (String.IsNullOrEmpty(_value))
                        { return; }
                        // Only the first dot is located, and the text after it decides whether to
                        // reformat now.
                        int _indexOfPoint = _value.IndexOf('.');
                        if (_indexOfPoint == -1)
                        { }
                        else
                        {
                            // A trailing dot is left as typed until a digit follows it.
                            if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                            string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                            if (!String.IsNullOrEmpty(_afterPointValue))
                            { }
                        }
                        // Under a culture that groups with commas and uses a dot for decimals, a
                        // box reading 1234567.5 becomes 1,234,567.5 here. A parse failure jumps to
                        // the catch before the flag is cleared, so the next keystroke tries again.
                        double _number = double.Parse(txtmucluong.Text.Trim(','));
                        // Clearing the flag before the write is what stops the nested TextChanged
                        // from parsing and writing again without end.
                        _fmucluong = false;
                        txtmucluong.Text = _number.ToString("0,00.##");
                    }
                    else
                    {
                        _fmucluong = true;
                        // Setting Text puts the caret at the start, so this moves it back to the
                        // end for continued typing.
                        txtmucluong.Select(txtmucluong.TextLength, 0);
                    }
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        /// <summary>
        /// Uses the same regroup-and-re-arm pattern as txtmucluong, with _ftienluong, and then runs
        /// thanhtien. When the formatted write re-enters this handler, thanhtien runs twice per
        /// edit: once from the nested call and once from the outer call after it returns.
        /// </summary>
        private void txttienluong_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienluong)
                {
                    string _value = txttienluong.Text;
                    // An empty box returns before thanhtien is reached. thanhtien would skip
                    // anyway, since it needs all five boxes filled.
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        // Example: 1234.0 returns here so the user can go on to 1234.05.
                        // Reformatting now would drop the .0.
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txttienluong.Text.Trim(','));
                    _ftienluong = false;
                    txttienluong.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _ftienluong = true;
                    txttienluong.Select(txttienluong.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // This runs even after a parse error was reported above, and in that case thanhtien's
            // own parse shows a message as well.
            thanhtien();
        }
        /// <summary>
        /// Regroups txtphucapchung under _fphucapchung and then recomputes thanhtien, where this
        /// value is added to txtphucapkhac.
        /// </summary>
        private void txtphucapchung_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fphucapchung)
                {
                    string _value = txtphucapchung.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtphucapchung.Text.Trim(','));
                    _fphucapchung = false;
                    txtphucapchung.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _fphucapchung = true;
                    txtphucapchung.Select(txtphucapchung.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            thanhtien();
        }

        /// <summary>
        /// Works like the other thanhtien inputs, with _fphucapkhac as its re-entry flag.
        /// </summary>
        private void txtphucapkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fphucapkhac)
                {
                    string _value = txtphucapkhac.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtphucapkhac.Text.Trim(','));
                    _fphucapkhac = false;
                    txtphucapkhac.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _fphucapkhac = true;
                    txtphucapkhac.Select(txtphucapkhac.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            thanhtien();
        }
        /// <summary>
        /// Regroups txtthuongkhung, but its re-entry flag is _ftienthuong rather than a flag named
        /// after the box, so any change to either must keep the two in step.
        /// </summary>
        private void txtthuongkhung_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienthuong)
                {
                    string _value = txtthuongkhung.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtthuongkhung.Text.Trim(','));
                    _ftienthuong = false;
                    txtthuongkhung.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _ftienthuong = true;
                    txtthuongkhung.Select(txtthuongkhung.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            thanhtien();
        }       

        /// <summary>
        /// Fires when thanhtien writes its plain total or when the user edits the box. It regroups
        /// the value under _fthanhtien and then runs tongcong, carrying the chain one step further.
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fthanhtien)
                {
                    string _value = txtthanhtien.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtthanhtien.Text.Trim(','));
                    _fthanhtien = false;
                    // Example: thanhtien writes 5650000, which becomes 5,650,000 here under a
                    // comma-grouping culture.
                    txtthanhtien.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _fthanhtien = true;
                    txtthanhtien.Select(txtthanhtien.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }       

        /// <summary>
        /// A deduction box: it regroups under _ftienphat and then runs tongcong, so a change here
        /// moves txttongcong and, through that box's handler, txtthuclanh.
        /// </summary>
        private void txttienphat_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienphat)
                {
                    string _value = txttienphat.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txttienphat.Text.Trim(','));
                    _ftienphat = false;
                    txttienphat.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _ftienphat = true;
                    txttienphat.Select(txttienphat.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// A deduction box with flag _ftruno that ends in tongcong like the others.
        /// </summary>
        private void txttruno_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftruno)
                {
                    string _value = txttruno.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txttruno.Text.Trim(','));
                    _ftruno = false;
                    txttruno.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _ftruno = true;
                    txttruno.Select(txttruno.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// A deduction box with flag _fdungcu. Emptying it returns early and skips tongcong,
        /// leaving txttongcong at its last value.
        /// </summary>
        private void txtdungcu_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fdungcu)
                {
                    string _value = txtdungcu.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtdungcu.Text.Trim(','));
                    _fdungcu = false;
                    txtdungcu.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _fdungcu = true;
                    txtdungcu.Select(txtdungcu.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// A deduction box with flag _fdongphuc. A non-numeric entry shows the message below, and
        /// tongcong then reports its own parse error.
        /// </summary>
        private void txtdongphuc_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fdongphuc)
                {
                    string _value = txtdongphuc.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtdongphuc.Text.Trim(','));
                    _fdongphuc = false;
                    txtdongphuc.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _fdongphuc = true;
                    txtdongphuc.Select(txtdongphuc.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Regroups txtdongquy using the flag _ftienquy, then runs tongcong.
        /// </summary>
        private void txtdongquy_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftienquy)
                {
                    string _value = txtdongquy.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtdongquy.Text.Trim(','));
                    _ftienquy = false;
                    txtdongquy.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _ftienquy = true;
                    txtdongquy.Select(txtdongquy.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Regroups the tongcong result under _ftongcong and then runs thuclanh, which adds the
        /// tip.
        /// </summary>
        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftongcong)
                {
                    string _value = txttongcong.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txttongcong.Text.Trim(','));
                    _ftongcong = false;
                    txttongcong.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _ftongcong = true;
                    txttongcong.Select(txttongcong.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            thuclanh();
        }
        /// <summary>
        /// Regroups txttongdoanhthu under _ftongdoanhthu, then calls tinhdoanhthu_tru_phantram,
        /// which txttruphantram's handler also calls.
        /// </summary>
        private void txttongdoanhthu_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_ftongdoanhthu)
                {
                    string _value = txttongdoanhthu.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txttongdoanhthu.Text.Trim(','));
                    _ftongdoanhthu = false;
                    txttongdoanhthu.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _ftongdoanhthu = true;
                    txttongdoanhthu.Select(txttongdoanhthu.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tinhdoanhthu_tru_phantram();
        }
        /// <summary>
        /// Regroups txtdoanhthuconlai under _fdoanhthuconlai, then calls tinhmucluong.
        /// </summary>
        private void txtdoanhthuconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fdoanhthuconlai)
                {
                    string _value = txtdoanhthuconlai.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtdoanhthuconlai.Text.Trim(','));
                    _fdoanhthuconlai = false;
                    txtdoanhthuconlai.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _fdoanhthuconlai = true;
                    txtdoanhthuconlai.Select(txtdoanhthuconlai.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tinhmucluong();

        }

        /// <summary>
        /// The last box in the chain: it regroups txtthuclanh under _fthuclanh and calls nothing
        /// further.
        /// </summary>
        private void txtthuclanh_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_fthuclanh)
                {
                    string _value = txtthuclanh.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txtthuclanh.Text.Trim(','));
                    _fthuclanh = false;
                    txtthuclanh.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _fthuclanh = true;
                    txtthuclanh.Select(txtthuclanh.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }        

        /// <summary>
        /// Shows the values from the first two cells of the current row, then calls
        /// xoatext_thaydoinhanvien. When there is no current row, such as while the grid is
        /// emptied, the exception is swallowed, and the labels and other boxes keep their previous
        /// contents.
        /// </summary>
        private void dgv_nhanvien_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                string _manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                lb_manv.Text = _manv;
                string _tennv = dgv_nhanvien.CurrentRow.Cells[1].Value.ToString();
                lb_tennhanvien.Text = _tennv;
                xoatext_thaydoinhanvien();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The tip box has no regrouping handler here, so each change goes straight to thuclanh.
        /// </summary>
        private void txttientip_TextChanged(object sender, EventArgs e)
        {
            thuclanh();
        }

        private void txttruphantram_TextChanged(object sender, EventArgs e)
        {
            tinhdoanhthu_tru_phantram();
        }

        /// <summary>
        /// Each change to txtngaycong reruns tinhtienluong, and the KeyPress filter below limits
        /// what can be typed into it.
        /// </summary>
        private void txtngaycong_TextChanged(object sender, EventArgs e)
        {
            tinhtienluong();
        }

        /// <summary>
        /// Accepts digits, control keys such as Backspace, and a dot only while the box has none.
        /// Example: with 12.5 in the box, a second dot or a comma is refused with a message, and
        /// e.Handled = true keeps it out of the text.
        /// </summary>
        private void txtngaycong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char _dot = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && ((e.KeyChar != _dot) || txtngaycong.Text.IndexOf(_dot.ToString()) != -1))
            {
                System.Windows.Forms.MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);      
            e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same filter to txttruphantram, whose changes rerun
        /// tinhdoanhthu_tru_phantram.
        /// </summary>
        private void txttruphantram_KeyPress(object sender, KeyPressEventArgs e)
        {
            char _dot = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && ((e.KeyChar != _dot) || txttruphantram.Text.IndexOf(_dot.ToString()) != -1))
            {
                System.Windows.Forms.MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Regroups txttongtien_lotieuchuan under _flotieuchuan and then runs tongcong, where it is
        /// subtracted as the sixth deduction.
        /// </summary>
        private void txttongtien_lotieuchuan_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_flotieuchuan)
                {
                    string _value = txttongtien_lotieuchuan.Text;
                    if (String.IsNullOrEmpty(_value))
                    { return; }
                    int _indexOfPoint = _value.IndexOf('.');
                    if (_indexOfPoint == -1)
                    { }
                    else
                    {
                        if (_indexOfPoint == _value.Length - 1 || _value.Substring(_indexOfPoint + 1) == "0") return;
                        string _afterPointValue = _value.Substring(_indexOfPoint + 1, 1);
                        if (!String.IsNullOrEmpty(_afterPointValue))
                        { }
                    }
                    double _number = double.Parse(txttongtien_lotieuchuan.Text.Trim(','));
                    _flotieuchuan = false;
                    txttongtien_lotieuchuan.Text = _number.ToString("0,00.##");
                }
                else
                {
                    _flotieuchuan = true;
                    txttongtien_lotieuchuan.Select(txttongtien_lotieuchuan.TextLength, 0);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Fills dgv_lotieuchuan with order lines whose NGUOIKY is the selected employee within the
        /// dtfrom–dtto range, then calls tinhsoluong_thanhtien_trongtieuchuan. Only an employee
        /// with a xemnhom_khung row marked aptieuchuan and chophepky gets a new grid. When
        /// txttieuchuan_dankhung is empty for such an employee, nothing is bound or recounted.
        /// </summary>
        private void laylo_trongtieuchuan()
        {
            try
            {
                // Doubling single quotes keeps the code and group inside their SQL string
                // literals, so a code A'B becomes A''B.
                string _manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString().Replace("'", "''");
                string _nhom = Convert.ToString(cmb_nhom.SelectedValue).Replace("'", "''");
                string _query = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + _manv + "'";
                // Any returned row means the employee qualifies, and the row's column is not read.
                DataTable dt = tv.Excute_Query(_query);
                if (dt.Rows.Count > 0)
                {
                    if (txttieuchuan_dankhung.Text != "")
                    {
                        // The value is parsed with the current culture, and a non-number jumps to
                        // the catch below.
                        double _dundanhtieuchuam_khungkymoi = double.Parse(txttieuchuan_dankhung.Text.ToString());
                        // A positive value N selects the split path, while zero or a negative
                        // value lists every matching item.
                        if (_dundanhtieuchuam_khungkymoi > 0)
                        {
                            // Joins DATBAN, CTDATMONAN, MONAN and NHANVIEN, limited to this
                            // employee, the date range, a zero DONGIAMA and the menus listed for
                            // the group in DANKHUNG_KYMOI. CONVERT styles 103 and 8 render the
                            // date as dd/mm/yyyy and the time as hh:mi:ss, and Thành Tiền is GIAMA
                            // times SLMONAN.
                            string _query_select = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            _query_select += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            _query_select += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            _query_select += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + _manv + "'";
                            // The date bounds are the picker dates written as yyyyMMdd, a form
                            // SQL Server reads the same way under any language setting.
                            _query_select += " and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            _query_select += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + _nhom + "')";
                            DataTable dt_allmonan = tv.Excute_Query(_query_select);
                            // Selects the same rows cut to the first N by NGAYDAT ascending. N is
                            // written with the invariant culture, so 10 gives select top 10.
                            string _query_kymoi = "select top " + _dundanhtieuchuam_khungkymoi.ToString(System.Globalization.CultureInfo.InvariantCulture) + " CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            _query_kymoi += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            _query_kymoi += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            _query_kymoi += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + _manv + "'";
                            _query_kymoi += " and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            _query_kymoi += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + _nhom + "') order by db.NGAYDAT asc";
                            DataTable dt_lamoi = tv.Excute_Query(_query_kymoi);
                            // The grid gets what tv.CompareTables returns for the full list and
                            // the first-N list, not either list directly.
                            dgv_lotieuchuan.DataSource = tv.CompareTables(dt_allmonan, dt_lamoi);
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                        else 
                        {
                            // With no positive N, the whole list ordered by NGAYDAT is bound as
                            // is.
                            string _query_kymoi = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            _query_kymoi += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            _query_kymoi += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            _query_kymoi += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + _manv + "'";
                            _query_kymoi += " and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            _query_kymoi += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + _nhom + "') order by db.NGAYDAT asc";
                            DataTable dt_lamoi = tv.Excute_Query(_query_kymoi);
                            dgv_lotieuchuan.DataSource = dt_lamoi;
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                    }
                }
                else
                {
                    // An employee without a qualifying xemnhom_khung row still gets the recount,
                    // over whatever dgv_lotieuchuan already shows.
                    tinhsoluong_thanhtien_trongtieuchuan();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing current row, shows the message and passes it to
                // tv.ErrorLog.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Lỗi lấy danh sách menu do nhân viên này ký !");
                tv.ErrorLog(ex.Message);
            }
        }
    }
}
