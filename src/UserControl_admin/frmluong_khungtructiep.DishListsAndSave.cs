/*
 * Builds a per-employee statement of dishes the employee signed for over a date range and saves it
 * as one payroll row. Signed order lines with DONGIAMA = 0 are split by whether the dish belongs
 * to the menu set of the group chosen in cmb_nhom. Each split is bound to its own grid, and its
 * quantity and amount columns are summed into text boxes. Changes to the two amount boxes keep a
 * combined total current, and btnluu_Click reads all these boxes plus the salary fields into one
 * insert. The grids must be loaded before saving, because the save parses the amount boxes they
 * fill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_khungtructiep : OfficeForm
    {
        /// <summary>
        /// Doubles every single quote so the value fits inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; a null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string chuoi_sql(object giatri)
        {
            return Convert.ToString(giatri).Replace("'", "''");
        }

        /// <summary>
        /// Fills dgv_lotieuchuan with in-set dishes only for an employee flagged in xemnhom_khung
        /// with both aptieuchuan and chophepky set to 'True'. Its totals come from
        /// tinhsoluong_thanhtien_trongtieuchuan.
        /// </summary>
        private void laylo_trongtieuchuan()
        {
            try
            {
                // With no current row in dgv_nhanvien this throws, and the catch below shows the
                // message and logs it.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + chuoi_sql(manv) + "'";
                DataTable tb = tv.Excute_Query(sql);
                // When the employee is not flagged, the grid keeps its previous DataSource and
                // only the totals are recomputed from it.
                if (tb.Rows.Count > 0)
                {
                    // A blank threshold box skips both the query and the recount, so the totals
                    // boxes keep their old values.
                    if (txttieuchuan_dankhung.Text != "")
                    {
                        // Non-numeric text throws FormatException here, which ends in the catch's
                        // message box and log entry.
                        double songuoi_totlo = double.Parse(txttieuchuan_dankhung.Text.ToString());
                        // A positive threshold routes the full in-set list and its first N rows
                        // through CompareTables. Zero or negative binds the full list unchanged.
                        if (songuoi_totlo > 0)
                        {
                            //lấy bảng đúng tiêu chuẩn món
                            string query_tcm = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            // Column order matters to the summing methods: index 6 is SL
                            // (quantity) and index 7 is Thành Tiền (price times quantity).
                            query_tcm += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query_tcm += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query_tcm += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoi_sql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            // ct.DONGIAMA=0 limits the result to lines with a zero recorded price,
                            // and the IN subquery keeps only dishes listed for the selected group.
                            query_tcm += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoi_sql(cmb_nhom.SelectedValue) + "')";
                            DataTable tb_tcm = tv.Excute_Query(query_tcm);
                            //lấy bảng lố tiêu chuẩn
                            long soluong_top = Convert.ToInt64(Math.Floor(songuoi_totlo));
                            string query_top = "select top " + soluong_top.ToString(System.Globalization.CultureInfo.InvariantCulture) + " CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query_top += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query_top += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query_top += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoi_sql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                            query_top += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoi_sql(cmb_nhom.SelectedValue) + "')";
                            query_top += " order by db.NGAYDAT asc";
                            DataTable tb_lotop = tv.Excute_Query(query_top);
                            //lấy bảng lố tiêu chuẩn trả vào
                            dgv_lotieuchuan.DataSource = tv.CompareTables(tb_tcm, tb_lotop);
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                        else
                        {
                            string query_top = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                            query_top += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                            query_top += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                            query_top += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoi_sql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                            query_top += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoi_sql(cmb_nhom.SelectedValue) + "')";
                            query_top += " order by db.NGAYDAT asc";
                            DataTable tb_lotop = tv.Excute_Query(query_top);
                            dgv_lotieuchuan.DataSource = tb_lotop;
                            tinhsoluong_thanhtien_trongtieuchuan();
                        }
                    }
                }
                else
                {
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
        /// Walks every row of dgv_lotieuchuan and adds up quantity (cell 6) and amount (cell 7).
        /// For example, rows with SL 2 and 3 and amounts 100 and 150 give 5 and 250.
        /// </summary>
        private void tinhsoluong_thanhtien_trongtieuchuan()
        {
            try
            {
                int c = dgv_lotieuchuan.Rows.Count;
                double s = 0;
                double t = 0;
                if (c > 0)
                {
                    for (int i = 0; i < c; i++)
                    {
                        s += double.Parse(dgv_lotieuchuan.Rows[i].Cells[6].Value.ToString());
                        // Both boxes are rewritten on every pass, so each row fires the amount
                        // box's TextChanged, and the combined total is recomputed once per row.
                        txtsltrongtieuchuan.Text = s.ToString();
                        t += double.Parse(dgv_lotieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_trongtieuchuan.Text = t.ToString();
                    }
                }
                else
                {
                    // An empty grid writes literal zeros, which keeps the later double.Parse calls
                    // in tongcong_lotieuchuan and btnluu_Click from failing on blank text.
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
        /// Same employee check as the in-set list. It loads the signed zero-price lines whose dish
        /// is NOT in the selected group's menu set, with no row limit.
        /// </summary>
        private void laylo_ngoaitieuchuan()
        {
            try
            {
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string sql = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + chuoi_sql(manv) + "'";
                DataTable tb = tv.Excute_Query(sql);
                string sql_reset = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + chuoi_sql(manv) + "'";
                DataTable tb_reset = tv.Excute_Query(sql_reset);
                // If neither check finds the employee, the grid is left as it was and only its
                // totals are recounted.
                if (tb.Rows.Count > 0 || tb_reset.Rows.Count > 0)
                {
                    //bảng lố ngoài tiêu chuẩn
                    string query_tcm = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                    query_tcm += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                    query_tcm += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                    query_tcm += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + chuoi_sql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("MM/dd/yyyy HH:mm:ss") + "' and '" + dtto.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    query_tcm += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA NOT IN (select MENU from DANKHUNG_KYMOI where NHOM='" + chuoi_sql(cmb_nhom.SelectedValue) + "')";
                    DataTable tb_loout = tv.Excute_Query(query_tcm);
                    dgv_ngoaitieuchuan.DataSource = tb_loout;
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
        /// Mirror of the in-set summing for dgv_ngoaitieuchuan, using the same column indexes 6 and
        /// 7. An empty grid yields zeros.
        /// </summary>
        private void tinhsoluong_thanhtien_ngoaitieuchuan()
        {
            try
            {
                int d = dgv_ngoaitieuchuan.Rows.Count;
                double s = 0;
                double t = 0;
                if (d > 0)
                {
                    for (int j = 0; j < d; j++)
                    {
                        s += double.Parse(dgv_ngoaitieuchuan.Rows[j].Cells[6].Value.ToString());
                        // Updated per row like the in-set version, so the total handler runs once
                        // for each row.
                        txtslngoaitieuchuan.Text = s.ToString();
                        t += double.Parse(dgv_ngoaitieuchuan.Rows[j].Cells[7].Value.ToString());
                        txtthanhtien_ngoaitieuchuan.Text = t.ToString();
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
        /// Recomputes the overall over-limit total only when both amount boxes are non-blank, e.g.
        /// 250 in-set plus 400 outside gives 650. Otherwise the total box is left untouched.
        /// </summary>
        private void tongcong_lotieuchuan()
        {
            if (txtthanhtien_trongtieuchuan.Text != "" && txtthanhtien_ngoaitieuchuan.Text != "")
            {
                try
                {
                    double slanonggiadung = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                    double slkhonggiadung = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());

                    double tongcong = 0;
                    tongcong = slanonggiadung + slkhonggiadung;

                    txttongtien_lotieuchuan.Text = tongcong.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi cộng tiền lố tiêu chuẩn !");
                }
            }
        }
        /// <summary>
        /// Either amount box changing, including every per-row write during summing, refreshes the
        /// combined total.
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
        /// Passes the in-set grid and the dialog's dgv_view to tv.CopyAll and then shows the dialog
        /// modally, so this form waits until it closes.
        /// </summary>
        private void btnlotrongtieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_trongtieuchuan frm_tcm = new frmxem_trongtieuchuan();
            tv.CopyAll(dgv_lotieuchuan, frm_tcm.dgv_view);
            frm_tcm.ShowDialog();
        }

        private void btnlongoaitieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_ngoaitieuchuan frm_ntcm = new frmxem_ngoaitieuchuan();
            tv.CopyAll(dgv_ngoaitieuchuan, frm_ntcm.dgv_view);
            frm_ntcm.ShowDialog();
        }

        /// <summary>
        /// Changing either date bound runs xoatext_thaydoinhanvien, the same routine both date
        /// pickers share.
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
        /// Returns the literal "ok" when all checks pass. Otherwise it returns the collected
        /// messages, each starting with a newline, and btnluu_Click tests for exactly "ok".
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string str = "";
            // A blank work-day field passes this check. It is only rejected when it holds a number
            // of zero or less. Non-numeric text is rejected the same way.
            if (txtngaycong.Text != "")
            {
                double soluong;
                if (!double.TryParse(txtngaycong.Text.ToString(), out soluong) || soluong <= 0)
                {
                    str += "\n Kiểm tra lại ngày công của nhân viên này !";
                }
            }
            // The employee counts as chosen only if lb_manv.Text matches an existing manv row, so
            // a blank or stale label fails this check.
            string query_kt = "select manv from nhanvien where manv='" + chuoi_sql(lb_manv.Text) + "'";
            DataTable dt = tv.Excute_Query(query_kt);
            if (!(dt.Rows.Count > 0))
            {
                str += "\n Chọn nhân viên trước !";
            }
            if (str.Length > 0)
            {
                return str;
            }
            else
            {
                return "ok";
            }
        }

        /// <summary>
        /// Validates first and then parses every money box. Any blank or non-numeric box throws
        /// before the insert runs, so nothing is saved and the error is shown and logged.
        /// </summary>
        private void btnluu_Click(object sender, EventArgs e)
        {
            string ok = kiemtra_giatrinhap();
            if (ok != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + ok, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    string songaydinhmuc = txtsongayquydinh.Text;
                    // Trim(',') strips commas only at the ends, e.g. "1,500," becomes "1,500".
                    // Inner group separators are left for double.Parse, which accepts thousands
                    // separators in the current culture.
                    string mucluong_dinhmuc= txtmucluong.Text; double songaydinhmuc_muccoban = double.Parse(mucluong_dinhmuc.Trim(new char[] { ',' }));
                    string ngaycong = txtngaycong.Text;
                    string nghitinhluong = txtnghitinhluong.Text;
                    string nghikhongluong = txtnghikhongluong.Text;
                    string tongngaycong = txttongngaycong.Text;
                    string tienluong_text = txttienluong.Text; double tienluong_db = double.Parse(tienluong_text.Trim(new char[] { ',' }));
                    string phucapchung = txtphucapchung.Text; double phc = double.Parse(phucapchung.Trim(new char[] { ',' }));
                    string phucapkhac_text = txtphucapkhac.Text; double phucapkhac = double.Parse(phucapkhac_text.Trim(new char[] { ',' }));
                    string thuongkhung_text = txtthuongkhung.Text; double thuongkhung = double.Parse(thuongkhung_text.Trim(new char[] { ',' }));
                    string thuongkhac_text = txtthuongkhac.Text; double thuongkhac = double.Parse(thuongkhac_text.Trim(new char[] { ',' }));
                    string thanhtien_text = txtthanhtien.Text; double thanhtien = double.Parse(thanhtien_text.Trim(new char[] { ',' }));
                    string tienphat_text = txttienphat.Text; double tienphat = double.Parse(tienphat_text.Trim(new char[] { ',' }));
                    string dungcu_text = txtdungcu.Text; double dungcu = double.Parse(dungcu_text.Trim(new char[] { ',' }));
                    string dongquy_text = txtdongquy.Text; double dongquy = double.Parse(dongquy_text.Trim(new char[] { ',' }));
                    string truno_text = txttruno.Text; double truno = double.Parse(truno_text.Trim(new char[] { ',' }));
                    string dongphuc_text = txtdongphuc.Text; double dongphuc = double.Parse(dongphuc_text.Trim(new char[] { ',' }));
                    string tongcong_text = txttongcong.Text; double tongcong = double.Parse(tongcong_text.Trim(new char[] { ',' }));
                    //lấy số lượng trong tiêu chuẩn
                    double lotrongtieuchuan = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                    //lấy số lượng ngoài tiêu chuẩn
                    double longoaitieuchuan = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                    //lấy số lượng tổng cộng lố tiêu chuẩn
                    double tonglotieuchuan = double.Parse(txttongtien_lotieuchuan.Text.ToString());
                    //lấy tiền tip
                    string tiptext = txttientip.Text;
                    //lấy giá trị thực lãnh
                    string thuclanh_text = txtthuclanh.Text;
                    double thuclanh = double.Parse(thuclanh_text.Trim(new char[] { ',' }));
                    //lưu bảng lương
                    string query = "insert into bangluong(nhanvien,tungay,denngay,ngaylap,ngay_ky,mucluong,ngaycong,nghitinhluong,nghikhongluong,";
                    query += " tongngaycong,tienluong,phucapchung,phucaprieng,thuong,thuongkhac,thanhtien,tienphat,dungcu,dongquy,tientruno,dongphuc,";
                    query += " tongcong,lotrongtieuchuan,longoaitieuchuan,tonglotieuchuan,tientip,thuclanh,hethong)";
                    // Dates are written as MM/dd/yyyy text, and hethong receives the current time
                    // with seconds.
                    query += " values(N'" + chuoi_sql(lb_manv.Text) + "',N'" + dtfrom.Value.ToString("MM/dd/yyyy") + "',N'" + dtto.Value.ToString("MM/dd/yyyy") + "',";
                    query += " N'" + DateTime.Now.ToString("MM/dd/yyyy") + "',N'" + chuoi_sql(songaydinhmuc) + "',N'" + songaydinhmuc_muccoban.ToString() + "',N'" + chuoi_sql(ngaycong) + "',N'" + chuoi_sql(nghitinhluong) + "',";
                    query += " N'" + chuoi_sql(nghikhongluong) + "',N'" + chuoi_sql(tongngaycong) + "',N'" + tienluong_db + "',N'" + phc + "',N'" + phucapkhac.ToString() + "',";
                    query += " N'" + thuongkhung.ToString() + "',N'" + thuongkhac.ToString() + "',N'" + thanhtien.ToString() + "',N'" + tienphat.ToString() + "',N'" + dungcu.ToString() + "',";
                    query += " N'" + dongquy.ToString() + "',N'" + truno.ToString() + "',N'" + dongphuc.ToString() + "',N'" + tongcong.ToString() + "',N'" + lotrongtieuchuan + "',";
                    query += " N'" + longoaitieuchuan.ToString() + "',N'" + tonglotieuchuan.ToString() + "',N'" + chuoi_sql(tiptext) + "',N'" + thuclanh.ToString() + "',";
                    query += " N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    // The confirmation, the history entry and the print dialog run only after the
                    // insert returns without throwing.
                    tv.Excute_NonQuery(query);
                    DevComponents.DotNetBar.MessageBoxEx.Show("Lưu Thành Công !", "Thông Báo");
                    tv.ghilichsu(frmluong_khungtructiep_taikhoan, "Danh Mục Tính Lương Khung Trực Tiếp", "Thêm Bảng Lương");
                    
                    frminbangluong frm = new frminbangluong();
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi lưu dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }


        /// <summary>
        /// Reformats the other-bonus box with grouping. The _fthuongkhac flag keeps the handler's
        /// own Text assignment from reformatting again: that second call only resets the flag and
        /// moves the caret to the end.
        /// </summary>
        private void txtthuongkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuongkhac)
                {
                    string amount = txtthuongkhac.Text;//limit decimal's number


                    // An empty box returns here, so thanhtien() is not called for it.
                    if (string.IsNullOrEmpty(amount)) return;
                    int indexOfDecimal = amount.IndexOf('.');
                    string decimals;
                    if (indexOfDecimal == -1) //doesn't have decimal
                    {
                        //do nothing
                    }
                    else
                    {
                        // A trailing dot is left as typed until a digit follows it.
                        if (indexOfDecimal == amount.Length - 1 || amount.Substring(indexOfDecimal + 1) == "0") return;
                        decimals = amount.Substring(indexOfDecimal + 1, 1);
                        if (!string.IsNullOrEmpty(decimals))
                        {
                            //do nothing
                        }
                    }
                    // Text that does not parse throws here, and the catch shows the "numbers only"
                    // message, after which thanhtien() still runs.
                    double doubleValue = double.Parse(txtthuongkhac.Text.Trim(new char[] { ',' }));

                    _fthuongkhac = false;
                    // In a culture with comma grouping and a dot decimal, 1234.5 becomes
                    // "1,234.5". At most two decimals are kept.
                    txtthuongkhac.Text = doubleValue.ToString("0,00.##");
                }
                else
                {
                    _fthuongkhac = true;
                    txtthuongkhac.Select(txtthuongkhac.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            // Runs after both the reformat pass and the flag-reset pass, but not after the early
            // returns above.
            thanhtien();
        }

        /// <summary>
        /// Disposes the components container when called from Dispose rather than a finalizer, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
