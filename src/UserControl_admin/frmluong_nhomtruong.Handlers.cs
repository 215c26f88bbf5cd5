/*
 * Formats the form's money text boxes with digit grouping as they are typed, and passes each
 * change on to a follow-up calculation. It also loads the selected employee's signed menu items
 * for a date range into two grids, sums their quantities and amounts, and adds the two amounts
 * into one figure. Each formatting handler flips its own bool field, so that its own rewrite of
 * Text, which raises TextChanged again, only moves the caret. The loaders read the current row of
 * dgv_nhanvien, query through tv, bind a grid and call a summing method. The sums land in boxes
 * whose TextChanged handlers call tongcong_lotieuchuan, and changing either date resets
 * everything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Globalization;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_nhomtruong : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Reformats the typed amount in place. _fmucluong is true for a user edit: the text is
        /// parsed and written back grouped, with the flag cleared first so that the TextChanged
        /// raised by that write takes the else branch. That branch re-arms the flag and moves the
        /// caret to the end. Unlike most of the other amount boxes, nothing is recalculated
        /// afterwards.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fmucluong)
                {
                    string textNumber = txtmucluong.Text;
                    // Empty text is left alone so the box can be cleared, and the flag stays true.
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        // Text ending in '.' or with exactly "0" after it is left as typed, so
                        // decimals can still be entered. Example: "1,234." and "1,234.0" wait, but
                        // typing one more 0 gives "1,234.00", which parses to 1234 and becomes
                        // "1,234".
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    // Trim(',') strips commas only at the two ends. Inner group separators are
                    // left to Double.Parse, which reads them by the current culture. If it throws,
                    // the flag is still true, so the next keystroke tries again.
                    Double d = Double.Parse(txtmucluong.Text.Trim(','));
                    // Must be cleared before the write below, because that write re-enters this
                    // handler through TextChanged.
                    _fmucluong = false;
                    // Groups the integer part and keeps at most two decimals, rounding and
                    // dropping trailing zeros. With ',' grouping and '.' as the decimal point,
                    // 1234.567 becomes "1,234.57" and 1234.5 becomes "1,234.5".
                    txtmucluong.Text = d.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    // Runs in the nested call from the rewrite. Assigning Text puts the caret at
                    // the start, so it is moved back to the end for further typing.
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // Non-numeric input only shows the message; the text stays as typed.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        /// <summary>
        /// Same flag-guarded reformat as txtmucluong_TextChanged, using _fphucapchung, followed by
        /// thanhtien().
        /// </summary>
        private void txtphucapchung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapchung)
                {
                    string textNumber = txtphucapchung.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtphucapchung.Text.Trim(','));
                    _fphucapchung = false;
                    txtphucapchung.Text = d.ToString("0,00.##");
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
            // This runs on every path except the early returns for empty text or a trailing point,
            // including after an error. When
            // the text was reformatted, it runs once in the nested call and again here.
            thanhtien();
        }
        /// <summary>
        /// Same reformat, guarded by _ftienluong. It ends in thanhtien() like the allowance box, so
        /// editing either box triggers the same recalculation.
        /// </summary>
        private void txttienluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienluong)
                {
                    string textNumber = txttienluong.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txttienluong.Text.Trim(','));
                    _ftienluong = false;
                    txttienluong.Text = d.ToString("0,00.##");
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
            // Reached after a parse error as well, so the recalculation still runs on the unparsed
            // text.
            thanhtien();
        }
        /// <summary>
        /// Same reformat with _fphucapkhac, then thanhtien().
        /// </summary>
        private void txtphucapkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapkhac)
                {
                    string textNumber = txtphucapkhac.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtphucapkhac.Text.Trim(','));
                    _fphucapkhac = false;
                    txtphucapkhac.Text = d.ToString("0,00.##");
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
        /// Guarded by _ftienthuong, whose name differs from the box. Each box needs a flag of its
        /// own, or one box's rewrite would flip another's toggle and skip a user edit.
        /// </summary>
        private void txtthuongkhung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienthuong)
                {
                    string textNumber = txtthuongkhung.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtthuongkhung.Text.Trim(','));
                    _ftienthuong = false;
                    txtthuongkhung.Text = d.ToString("0,00.##");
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
        /// Same reformat with _fthanhtien, but this one calls tongcong() instead of thanhtien(), as
        /// do the five handlers after it.
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthanhtien)
                {
                    string textNumber = txtthanhtien.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtthanhtien.Text.Trim(','));
                    _fthanhtien = false;
                    txtthanhtien.Text = d.ToString("0,00.##");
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
            tongcong();
        }
        /// <summary>
        /// Same reformat with _ftienphat, then tongcong().
        /// </summary>
        private void txttienphat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienphat)
                {
                    string textNumber = txttienphat.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txttienphat.Text.Trim(','));
                    _ftienphat = false;
                    txttienphat.Text = d.ToString("0,00.##");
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
        /// Same reformat with _ftruno, then tongcong().
        /// </summary>
        private void txttruno_TextChanged(object sender, EventArgs e)
        {

            try
            {
                if (_ftruno)
                {
                    string textNumber = txttruno.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txttruno.Text.Trim(','));
                    _ftruno = false;
                    txttruno.Text = d.ToString("0,00.##");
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
        /// Same reformat with _fdungcu, then tongcong().
        /// </summary>
        private void txtdungcu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdungcu)
                {
                    string textNumber = txtdungcu.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtdungcu.Text.Trim(','));
                    _fdungcu = false;
                    txtdungcu.Text = d.ToString("0,00.##");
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
        /// Same reformat with _fdongphuc, then tongcong().
        /// </summary>
        private void txtdongphuc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdongphuc)
                {
                    string textNumber = txtdongphuc.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtdongphuc.Text.Trim(','));
                    _fdongphuc = false;
                    txtdongphuc.Text = d.ToString("0,00.##");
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
        /// Guarded by _ftienquy; like the previous four, it calls tongcong() afterwards.
        /// </summary>
        private void txtdongquy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienquy)
                {
                    string textNumber = txtdongquy.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtdongquy.Text.Trim(','));
                    _ftienquy = false;
                    txtdongquy.Text = d.ToString("0,00.##");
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
        /// Same reformat with _ftongcong, then thuclanh().
        /// </summary>
        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongcong)
                {
                    string textNumber = txttongcong.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txttongcong.Text.Trim(','));
                    _ftongcong = false;
                    txttongcong.Text = d.ToString("0,00.##");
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
        /// Same reformat with _ftongdoanhthu, then tinhdoanhthu_tru_phantram().
        /// </summary>
        private void txttongdoanhthu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongdoanhthu)
                {
                    string textNumber = txttongdoanhthu.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txttongdoanhthu.Text.Trim(','));
                    _ftongdoanhthu = false;
                    txttongdoanhthu.Text = d.ToString("0,00.##");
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
        /// Same reformat with _fdoanhthuconlai, then tinhmucluong().
        /// </summary>
        private void txtdoanhthuconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdoanhthuconlai)
                {
                    string textNumber = txtdoanhthuconlai.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtdoanhthuconlai.Text.Trim(','));
                    _fdoanhthuconlai = false;
                    txtdoanhthuconlai.Text = d.ToString("0,00.##");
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
            tinhmucluong();
        }
        /// <summary>
        /// Formats only; no calculation follows, so editing this box changes no other field.
        /// </summary>
        private void txtthuclanh_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuclanh)
                {
                    string textNumber = txtthuclanh.Text;
                    if (string.IsNullOrEmpty(textNumber)) return;
                    int viTriDauCham = textNumber.IndexOf('.');
                    if (viTriDauCham != -1)
                    {
                        if (viTriDauCham == textNumber.Length - 1 || textNumber.Substring(viTriDauCham + 1) == "0") return;

                        string soSauDauCham = textNumber.Substring(viTriDauCham + 1, 1);
                    }
                    Double d = Double.Parse(txtthuclanh.Text.Trim(','));
                    _fthuclanh = false;
                    txtthuclanh.Text = d.ToString("0,00.##");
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
        /// Doubles each single quote so that a value can sit between quotes in the SQL text built
        /// below. Example: O'Ha becomes O''Ha. A null value yields an empty string, because
        /// Convert.ToString returns "" for null.
        /// </summary>
        private string chuoisql(object giatri)
        {
            return Convert.ToString(giatri).Replace("'", "''");
        }
        /// <summary>
        /// Fills dgv_lotieuchuan with the employee's in-group items for the date range, then
        /// refreshes the in-standard totals. Errors, including having no current employee row, show
        /// a message and go to tv.ErrorLog.
        /// </summary>
        private void laylo_trongtieuchuan()
        {
            try
            {
                // CurrentRow is null when dgv_nhanvien has no selection; the resulting exception
                // lands in the catch below.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                // Proceeds only when xemnhom_khung has a row for this employee with both
                // aptieuchuan and chophepky set to 'True'.
                string sql = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='"+chuoisql(manv)+"'";
                DataTable dt = tv.Excute_Query(sql);
                if(dt.Rows.Count > 0)
                {
                    // With an empty standard box, neither the grid nor the totals are touched.
                    if (txttieuchuan_dankhung.Text != "")
                    {
                        // Parsed by the current culture, so grouped text such as "1,000" depends
                        // on its separators.
                        double tieuchuan = double.Parse(txttieuchuan_dankhung.Text.ToString());
                        if (tieuchuan > 0)
                        {
                            // Full list: every item this employee signed, dated within the chosen
                            // range, with DONGIAMA 0 and a menu listed in DANKHUNG_KYMOI for the
                            // selected group.
                            string sql1 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            sql1 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            sql1 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            // BETWEEN includes both ends. The dates go in as yyyyMMdd text, which
                            // the server reads the same way in any language setting, and
                            // converts back to dates.
                            sql1 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoisql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                            sql1 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "')";
                            DataTable tbl = tv.Excute_Query(sql1);

                            // Same filter, but only the first tieuchuan rows. Invariant formatting
                            // keeps the count free of culture separators; for example, 5 gives
                            // "top 5".
                            string sql2 = "select top " + tieuchuan.ToString(CultureInfo.InvariantCulture) + " CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            sql2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            sql2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            sql2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoisql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                            // Ascending NGAYDAT makes the TOP rows the earliest ones.
                            sql2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "') order by db.NGAYDAT asc";
                            DataTable tbl2 = tv.Excute_Query(sql2);

                            // The grid shows whatever tv.CompareTables returns for the full list
                            // and the earliest-N list. The totals assume columns 6 and 7 keep the
                            // SL and amount positions.
                            dgv_lotieuchuan.DataSource = tv.CompareTables(tbl, tbl2);
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                        else
                        {
                            // A standard of zero or less removes the cut-off: all matching rows
                            // are shown, oldest first.
                            string sql2 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            sql2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            sql2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            sql2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoisql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                            sql2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "') order by db.NGAYDAT asc";
                            DataTable dt2 = tv.Excute_Query(sql2);
                            dgv_lotieuchuan.DataSource = dt2;
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                    }
                }
                else
                {
                    // For an ineligible employee, the totals are recomputed from whatever the grid
                    // already holds.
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
        /// Sums the SL and amount columns of dgv_lotieuchuan into the two in-standard boxes.
        /// </summary>
        private void tinhsoluong_thanhtien_trongtieuchuan()
        {
            try
            {
                int rows = dgv_lotieuchuan.Rows.Count;
                Double soluong = 0;
                Double tien = 0;
                if (rows > 0)
                {
                    // Both boxes are rewritten on each pass, so the final pass leaves the full
                    // totals. Each write to the amount box also runs tongcong_lotieuchuan through
                    // its TextChanged handler.
                    for (int i = 0; i < rows; i++)
                    {
                        // Index 6 is [SL] and 7 is [Thành Tiền] in the query's column order.
                        // Example: rows with SL 2 and 3 and amounts 100 and 150 give "5" and
                        // "250".
                        soluong += Double.Parse(dgv_lotieuchuan.Rows[i].Cells[6].Value.ToString());
                        txtsltrongtieuchuan.Text = soluong.ToString();

                        tien += Double.Parse(dgv_lotieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_trongtieuchuan.Text = tien.ToString();
                    }
                }
                else
                {
                    // With no rows, both boxes are set to "0" explicitly, since the loop would
                    // leave their old values.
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
        /// Counterpart for items outside the group's menu list, filling dgv_ngoaitieuchuan. It uses
        /// the same eligibility check, and errors are handled the same way.
        /// </summary>
        private void laylo_ngoaitieuchuan()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + chuoisql(manv) + "'";
                DataTable dt = tv.Excute_Query(sql);

                string sql1 = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + chuoisql(manv) + "'";
                DataTable dt1 = tv.Excute_Query(sql1);
                // Either result having rows selects the query branch; otherwise only the totals
                // are recomputed.
                if (dt.Rows.Count > 0 || dt1.Rows.Count > 0)
                {
                    string sql2 = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                    sql2 += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                    sql2 += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                    sql2 += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoisql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                    // NOT IN picks the signed items whose menu is not listed for the selected
                    // group. There is no TOP limit or ordering here.
                    sql2 += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA NOT IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoisql(cmb_nhom.SelectedValue) + "')";
                    DataTable dt2 = tv.Excute_Query(sql2);
                    dgv_ngoaitieuchuan.DataSource = dt2;
                    tinhsoluong_thanhtien_ngoaitieuchuan();
                }
                else
                {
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
        /// Same summation as the in-standard version, over dgv_ngoaitieuchuan and into the
        /// out-of-standard boxes.
        /// </summary>
        private void tinhsoluong_thanhtien_ngoaitieuchuan()
        {
            try
            {
                int rows = dgv_ngoaitieuchuan.Rows.Count;
                Double soluong = 0;
                Double tien = 0;
                if (rows > 0)
                {
                    for (int i = 0; i < rows; i++)
                    {
                        // Relies on the same column layout: 6 is quantity and 7 is amount.
                        soluong += Double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[6].Value.ToString());
                        txtslngoaitieuchuan.Text = soluong.ToString();

                        tien += Double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_ngoaitieuchuan.Text = tien.ToString();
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
        /// Adds the two amount boxes into txttongtien_lotieuchuan. Example: 250 and 120 give "370".
        /// If either box is empty, the total keeps its previous value.
        /// </summary>
        private void tongcong_lotieuchuan()
        {
            if (txtthanhtien_trongtieuchuan.Text != "" && txtthanhtien_ngoaitieuchuan.Text != "")
            {
                try
                {
                    // Both are parsed by the current culture. A parse error shows a message and
                    // leaves the total unchanged.
                    Double tien_trong = Double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                    Double tien_ngoai = Double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                    Double result = 0;
                    result += tien_trong + tien_ngoai;
                    txttongtien_lotieuchuan.Text = result.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi cộng tiền lố tiêu chuẩn !");
                }
            }
        }
        /// <summary>
        /// Any change to either amount box recomputes the combined total, including each step of
        /// the summing loops.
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
        /// Copies the in-standard grid into a new viewer form through tv.CopyAll and blocks until
        /// that dialog is closed.
        /// </summary>
        private void btnlotrongtieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_trongtieuchuan frm = new frmxem_trongtieuchuan();
            tv.CopyAll(dgv_lotieuchuan, frm.dgv_view);
            frm.ShowDialog();
        }
        /// <summary>
        /// Same for the out-of-standard grid.
        /// </summary>
        private void btnlongoaitieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_ngoaitieuchuan frm = new frmxem_ngoaitieuchuan();
            tv.CopyAll(dgv_ngoaitieuchuan, frm.dgv_view);
            frm.ShowDialog();
        }
        /// <summary>
        /// A new start date makes every computed figure stale, so all of them are cleared.
        /// </summary>
        private void dtfrom_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }
        private void dtto_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }
        /// <summary>
        /// Resets all figures to "0" and unbinds both grids. Each write raises that box's
        /// TextChanged, so the amount boxes run their reformat and follow-up calculations while
        /// being zeroed.
        /// </summary>
        private void xoatext_thaydoinhanvien()
        {
            txtmucluong.Text = "0";
            txtngaycong.Text = "0";
            txtnghitinhluong.Text = "0";
            txtnghikhongluong.Text = "0";
            txttongcong.Text = "0";
            txttienluong.Text = "0";
            txtphucapchung.Text = "0";
            txtphucapkhac.Text = "0";
            txtthuongkhung.Text = "0";
            txtthuongkhac.Text = "0";
            txtthanhtien.Text = "0";
            txttienphat.Text = "0";
            txtdungcu.Text = "0";
            txtdongquy.Text = "0";
            txttruno.Text = "0";
            txtdongphuc.Text = "0";
            txttieuchuan_dankhung.Text = "0";
            txtsltrongtieuchuan.Text = "0";
            // These two writes also run tongcong_lotieuchuan before the combined total is set to
            // "0" explicitly below.
            txtthanhtien_trongtieuchuan.Text = "0";
            txtslngoaitieuchuan.Text = "0";
            txtthanhtien_ngoaitieuchuan.Text = "0";
            txttongtien_lotieuchuan.Text = "0";
            txttientip.Text = "0";
            txtthuclanh.Text = "0";
            // Unbinding empties both grids, so later summing passes see no rows and write "0".
            dgv_lotieuchuan.DataSource = null;
            dgv_ngoaitieuchuan.DataSource = null;
        }


    }
}
