/*
 * Event handlers and helpers that keep a set of money text boxes formatted with digit grouping as
 * the user types. They also fill two grids with an employee's zero-priced menu lines, split by
 * whether the item belongs to the selected group's list in DANKHUNG_KYMOI. Each money box has its
 * own bool flag, so the handler's own write to Text re-enters once and only moves the caret. After
 * each edit the handler calls a recalculation routine: thanhtien(), tongcong(), thuclanh(),
 * tinhdoanhthu_tru_phantram(), or tinhmucluong() then tinhtienthuong(). The two grid lookups are
 * summed by column position into count and amount boxes, whose sum is written into
 * txttongtien_lotieuchuan and so also reaches tongcong().
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;
using System.Data.SqlClient;
using BralaLio.UserControl_admin;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_prnu : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Reformats txtmucluong in place and calls no recalculation afterwards. Every handler
        /// below follows the same two-pass pattern. On the user's edit the flag is true: the text
        /// is parsed and rewritten in grouped form. That write raises TextChanged again, this time
        /// with the flag false, so the nested call only sets the flag back to true and puts the
        /// caret at the end. The flag's starting value decides whether the first edit is
        /// reformatted.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The true branch is the user's edit. The false branch is the echo of the
                // handler's own assignment to Text.
                if (_fmucluong == true)
                {
                    string sgt = txtmucluong.Text;
                    // An emptied box is left alone; nothing is parsed and the flag stays true.
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        // Half-typed decimals are left as typed so the user can continue. "1,234."
                        // (dot last) and "1,234.0" (only "0" after the dot) both return here.
                        // "1,234.05" goes on to be parsed. The check looks for '.', so it matches
                        // cultures that use '.' as the decimal point.
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    // Trim removes commas only at the ends, so ",1234," becomes "1234". Inner
                    // group commas such as in "1,234.5" are accepted because double.Parse allows
                    // thousands separators of the current culture by default. Text that is not a
                    // number throws here, before the flag changes, so the flag stays true.
                    double value = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));
                    // The flag must be cleared before Text is assigned. Otherwise the nested
                    // TextChanged would parse and reformat again instead of taking the caret-only
                    // path.
                    _fmucluong = false;
                    // "##" keeps at most two decimals with rounding, and grouping follows the
                    // current culture. With ',' and '.': 1234567 gives "1,234,567", 1234.567 gives
                    // "1,234.57", and typing "1,234.50" ends as "1,234.5".
                    this.txtmucluong.Text = value.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    // Assigning Text puts the caret at the start, so it is moved to the end for
                    // typing to continue naturally.
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); }
        }

        /// <summary>
        /// Same two-pass formatting as txtmucluong, using _ftienluong, followed by a call to
        /// thanhtien().
        /// </summary>
        private void txttienluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienluong == true)
                {
                    string sgt = txttienluong.Text;
                    // This return, and the one for a trailing dot or ".0", leave the method from
                    // inside the try, so thanhtien() is skipped for those keystrokes.
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txttienluong.Text.Trim(new char[] { ',' }));
                    _ftienluong = false;
                    this.txttienluong.Text = value.ToString("0,00.##");
                }
                else
                {
                    _ftienluong = true;
                    txttienluong.Select(txttienluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // On a parse failure the message is shown and execution falls through to
                // thanhtien(), so the recalculation still runs with the unparsed text in the box.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // This call sits outside the try. After a successful reformat it runs twice: once at
            // the end of the nested echo call and once here in the outer call.
            thanhtien();
        }

        /// <summary>
        /// Same two-pass formatting with its own flag _fphucapchung, then thanhtien().
        /// </summary>
        private void txtphucapchung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapchung == true)
                {
                    string sgt = txtphucapchung.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtphucapchung.Text.Trim(new char[] { ',' }));
                    _fphucapchung = false;
                    this.txtphucapchung.Text = value.ToString("0,00.##");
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
            // Runs after the nested echo call has already run it, as in txttienluong_TextChanged.
            thanhtien();
        }

        /// <summary>
        /// Same two-pass formatting with _fphucapkhac, then thanhtien().
        /// </summary>
        private void txtphucapkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapkhac == true)
                {
                    string sgt = txtphucapkhac.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtphucapkhac.Text.Trim(new char[] { ',' }));
                    _fphucapkhac = false;
                    this.txtphucapkhac.Text = value.ToString("0,00.##");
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
            thanhtien();
        }

        /// <summary>
        /// Same two-pass formatting for txtthuongkhung. Its flag is named _ftienthuong, and each
        /// box must keep a flag that no other box uses. thanhtien() follows.
        /// </summary>
        private void txtthuongkhung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienthuong == true)
                {
                    string sgt = txtthuongkhung.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtthuongkhung.Text.Trim(new char[] { ',' }));
                    _ftienthuong = false;
                    this.txtthuongkhung.Text = value.ToString("0,00.##");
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
        /// Same two-pass formatting with _fthanhtien, then tongcong(). This box and the deduction
        /// boxes below are the ones that call tongcong().
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthanhtien == true)
                {
                    string sgt = txtthanhtien.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtthanhtien.Text.Trim(new char[] { ',' }));
                    _fthanhtien = false;
                    this.txtthanhtien.Text = value.ToString("0,00.##");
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
            // Skipped when the early returns fire. It runs even after a parse error.
            tongcong();
        }

        /// <summary>
        /// Same two-pass formatting with _ftienphat, then tongcong().
        /// </summary>
        private void txttienphat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienphat == true)
                {
                    string sgt = txttienphat.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txttienphat.Text.Trim(new char[] { ',' }));
                    _ftienphat = false;
                    this.txttienphat.Text = value.ToString("0,00.##");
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
        /// Same two-pass formatting with _ftruno, then tongcong().
        /// </summary>
        private void txttruno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftruno == true)
                {
                    string sgt = txttruno.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txttruno.Text.Trim(new char[] { ',' }));
                    _ftruno = false;
                    this.txttruno.Text = value.ToString("0,00.##");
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
        /// Same two-pass formatting with _fdungcu, then tongcong().
        /// </summary>
        private void txtdungcu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdungcu == true)
                {
                    string sgt = txtdungcu.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtdungcu.Text.Trim(new char[] { ',' }));
                    _fdungcu = false;
                    this.txtdungcu.Text = value.ToString("0,00.##");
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
        /// Same two-pass formatting with _fdongphuc, then tongcong().
        /// </summary>
        private void txtdongphuc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdongphuc == true)
                {
                    string sgt = txtdongphuc.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtdongphuc.Text.Trim(new char[] { ',' }));
                    _fdongphuc = false;
                    this.txtdongphuc.Text = value.ToString("0,00.##");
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
        /// Same two-pass formatting for txtdongquy, whose flag is _ftienquy, then tongcong().
        /// </summary>
        private void txtdongquy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienquy == true)
                {
                    string sgt = txtdongquy.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtdongquy.Text.Trim(new char[] { ',' }));
                    _ftienquy = false;
                    this.txtdongquy.Text = value.ToString("0,00.##");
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
        /// Same two-pass formatting with _ftongcong, then thuclanh() instead of tongcong().
        /// </summary>
        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongcong == true)
                {
                    string sgt = txttongcong.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txttongcong.Text.Trim(new char[] { ',' }));
                    _ftongcong = false;
                    this.txttongcong.Text = value.ToString("0,00.##");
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
            thuclanh();
        }

        /// <summary>
        /// Same two-pass formatting with _ftongdoanhthu, then tinhdoanhthu_tru_phantram().
        /// </summary>
        private void txttongdoanhthu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongdoanhthu == true)
                {
                    string sgt = txttongdoanhthu.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txttongdoanhthu.Text.Trim(new char[] { ',' }));
                    _ftongdoanhthu = false;
                    this.txttongdoanhthu.Text = value.ToString("0,00.##");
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
            tinhdoanhthu_tru_phantram();
        }

        /// <summary>
        /// Same two-pass formatting with _fdoanhthuconlai, then two routines.
        /// </summary>
        private void txtdoanhthuconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdoanhthuconlai == true)
                {
                    string sgt = txtdoanhthuconlai.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));
                    _fdoanhthuconlai = false;
                    this.txtdoanhthuconlai.Text = value.ToString("0,00.##");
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
            // tinhmucluong() is called before tinhtienthuong(), once per pass, so both run twice
            // after a reformat.
            tinhmucluong();
            tinhtienthuong();
        }

        /// <summary>
        /// Same two-pass formatting with _fthuclanh. No routine is called afterwards, so editing
        /// this box recalculates nothing else.
        /// </summary>
        private void txtthuclanh_TextChanged(object sender, EventArgs e)
        {
            try 
	        {	        
                if (_fthuclanh == true)
                {
                    string sgt = txtthuclanh.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txtthuclanh.Text.Trim(new char[] { ',' }));
                    _fthuclanh = false;
                    this.txtthuclanh.Text = value.ToString("0,00.##");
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
        /// Same two-pass formatting with _flotieuchuan. tongcong_lotieuchuan writes this box, so
        /// its sum is reformatted here and then passed on through tongcong().
        /// </summary>
        private void txttongtien_lotieuchuan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_flotieuchuan == true)
                {
                    string sgt = txttongtien_lotieuchuan.Text;
                    if (string.IsNullOrEmpty(sgt))
                        return;
                    int viTriDauPhay = sgt.IndexOf('.');
                    string phanLeThapPhan;
                    if (viTriDauPhay == -1)
                    {
                        //Không có phân lẻ thập phân
                    }
                    else
                    {
                        if (viTriDauPhay == sgt.Length - 1 || sgt.Substring(viTriDauPhay + 1) == "0")
                            return;
                        phanLeThapPhan = sgt.Substring(viTriDauPhay + 1, 1);
                        if (!string.IsNullOrEmpty(phanLeThapPhan.Trim()))
                        {
                            //có phần lẻ thập phân 
                        }
                    }

                    double value = double.Parse(txttongtien_lotieuchuan.Text.Trim(new char[] { ',' }));
                    _flotieuchuan = false;
                    this.txttongtien_lotieuchuan.Text = value.ToString("0,00.##");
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
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote: "a'b"
        /// becomes "a''b". Convert.ToString turns a null object into an empty string, giving ''.
        /// </summary>
        private static string sql_chuoi(object giatri)
        {
            return Convert.ToString(giatri).Replace("'", "''");
        }

        /// <summary>
        /// Fills dgv_lotieuchuan with the current employee's menu lines where DONGIAMA is 0, dated
        /// within dtfrom..dtto, whose item is in the DANKHUNG_KYMOI list for the group in cmb_nhom.
        /// It then totals the grid. The lookup runs only for an employee with a xemnhom_khung row
        /// flagged aptieuchuan and chophepky.
        /// </summary>
        private void laylo_trongtieuchuan()
        {
            try
            {
                // The employee code comes from the first cell of the selected row. With no current
                // row this throws, and the catch below reports and logs it.
                string xem_nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + sql_chuoi(xem_nhanvien) + "'";
                DataTable tb = tv.Excute_Query(query);
                // Without a matching xemnhom_khung row the grid is not reloaded. The totals are
                // recomputed from whatever rows it already holds.
                if (tb.Rows.Count > 0)
                {
                    // An empty txttieuchuan_dankhung skips everything: the grid and both totals
                    // keep their previous values.
                    if (txttieuchuan_dankhung.Text != "")
                    {
                        double so_tieu_chuan = double.Parse(txttieuchuan_dankhung.Text.ToString());
                        // A positive count limits the lines by date order. Zero or negative loads
                        // all matching lines. A non-numeric text throws in the parse above.
                        if (so_tieu_chuan > 0)
                        {
                            string query1 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query1 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query1 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            // The dates are spliced in as yyyyMMdd, a form the server reads
                            // the same under any language setting.
                            // BETWEEN includes both ends.
                            query1 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sql_chuoi(xem_nhanvien) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd") + "' and '" + dtto.Value.ToString("yyyyMMdd") + "'";
                            // The IN subquery restricts items to the selected group's list;
                            // laylo_ngoaitieuchuan uses NOT IN for the complementary set.
                            query1 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sql_chuoi(cmb_nhom.SelectedValue) + "')";
                            DataTable tb_tieuchuan = tv.Excute_Query(query1);
                            // The raw box text is spliced after TOP. With "3", this returns the
                            // three earliest matching lines by NGAYDAT, while query1 returns all
                            // of them in no fixed order.
                            string query2 = "select top " + txttieuchuan_dankhung.Text + " CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sql_chuoi(xem_nhanvien) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd") + "' and '" + dtto.Value.ToString("yyyyMMdd") + "'";
                            query2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sql_chuoi(cmb_nhom.SelectedValue) + "') order by db.NGAYDAT asc";
                            DataTable tb_tieuchuan1 = tv.Excute_Query(query2);
                            // The full set and the first-N set are passed to tv.CompareTables, and
                            // its result becomes the grid.
                            dgv_lotieuchuan.DataSource = tv.CompareTables(tb_tieuchuan, tb_tieuchuan1);
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                        else
                        {
                            // Without a positive count, every matching line is shown, oldest
                            // first.
                            string query2 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sql_chuoi(xem_nhanvien) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd") + "' and '" + dtto.Value.ToString("yyyyMMdd") + "'";
                            query2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sql_chuoi(cmb_nhom.SelectedValue) + "') order by db.NGAYDAT asc";
                            DataTable tb_tieuchuan2 = tv.Excute_Query(query2);
                            dgv_lotieuchuan.DataSource = tb_tieuchuan2;
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                    }
                }
                else
                {
                    // The summing step runs on this path too, so the totals track the grid as it
                    // currently stands.
                    tinhsoluong_thanhtien_trongtieuchuan();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy danh sách menu do nhân viên này ký !");
                // The message is both shown and passed to tv.ErrorLog.
                tv.ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Totals dgv_lotieuchuan into txtsltrongtieuchuan (quantity, cell 6) and
        /// txtthanhtien_trongtieuchuan (amount, cell 7). The indices match the [SL] and [Thành
        /// Tiền] positions in the select lists above, so reordering those columns breaks the
        /// totals.
        /// </summary>
        private void tinhsoluong_thanhtien_trongtieuchuan()
        {
            try
            {
                // An empty grid takes the else branch and writes "0" into both boxes.
                int songaylam = dgv_lotieuchuan.Rows.Count;
                double sl = 0;
                double ttc = 0;
                if (songaylam > 0)
                {
                    for (int i = 0; i < songaylam; i++)
                    {
                        // A NULL or missing cell throws here. The catch shows a message, and the
                        // boxes keep the running totals reached so far.
                        sl += double.Parse(dgv_lotieuchuan.Rows[i].Cells[6].Value.ToString());
                        // The boxes are rewritten on every row, not once after the loop. Rows with
                        // SL 2 and 1 and amounts 50000 and 30000 give "2"/"50000", then
                        // "3"/"80000". Each amount write fires tongcong_lotieuchuan, so the final
                        // write carries the full total.
                        txtsltrongtieuchuan.Text = sl.ToString();
                        ttc += double.Parse(dgv_lotieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_trongtieuchuan.Text = ttc.ToString();
                    }
                }
                else
                {
                    // Writing "0" also raises TextChanged, so the combined total is refreshed for
                    // an empty grid.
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
        /// Fills dgv_ngoaitieuchuan with the same employee's zero-priced lines in the date range
        /// whose item is not in the selected group's list, then totals them. No row limit or
        /// ordering is applied.
        /// </summary>
        private void laylo_ngoaitieuchuan()
        {
            try
            {
                string xem_nhanvien = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string query = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + sql_chuoi(xem_nhanvien) + "'";
                DataTable tb = tv.Excute_Query(query);
                string query1 = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + sql_chuoi(xem_nhanvien) + "'";
                DataTable tb1 = tv.Excute_Query(query1);
                // Both lookups use the same query text, so this branch is taken exactly when the
                // employee has a matching xemnhom_khung row.
                if (tb.Rows.Count > 0 || tb1.Rows.Count>0)
                {
                    string query2 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                    query2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                    query2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                    query2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + sql_chuoi(xem_nhanvien) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd") + "' and '" + dtto.Value.ToString("yyyyMMdd") + "'";
                    // NOT IN mirrors the IN filter of laylo_trongtieuchuan, so each line lands in
                    // at most one of the two grids.
                    query2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA NOT IN (select MENU from DANKHUNG_KYMOI where NHOM='" + sql_chuoi(cmb_nhom.SelectedValue) + "')";
                    DataTable tb_ngoaitieuchuan = tv.Excute_Query(query2);
                    dgv_ngoaitieuchuan.DataSource = tb_ngoaitieuchuan;
                    tinhsoluong_thanhtien_ngoaitieuchuan();
                }
                else
                {
                    // Without a matching row the grid is left as it was and only recounted.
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
        /// Mirror of tinhsoluong_thanhtien_trongtieuchuan for dgv_ngoaitieuchuan. Cells 6 and 7 are
        /// [SL] and [Thành Tiền], summed into txtslngoaitieuchuan and txtthanhtien_ngoaitieuchuan.
        /// An empty grid writes "0" to both.
        /// </summary>
        private void tinhsoluong_thanhtien_ngoaitieuchuan()
        {
            try
            {
                int songaylam = dgv_ngoaitieuchuan.Rows.Count;
                double sl = 0;
                double ttc = 0;
                if (songaylam > 0)
                {
                    for (int i = 0; i < songaylam; i++)
                    {
                        // Each amount written below raises
                        // txtthanhtien_ngoaitieuchuan_TextChanged, which re-adds the combined
                        // total.
                        sl += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[6].Value.ToString());
                        txtslngoaitieuchuan.Text = sl.ToString();
                        ttc += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_ngoaitieuchuan.Text = ttc.ToString();
                    }
                }
                else
                {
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
        /// Adds the in-list and out-of-list amounts and writes the sum to txttongtien_lotieuchuan.
        /// For example, 80000 + 20000 is written as "100000", which that box's handler reformats to
        /// "100,000" before calling tongcong().
        /// </summary>
        private void tongcong_lotieuchuan()
        {
            // While either amount box is empty, the sum is not updated and the previous value
            // stays.
            if (txtthanhtien_trongtieuchuan.Text != "" && txtthanhtien_ngoaitieuchuan.Text != "")
            {
                try
                {
                    // The amounts were written with double.ToString in the same culture, so they
                    // parse back. Text typed by hand that is not a number ends in the catch.
                    double a = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                    double b = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                    double ql = 0;
                    ql += a + b;
                    txttongtien_lotieuchuan.Text = ql.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi cộng tiền lố tiêu chuẩn !");
                }
            }
        }

        /// <summary>
        /// Fires on every per-row write during summing as well as on the final value.
        /// </summary>
        private void txtthanhtien_trongtieuchuan_TextChanged(object sender, EventArgs e)
        {
            tongcong_lotieuchuan();
        }

        /// <summary>
        /// Same trigger as the in-list amount box; whichever box changes last determines the sum
        /// shown.
        /// </summary>
        private void txtthanhtien_ngoaitieuchuan_TextChanged(object sender, EventArgs e)
        {
            tongcong_lotieuchuan();
        }

        /// <summary>
        /// Passes dgv_lotieuchuan and the dialog's dgv_view to tv.CopyAll, then shows the dialog.
        /// </summary>
        private void btnlotrongtieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_trongtieuchuan frm = new frmxem_trongtieuchuan();
            tv.CopyAll(dgv_lotieuchuan, frm.dgv_view);
            // ShowDialog is modal, so this handler does not return until the dialog is closed.
            frm.ShowDialog();
        }

        /// <summary>
        /// Same as the in-list button, for dgv_ngoaitieuchuan and frmxem_ngoaitieuchuan.
        /// </summary>
        private void btnlongoaitieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_ngoaitieuchuan frm = new frmxem_ngoaitieuchuan();
            tv.CopyAll(dgv_ngoaitieuchuan, frm.dgv_view);
            frm.ShowDialog();
        }

        /// <summary>
        /// Any change to the start date, including one set from code, calls
        /// xoatext_thaydoinhanvien().
        /// </summary>
        private void dtfrom_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }

        /// <summary>
        /// The end date triggers the same call, so moving either end of the range calls
        /// xoatext_thaydoinhanvien().
        /// </summary>
        private void dtto_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }
    }
}
