/*
 * Keeps a payroll form's amount boxes formatted and its totals chained. Each amount box reformats
 * itself with thousands grouping under its own flag field, then calls the calculation it feeds:
 * thanhtien(), tongcong(), thuclanh(), tinhdoanhthu_tru_phantram(), or tinhmucluong() with
 * tinhtienthuong(). laylo_trongtieuchuan() and laylo_ngoaitieuchuan() fill two grids with
 * zero-price dish lines the selected employee signed for. Their summing helpers write totals into
 * two boxes whose handlers call tongcong_lotieuchuan(), and that combined amount lands in
 * txttongtien_lotieuchuan and so reaches tongcong(). SQL text is concatenated, with sqlchuoi
 * doubling quotes in text values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_prnam : OfficeForm
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. A null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        private static string sqlchuoi(object giatri)
        {
            // For example, a'b becomes a''b, which reads back as a'b inside a quoted literal.
            return Convert.ToString(giatri).Replace("'", "''");
        }

        /// <summary>
        /// Pattern shared by every amount box below. It reformats the typed number with thousands
        /// grouping and uses a flag to absorb the TextChanged event that the reformatting itself
        /// raises.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The flag must be true at rest. Assigning Text below fires this handler again;
                // the nested call sees false, sets it back to true and only moves the caret, which
                // stops endless re-formatting.
                if (_fmucluong)
                {
                    string s = txtmucluong.Text;
                    // Empty text returns here, so nothing is parsed or reformatted while the box
                    // is cleared.
                    if ((s == null) || (s == ""))
                        return;

                    // IndexOf finds the first '.', so the early-return test below always treats
                    // '.' as the decimal point.
                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        // A trailing dot or exactly one "0" after it returns without formatting,
                        // so decimals can be typed. "1,000." and "1,000.0" stay as they are, but
                        // "1,000.00" parses to 1000 and is rewritten as "1,000".
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    // Trim removes only leading and trailing commas. Inner group separators are
                    // accepted by double.Parse, so text already shown as "1,234,567" parses back
                    // to 1234567 in a culture that groups with commas.
                    double amount = double.Parse(txtmucluong.Text.Trim(','));

                    _fmucluong = false;
                    // "0,00.##" groups thousands, keeps at least two integer digits and up to two
                    // decimals: 1234567 gives "1,234,567", 1234.5 gives "1,234.5", 5 gives "05".
                    // Separators follow the current culture.
                    txtmucluong.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    // Assigning Text moves the caret to the start; putting it back at the end lets
                    // typing continue after the last digit.
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // A parse failure happens before the flag is cleared, so the flag stays true and
                // the next keystroke tries again.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same flag pattern under _ftienluong. A parse error is shown and thanhtien() still runs
        /// afterwards, because the catch does not return.
        /// </summary>
        private void txttienluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienluong)
                {
                    string s = txttienluong.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txttienluong.Text.Trim(','));

                    _ftienluong = false;
                    txttienluong.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _ftienluong = true;
                    txttienluong.Select(txttienluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }

            // Runs after both the nested and the outer call, so thanhtien() is evaluated twice per
            // edit. It is skipped when the box is empty, because the return above leaves the whole
            // method.
            thanhtien();
        }

        /// <summary>
        /// Guarded by _fphucapchung. Typing "3500000" rewrites the box as "3,500,000". The nested
        /// TextChanged from that rewrite parses nothing; it only resets the flag and moves the
        /// caret, then both calls reach thanhtien().
        /// </summary>
        private void txtphucapchung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapchung)
                {
                    string s = txtphucapchung.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtphucapchung.Text.Trim(','));

                    _fphucapchung = false;
                    txtphucapchung.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fphucapchung = true;
                    txtphucapchung.Select(txtphucapchung.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }

            // Each allowance box also feeds thanhtien().
            thanhtien();
        }

        /// <summary>
        /// Guarded by _fphucapkhac. A value of 0.5 is shown as "00.5" because the format keeps at
        /// least two integer digits.
        /// </summary>
        private void txtphucapkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapkhac)
                {
                    string s = txtphucapkhac.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtphucapkhac.Text.Trim(','));

                    _fphucapkhac = false;
                    txtphucapkhac.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fphucapkhac = true;
                    txtphucapkhac.Select(txtphucapkhac.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }

            // As in the other boxes, thanhtien() is skipped only for empty text or an early
            // decimal return. A parse failure still reaches it.
            thanhtien();
        }

        /// <summary>
        /// Guarded by the field _ftienthuong, so every handler that uses that field shares its true
        /// or false state. Example: 1234567.891 is shown as "1,234,567.89", rounded to two
        /// decimals.
        /// </summary>
        private void txtthuongkhung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienthuong)
                {
                    string s = txtthuongkhung.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtthuongkhung.Text.Trim(','));

                    _ftienthuong = false;
                    txtthuongkhung.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _ftienthuong = true;
                    txtthuongkhung.Select(txtthuongkhung.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }

            thanhtien();
        }

        /// <summary>
        /// Guarded by _fthanhtien. Text set from code goes through the same reformat, so a plain
        /// "4500000" written into this box ends up as "4,500,000" before tongcong() runs.
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthanhtien)
                {
                    string s = txtthanhtien.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtthanhtien.Text.Trim(','));

                    _fthanhtien = false;
                    txtthanhtien.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fthanhtien = true;
                    txtthanhtien.Select(txtthanhtien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // This total flows on to tongcong(). The fine, debt, tool, uniform, fund and
            // over-standard boxes feed tongcong() the same way.
            tongcong();
        }

        /// <summary>
        /// Guarded by _ftienphat. "250,000.5" keeps its single decimal: it parses to 250000.5 and
        /// is rewritten unchanged.
        /// </summary>
        private void txttienphat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienphat)
                {
                    string s = txttienphat.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txttienphat.Text.Trim(','));

                    _ftienphat = false;
                    txttienphat.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _ftienphat = true;
                    txttienphat.Select(txttienphat.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Guarded by _ftruno. Stray end commas, as in ",1200,", are removed by the Trim before
        /// parsing, and the box then shows "1,200".
        /// </summary>
        private void txttruno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftruno)
                {
                    string s = txttruno.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txttruno.Text.Trim(','));

                    _ftruno = false;
                    txttruno.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _ftruno = true;
                    txttruno.Select(txttruno.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Guarded by _fdungcu. Text such as "12a" makes double.Parse throw: the message appears,
        /// the box keeps "12a", and tongcong() still runs.
        /// </summary>
        private void txtdungcu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdungcu)
                {
                    string s = txtdungcu.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtdungcu.Text.Trim(','));

                    _fdungcu = false;
                    txtdungcu.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fdungcu = true;
                    txtdungcu.Select(txtdungcu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Guarded by _fdongphuc. A value below ten keeps two integer digits, so 3 is shown as
        /// "03".
        /// </summary>
        private void txtdongphuc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdongphuc)
                {
                    string s = txtdongphuc.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtdongphuc.Text.Trim(','));

                    _fdongphuc = false;
                    txtdongphuc.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fdongphuc = true;
                    txtdongphuc.Select(txtdongphuc.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Guarded by _ftienquy, a flag not named after this box. Example: "80000" becomes "80,000"
        /// and tongcong() follows.
        /// </summary>
        private void txtdongquy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienquy)
                {
                    string s = txtdongquy.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtdongquy.Text.Trim(','));

                    _ftienquy = false;
                    txtdongquy.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _ftienquy = true;
                    txtdongquy.Select(txtdongquy.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Guarded by _ftongcong. Because the rewrite triggers a nested call that also reaches the
        /// end of the method, thuclanh() runs twice per change of this box.
        /// </summary>
        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongcong)
                {
                    string s = txttongcong.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txttongcong.Text.Trim(','));

                    _ftongcong = false;
                    txttongcong.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _ftongcong = true;
                    txttongcong.Select(txttongcong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // The grand total flows on to thuclanh(). The take-home box below only formats itself
            // and triggers nothing further.
            thuclanh();
        }

        /// <summary>
        /// Guarded by _ftongdoanhthu. Clearing the box returns early, so
        /// tinhdoanhthu_tru_phantram() is not called for an empty revenue total.
        /// </summary>
        private void txttongdoanhthu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongdoanhthu)
                {
                    string s = txttongdoanhthu.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txttongdoanhthu.Text.Trim(','));

                    _ftongdoanhthu = false;
                    txttongdoanhthu.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _ftongdoanhthu = true;
                    txttongdoanhthu.Select(txttongdoanhthu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // The revenue total feeds tinhdoanhthu_tru_phantram().
            tinhdoanhthu_tru_phantram();
        }

        /// <summary>
        /// Guarded by _fdoanhthuconlai. Empty text, or text such as "5,000." that takes the decimal
        /// early return, skips both calculations below.
        /// </summary>
        private void txtdoanhthuconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdoanhthuconlai)
                {
                    string s = txtdoanhthuconlai.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtdoanhthuconlai.Text.Trim(','));

                    _fdoanhthuconlai = false;
                    txtdoanhthuconlai.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fdoanhthuconlai = true;
                    txtdoanhthuconlai.Select(txtdoanhthuconlai.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // Remaining revenue drives both tinhmucluong() and tinhtienthuong(), in that order.
            tinhmucluong();
            tinhtienthuong();
        }

        /// <summary>
        /// Guarded by _fthuclanh. Apart from its own reformatting, an edit here changes nothing
        /// else on the form.
        /// </summary>
        private void txtthuclanh_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuclanh)
                {
                    string s = txtthuclanh.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txtthuclanh.Text.Trim(','));

                    _fthuclanh = false;
                    txtthuclanh.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _fthuclanh = true;
                    txtthuclanh.Select(txtthuclanh.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Guarded by _flotieuchuan. When tongcong_lotieuchuan() writes an ungrouped number such as
        /// "125000", it is regrouped here as "125,000" before tongcong() runs.
        /// </summary>
        private void txttongtien_lotieuchuan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_flotieuchuan)
                {
                    string s = txttongtien_lotieuchuan.Text;
                    if ((s == null) || (s == ""))
                        return;

                    int index = s.IndexOf('.');
                    string s2;

                    if (index == -1)
                    { }
                    else
                    {
                        if (index == s.Length - 1 || s.Substring(index + 1) == "0")
                            return;
                        s2 = s.Substring(index + 1, 1);

                        if (s2 != null && s2 != "")
                        { }

                    }

                    double amount = double.Parse(txttongtien_lotieuchuan.Text.Trim(','));

                    _flotieuchuan = false;
                    txttongtien_lotieuchuan.Text = amount.ToString("0,00.##");
                }
                else
                {
                    _flotieuchuan = true;
                    txttongtien_lotieuchuan.Select(txttongtien_lotieuchuan.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tongcong();
        }

        /// <summary>
        /// Loads the in-standard dishes the selected employee signed for within the date range.
        /// These are free-price lines (DONGIAMA=0) whose dish is in the selected group's menu list
        /// in DANKHUNG_KYMOI.
        /// </summary>
        void laylo_trongtieuchuan()
        {
            try
            {
                // With no current row this throws; the catch shows the message and logs it.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string q1 = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + sqlchuoi(manv) + "'";
                DataTable d1 = tv.Excute_Query(q1);

                // Only an employee with a row in xemnhom_khung where both aptieuchuan and
                // chophepky are true gets a new list.
                if (d1.Rows.Count > 0)
                {
                    // An empty quota box does nothing, so the grid and totals keep their previous
                    // values.
                    if (txttieuchuan_dankhung.Text != "")
                    {
                        // The quota text is parsed before it is pasted into the TOP clause below.
                        // Non-numeric text throws here, and the catch reports it with the grid
                        // unchanged.
                        double dankhung_tieuchuan = double.Parse(txttieuchuan_dankhung.Text.ToString());

                        // With a positive quota N, the full list is compared against the first N
                        // rows by order time.
                        if (dankhung_tieuchuan > 0)
                        {
                            // Rows join DATBAN, CTDATMONAN, MONAN and NHANVIEN in the where
                            // clause: the signer NGUOIKY is the employee, and the CTDATMONAN
                            // column matches DATBAN's MADB. Columns come out as the NGAYDAT date
                            // (style 103) and time (style 8), code, name, dish, unit price,
                            // quantity and price times quantity.
                            string query1 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query1 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query1 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            // The range filters on NGAY with BETWEEN, which includes both ends.
                            // Each picker's full date and time is written as MM/dd/yyyy HH:mm:ss
                            // text.
                            query1 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sqlchuoi(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                            // DONGIAMA=0 keeps only lines charged at zero price, and IN limits
                            // them to the MENU entries of the group selected in cmb_nhom.
                            query1 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sqlchuoi(cmb_nhom.SelectedValue) + "')";
                            // dt1 is the full matching list, with no TOP and no ORDER BY.
                            DataTable dt1 = tv.Excute_Query(query1);

                            // The quota text goes in verbatim, so a box holding "5" produces
                            // "select top 5".
                            string query2 = "select top " + txttieuchuan_dankhung.Text + " CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sqlchuoi(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                            // Ascending NGAYDAT makes the first N rows the earliest ones in the
                            // range.
                            query2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sqlchuoi(cmb_nhom.SelectedValue) + "') order by db.NGAYDAT asc";
                            DataTable dt2 = tv.Excute_Query(query2);

                            // The grid shows whatever CompareTables returns for the full list
                            // against those first N rows.
                            dgv_lotieuchuan.DataSource = tv.CompareTables(dt1, dt2);
                            // Totals are recomputed from the grid that was just bound.
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                        else
                        {
                            // A quota of zero or less shows every matching row.
                            string query2 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sqlchuoi(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                            query2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sqlchuoi(cmb_nhom.SelectedValue) + "') order by db.NGAYDAT asc";
                            DataTable dt2 = tv.Excute_Query(query2);

                            // Here the grid is bound directly to the query result, with no
                            // comparison step.
                            dgv_lotieuchuan.DataSource = dt2;
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                    }
                }
                else
                {
                    // For any other employee the totals are recomputed from whatever the grid
                    // already holds, because the grid is not cleared.
                    tinhsoluong_thanhtien_trongtieuchuan();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy danh sách menu do nhân viên này ký !");
                tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Sums quantity and amount over the in-standard grid. Columns 6 and 7 are [SL] and [Thành
        /// Tiền] in the query's column order.
        /// </summary>
        private void tinhsoluong_thanhtien_trongtieuchuan()
        {
            try
            {
                int dem = dgv_lotieuchuan.Rows.Count;
                double s = 0;
                double sotien = 0;

                if (dem > 0)
                {
                    for (int i = 0; i < dem; i++)
                    {
                        // Worked example: rows with SL 2 and 3 at amounts 100000 and 150000 give a
                        // quantity of 5 and an amount of 250000.
                        s += double.Parse(dgv_lotieuchuan.Rows[i].Cells[6].Value.ToString());
                        // The quantity box is rewritten on every row as well: rows with SL 2, 3
                        // and 1 show 2, then 5, then 6.
                        txtsltrongtieuchuan.Text = s.ToString();

                        sotien += double.Parse(dgv_lotieuchuan.Rows[i].Cells[7].Value.ToString());
                        // Writing inside the loop raises TextChanged on every row, so
                        // tongcong_lotieuchuan() runs once per row with a partial sum. Only the
                        // last run holds the full total.
                        txtthanhtien_trongtieuchuan.Text = sotien.ToString();
                    }
                }
                else
                {
                    // An empty grid writes "0" rather than leaving the boxes blank, so the
                    // combined total can still be computed.
                    txtsltrongtieuchuan.Text = "0";
                    txtthanhtien_trongtieuchuan.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi cộng tiền lố tiêu chuẩn");
            }
        }

        /// <summary>
        /// Loads the dishes outside the standard. It uses the same filters as the in-standard list,
        /// but with NOT IN the group's menu and with no quota.
        /// </summary>
        void laylo_ngoaitieuchuan()
        {
            try
            {
                // Reads the same selected row as the in-standard list, so both grids describe one
                // employee over the same range and group.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();

                string q1 = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + sqlchuoi(manv) + "'";
                DataTable d1 = tv.Excute_Query(q1);
                string q2="select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='"+sqlchuoi(manv)+"'";
                DataTable d2=tv.Excute_Query(q2);

                // Both lookups use the same filter, so this passes exactly when the employee has a
                // row in xemnhom_khung with both flags true.
                if (d1.Rows.Count > 0 || d2.Rows.Count > 0)
                {
                    string query1 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                    query1 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                    query1 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                    query1 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sqlchuoi(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    // NOT IN keeps the zero-price lines whose dish is not a MENU entry of the
                    // selected group. There is no TOP and no ordering.
                    query1 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA NOT IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sqlchuoi(cmb_nhom.SelectedValue) + "')";
                    DataTable dt1 = tv.Excute_Query(query1);

                    // The result is bound as it comes, unlike the in-standard list with a positive
                    // quota.
                    dgv_ngoaitieuchuan.DataSource = dt1;
                    tinhsoluong_thanhtien_ngoaitieuchuan();
                }
                else
                {
                    // Otherwise the totals come from the grid as it stands.
                    tinhsoluong_thanhtien_ngoaitieuchuan();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy danh sách menu do nhân viên này ký !");
                tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same summing loop as tinhsoluong_thanhtien_trongtieuchuan, but for the
        /// out-of-standard grid. Each write to txtthanhtien_ngoaitieuchuan fires its handler, so
        /// tongcong_lotieuchuan() is recomputed once per row.
        /// </summary>
        void tinhsoluong_thanhtien_ngoaitieuchuan()
        {
            try
            {
                int dem = dgv_ngoaitieuchuan.Rows.Count;
                double s = 0;
                double sotien = 0;

                if (dem > 0)
                {
                    for (int i = 0; i < dem; i++)
                    {
                        s += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[6].Value.ToString());
                        txtslngoaitieuchuan.Text = s.ToString();

                        sotien += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_ngoaitieuchuan.Text = sotien.ToString();
                    }
                }
                else
                {
                    // An empty grid writes "0", so tongcong_lotieuchuan() adds the other total
                    // alone: 0 + 250000 gives 250000.
                    txtslngoaitieuchuan.Text = "0";
                    txtthanhtien_ngoaitieuchuan.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi cộng tiền ngoài tiêu chuẩn");
            }
        }

        /// <summary>
        /// The over-standard total is the in-standard amount plus the out-of-standard amount. For
        /// example, 250000 + 80000 = 330000, shown as "330,000" after formatting.
        /// </summary>
        void tongcong_lotieuchuan()
        {
            // Runs only when both totals are filled in; until then the combined box keeps its last
            // value.
            if ((txtthanhtien_trongtieuchuan.Text != "") && (txtthanhtien_ngoaitieuchuan.Text != ""))
            {
                try
                {
                    // Both boxes hold plain numbers written by the summing helpers, so they parse
                    // directly. A non-numeric value is reported in the catch, and the combined box
                    // keeps its last value.
                    double tt1 = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                    double tt2 = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                    double tt = 0;
                    tt += tt1 + tt2;
                    // Setting this fires txttongtien_lotieuchuan_TextChanged, which formats the
                    // value and calls tongcong().
                    txttongtien_lotieuchuan.Text = tt.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi cộng tiền lố tiêu chuẩn !");
                }
            }
        }

        private void txtthanhtien_trongtieuchuan_TextChanged(object sender, EventArgs e)
        {
            // Every row written by the in-standard summing loop lands here, and the combined total
            // uses whatever the other box holds at that moment.
            tongcong_lotieuchuan();
        }

        private void txtthanhtien_ngoaitieuchuan_TextChanged(object sender, EventArgs e)
        {
            tongcong_lotieuchuan();
        }

        private void btnlotrongtieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_trongtieuchuan frm = new frmxem_trongtieuchuan();

            // Rows are copied into the dialog's grid before it opens as a modal dialog.
            tv.CopyAll(dgv_lotieuchuan, frm.dgv_view);

            frm.ShowDialog();
        }

        private void btnlongoaitieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_ngoaitieuchuan frm = new frmxem_ngoaitieuchuan();

            // The copy must happen before ShowDialog, which blocks until the dialog closes.
            tv.CopyAll(dgv_ngoaitieuchuan, frm.dgv_view);

            frm.ShowDialog();
        }

        /// <summary>
        /// Changing either end of the range calls xoatext_thaydoinhanvien().
        /// </summary>
        private void dtfrom_ValueChanged(object sender, EventArgs e)
        {
            // Both list queries read these pickers, so a list loaded afterwards uses the new
            // range.
            xoatext_thaydoinhanvien();
        }

        private void dtto_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }
    }
}
