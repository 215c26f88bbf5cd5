/*
 * Builds and saves one payroll row for the employee selected in the grid. It loads the dishes that
 * employee signed for outside the standard over the picked date range. It sums quantity and amount
 * in both the within-standard and outside-standard grids into text boxes, whose TextChanged
 * handlers keep the overall total up to date. Changing either date clears every figure, so that
 * numbers from another period are not saved. The save button checks the input, inserts the row
 * into bangluong, and then opens the print form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.Editors;
using CauHinhSerVer_version2;
using System.Data;
using DevComponents.DotNetBar;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_quanlypr : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Hara becomes O''Hara.
        /// </summary>
        private static string thaynhaydon_sql(string giatri)
        {
            return giatri == null ? "" : giatri.Replace("'", "''");
        }

        #region tinhtien va xem lo do ky
        /// <summary>
        /// Walks every grid row and reads cell 6 as the quantity and cell 7 as the amount. For
        /// example, rows with 2 and 3 items costing 100 and 150 give 5 and 250.
        /// </summary>
        private void tinhsoluong_thanhtien_trongtieuchuan()
        {
            try
            {
                int row = dgv_lotieuchuan.Rows.Count;
                double sl = 0, tt = 0;
                if (row > 0)
                {
                    for (int i = 0; i < row; i++)
                    {
                        sl += double.Parse(dgv_lotieuchuan.Rows[i].Cells[6].Value.ToString());
                        // The text boxes are written on each pass, so the amount box's TextChanged
                        // recomputes the overall total once per row; if a cell is null or not a
                        // number, the boxes keep the partial sums reached so far.
                        txtsltrongtieuchuan.Text = sl.ToString();
                        tt += double.Parse(dgv_lotieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_trongtieuchuan.Text = tt.ToString();
                    }
                }
                else
                {
                    // An empty grid is shown as zero so the overall total still has numbers to
                    // add.
                    txtsltrongtieuchuan.Text = "0";
                    txtthanhtien_trongtieuchuan.Text = "0";
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Lỗi cộng tiền lố tiêu chuẩn"); }
        }
        private void laylo_ngoaitieuchuan()
        {
            try
            {
                // With no current row in the employee grid this throws, and the catch shows and
                // logs the message.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                string check_xem_apdungtieuchuan = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + thaynhaydon_sql(manv) + "'";
                DataTable dt_check_xem_apdungtieuchuan = tv.Excute_Query(check_xem_apdungtieuchuan);
                string check_dankhung = "select nhanvien from xemnhom_khung where aptieuchuan='True' and chophepky='True' and nhanvien='" + thaynhaydon_sql(manv) + "'";
                // The employee is treated as covered if either lookup returns a row for this code.
                DataTable dt_check_dankhung = tv.Excute_Query(check_dankhung);
                //kiem tra nhan vien nay thuoc nhom khung hv duoc ap dung tieu chuan khong ?
                if (dt_check_xem_apdungtieuchuan.Rows.Count > 0 || dt_check_dankhung.Rows.Count > 0)
                {
                    // The column order matters: SL lands at index 6 and Thành Tiền at index 7,
                    // which are the cells the totalling method reads.
                    string sqlngoaitieuchuanthreestar = "select CONVERT(nvarchar,db.NGAYDAT,103) as [Ngày],CONVERT(nvarchar,db.NGAYDAT,8) as [Giờ],";
                    sqlngoaitieuchuanthreestar += " nv.MANV[Mã NV],nv.HOTENNV[Tên NV],ma.TENMA[Menu],ma.GIAMA[Đơn Giá],ct.SLMONAN[SL],(ma.GIAMA*ct.SLMONAN) as [Thành Tiền]";
                    sqlngoaitieuchuanthreestar += " from DATBAN db,CTDATMONAN ct,MONAN ma,NHANVIEN nv";
                    // Only bookings whose date falls between the two pickers' days are taken, the
                    // same range as the list within the standard.
                    sqlngoaitieuchuanthreestar += " where nv.MANV=ct.NGUOIKY and db.MADB=ct.CTDATMONAN and nv.MANV='" + thaynhaydon_sql(manv) + "' and db.NGAY between '" + dtfrom.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtto.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    // Keeps only lines with a zero unit price whose dish is not in the selected
                    // group's list; a null group selection becomes an empty string here.
                    sqlngoaitieuchuanthreestar += " and ct.MONAN=ma.MAMA and ct.DONGIAMA=0 and ma.MAMA NOT IN (select MENU from DANKHUNG_KYMOI where NHOM='" + thaynhaydon_sql(Convert.ToString(cmb_nhom.SelectedValue));
                    sqlngoaitieuchuanthreestar += "')";
                    DataTable dtngoaitieuchuanthreestar = tv.Excute_Query(sqlngoaitieuchuanthreestar);
                    
                    // Binding the result replaces whatever the grid showed before; the totals are
                    // recomputed from the new rows straight after.
                    dgv_ngoaitieuchuan.DataSource = dtngoaitieuchuanthreestar;
                    
                    tinhsoluong_thanhtien_ngoaitieuchuan();
                }
                else
                {
                    // When the employee is not covered, the grid is left unchanged and only its
                    // totals are recomputed.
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
        /// Same summing as the within-standard method, but over the outside-standard grid. Its
        /// amount box likewise triggers the overall total on every row.
        /// </summary>
        private void tinhsoluong_thanhtien_ngoaitieuchuan()
        {
            try
            {
                int row = dgv_ngoaitieuchuan.Rows.Count;
                double sl = 0, tt = 0;
                if (row > 0)
                {
                    for (int i = 0; i < row; i++)
                    {
                        sl += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[6].Value.ToString());
                        txtslngoaitieuchuan.Text = sl.ToString();
                        tt += double.Parse(dgv_ngoaitieuchuan.Rows[i].Cells[7].Value.ToString());
                        txtthanhtien_ngoaitieuchuan.Text = tt.ToString();
                    }
                }
                else
                {
                    txtslngoaitieuchuan.Text = "0";
                    txtthanhtien_ngoaitieuchuan.Text = "0";
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Lỗi cộng tiền ngoài tiêu chuẩn"); }
        }

        #endregion

        private void tongcong_lotieuchuan()
        {
            // Waits until both amount boxes hold text; an empty box skips the sum instead of
            // raising a parse error. For example, 250 and 120 give 370.
            if (txtthanhtien_trongtieuchuan.Text != "" && txtthanhtien_ngoaitieuchuan.Text != "")
            {
                try
                {
                    double trongtieuchuan = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                    double ngoaitieuchuan = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                    double tongcong = 0;
                    tongcong += trongtieuchuan + ngoaitieuchuan;
                    txttongtien_lotieuchuan.Text = tongcong.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi cộng tiền lố tiêu chuẩn !");
                }
            }
        }

        /// <summary>
        /// Both amount boxes feed the same total, so a change to either one recomputes it.
        /// </summary>
        private void txtthanhtien_trongtieuchuan_TextChanged(object sender, EventArgs e)
        {
            tongcong_lotieuchuan();
        }

        private void txtthanhtien_ngoaitieuchuan_TextChanged(object sender, EventArgs e)
        {
            tongcong_lotieuchuan();
        }

        private void btnlotrongtieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_trongtieuchuan frtong = new frmxem_trongtieuchuan();
            // The rows are copied into the viewer's grid before the modal dialog opens, so the
            // viewer shows a snapshot of the current list.
            tv.CopyAll(dgv_lotieuchuan, frtong.dgv_view);
            frtong.ShowDialog();
        }

        private void btnlongoaitieuchuan_Click(object sender, EventArgs e)
        {
            frmxem_ngoaitieuchuan frngoai = new frmxem_ngoaitieuchuan();
            tv.CopyAll(dgv_ngoaitieuchuan, frngoai.dgv_view);
            frngoai.ShowDialog();
        }

        private void dtfrom_ValueChanged(object sender, EventArgs e)
        {
            // Any date change throws away every computed figure, so nothing worked out for another
            // period can be saved.
            xoatext_thaydoinhanvien();
        }

        private void dtto_ValueChanged(object sender, EventArgs e)
        {
            xoatext_thaydoinhanvien();
        }

        /// <summary>
        /// Resetting the two amount boxes to "0" also fires their TextChanged handlers. Clearing
        /// the DataSource empties both standard grids.
        /// </summary>
        private void xoatext_thaydoinhanvien()
        {
            txtmucluong.Text = "0"; txtngaycong.Text = "0";
            txtnghitinhluong.Text = "0"; txtnghikhongluong.Text = "0";
            txttongcong.Text = "0"; txttienluong.Text = "0"; txtphucapchung.Text = "0";
            txtphucapkhac.Text = "0"; txtthuongkhung.Text = "0"; txtthuongkhac.Text = "0";
            txtthanhtien.Text = "0"; txttienphat.Text = "0"; txtdungcu.Text = "0";
            txtdongquy.Text = "0"; txttruno.Text = "0"; txtdongphuc.Text = "0";
            txttieuchuan_dankhung.Text = "0"; txtsltrongtieuchuan.Text = "0"; txtthanhtien_trongtieuchuan.Text = "0";
            txtslngoaitieuchuan.Text = "0"; txtthanhtien_ngoaitieuchuan.Text = "0"; txttongtien_lotieuchuan.Text = "0";
            txttientip.Text = "0"; txtthuclanh.Text = "0";
            dgv_lotieuchuan.DataSource = null;
            dgv_ngoaitieuchuan.DataSource = null;
        }

        /// <summary>
        /// Reformats the bonus field with thousands grouping and then recomputes the amount.
        /// Setting Text re-enters this handler, so the _fthuongkhac flag tells a user edit (true)
        /// apart from the reformat this handler wrote (false).
        /// </summary>
        private void txtthuongkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuongkhac)
                {
                    string strnumber = txtthuongkhac.Text;
                    // An empty field, a trailing dot, or a decimal part of exactly "0" returns
                    // early. That lets the user keep typing decimals, and in those cases thanhtien
                    // is not called.
                    if (string.IsNullOrEmpty(strnumber)) return;
                    int index = strnumber.IndexOf('.');
                    if (index != -1)
                    {
                        if (index == strnumber.Length - 1 || strnumber.Substring(index + 1) == "0") return;
                        string lastnumber = strnumber.Substring(index + 1, 1);
                        if (!string.IsNullOrEmpty(lastnumber))
                        {
                        }
                    }
                    // Trim(',') only strips commas at the ends. Grouped text such as 1,234.5 still
                    // parses, because the default double parsing accepts thousands separators.
                    double str = double.Parse(txtthuongkhac.Text.Trim(','));
                    // The flag is cleared before Text is assigned, so the nested call takes the
                    // else branch.
                    _fthuongkhac = false;
                    // Under a culture with comma grouping and a dot decimal, 1234.5 is shown as
                    // 1,234.5.
                    txtthuongkhac.Text = str.ToString("0,00.##");
                }
                else
                {
                    // The nested call from the reformat lands here; it re-arms the flag and moves
                    // the caret to the end so typing continues after the new text.
                    _fthuongkhac = true;
                    txtthuongkhac.Select(txtthuongkhac.TextLength, 0);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Giá trị nhập vào là số."); }
            // This runs after both branches and after a parse error, but not after the early
            // returns above.
            thanhtien();
        }

        #region bien trong


        #region kiem tra gia tri nhap vao dieu kien nhap
        /// <summary>
        /// Returns "ok" when nothing failed, or else the list of problems with one line each. The
        /// caller compares the result against "ok" exactly.
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string kiemtra = "";

            // An empty working-days field is not checked here; only a value that is not a number,
            // or is zero or less, is reported.
            if (txtngaycong.Text != "")
            {
                double sothapphan_ngaycong;
                if (!double.TryParse(txtngaycong.Text.ToString(), out sothapphan_ngaycong) || sothapphan_ngaycong <= 0)
                {
                    kiemtra += "\n Kiểm tra lại ngày công của nhân viên này !";
                }
            }
            // The employee counts as chosen only if the code in lb_manv exists in the nhanvien
            // table.
            string khachkiemtra_ma = "select manv from nhanvien where manv='" + thaynhaydon_sql(lb_manv.Text) + "'";
            DataTable dt_ma = tv.Excute_Query(khachkiemtra_ma);
            if (!(dt_ma.Rows.Count > 0))
            {
                kiemtra += "\n Chọn nhân viên trước !";
            }
            if (kiemtra.Length > 0)
            {
                return kiemtra;
            }
            else
                return "ok";
        }
        #endregion

        #endregion

        private void btnluu_Click(object sender, EventArgs e)
        {
            string kiemtra = kiemtra_giatrinhap();
            if (kiemtra != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kiemtra, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    string sosongayquydinh = txtsongayquydinh.Text;
                    // Any field that fails to parse jumps to the catch before the insert, so
                    // nothing is written.
                    double mucluong = double.Parse(txtmucluong.Text.Trim(','));
                    string ngaycong = txtngaycong.Text;
                    string nghitinhluong = txtnghitinhluong.Text;
                    string nghikhongluong = txtnghikhongluong.Text;
                    string tongngaycong = txttongngaycong.Text;
                    double tienluongnhanvien = double.Parse(txttienluong.Text.Trim(','));
                    double phucapchung = double.Parse(txtphucapchung.Text.Trim(','));
                    double phucapkhac = double.Parse(txtphucapkhac.Text.Trim(','));
                    double thuongkhung = double.Parse(txtthuongkhung.Text.Trim(','));
                    double thuongkhac = double.Parse(txtthuongkhac.Text.Trim(','));
                    double thanhtien = double.Parse(txtthanhtien.Text.Trim(','));
                    double tienphat = double.Parse(txttienphat.Text.Trim(','));
                    double dungcu = double.Parse(txtdungcu.Text.Trim(','));
                    double dongquy = double.Parse(txtdongquy.Text.Trim(','));
                    double tientruno = double.Parse(txttruno.Text.Trim(','));
                    double dongphuc = double.Parse(txtdongphuc.Text.Trim(','));
                    double truyluy = double.Parse(txttongcong.Text.Trim(','));
                    double thanhtien_trongtieuchuan = double.Parse(txtthanhtien_trongtieuchuan.Text.ToString());
                    double thanhtien_ngoaitieuchuan = double.Parse(txtthanhtien_ngoaitieuchuan.Text.ToString());
                    double lotieuchuan = double.Parse(txttongtien_lotieuchuan.Text.ToString());
                    string tiptang = txttientip.Text;
                    double sotiennhanvienduoclanh = double.Parse(txtthuclanh.Text.Trim(','));

                    //insert
                    string sqlsave = "insert into bangluong(nhanvien,tungay,denngay,ngaylap,ngay_ky,mucluong,ngaycong,nghitinhluong,nghikhongluong,";
                    sqlsave += " tongngaycong,tienluong,phucapchung,phucaprieng,thuong,thuongkhac,thanhtien,tienphat,dungcu,dongquy,tientruno,dongphuc,";
                    sqlsave += " tongcong,lotrongtieuchuan,longoaitieuchuan,tonglotieuchuan,tientip,thuclanh,hethong)";
                    // The period start and end are written as month/day/year text from the two
                    // date pickers.
                    sqlsave += " values(N'" + thaynhaydon_sql(lb_manv.Text) + "',N'" + dtfrom.Value.ToString("MM/dd/yyyy") + "',N'" + dtto.Value.ToString("MM/dd/yyyy") + "',";
                    sqlsave += " N'" + DateTime.Now.ToString("MM/dd/yyyy") + "',N'" + thaynhaydon_sql(sosongayquydinh) + "',N'" + mucluong.ToString() + "',N'" + thaynhaydon_sql(ngaycong) + "',N'" + thaynhaydon_sql(nghitinhluong) + "',";
                    sqlsave += " N'" + thaynhaydon_sql(nghikhongluong) + "',N'" + thaynhaydon_sql(tongngaycong) + "',N'" + tienluongnhanvien.ToString() + "',N'" + phucapchung.ToString() + "',";
                    sqlsave += " N'" + phucapkhac + "',N'" + thuongkhung.ToString() + "',N'" + thuongkhac.ToString() + "',N'" + thanhtien.ToString() + "',N'" + tienphat.ToString() + "',";
                    sqlsave += " N'" + dungcu.ToString() + "',N'" + dongquy.ToString() + "',N'" + tientruno.ToString() + "',N'" + dongphuc.ToString() + "',N'" + truyluy.ToString() + "',";
                    sqlsave += " N'" + thanhtien_trongtieuchuan + "',N'" + thanhtien_ngoaitieuchuan.ToString() + "',N'" + lotieuchuan.ToString() + "',N'" + thaynhaydon_sql(tiptang) + "',N'" + sotiennhanvienduoclanh.ToString() + "',";
                    // The last value fills hethong with the current date and time.
                    sqlsave += " N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "')";
                    // If the insert throws, the catch runs and the success message, history entry
                    // and print form are all skipped.
                    tv.Excute_NonQuery(sqlsave);
                    DevComponents.DotNetBar.MessageBoxEx.Show("Lưu Thành Công !", "Thông Báo");
                    tv.ghilichsu(frmluong_khungquanlypr_taikhoan, "Danh Mục Tính Lương Khung Quản Lý PR", "Thêm Bảng Lương");


                    //in
                    frminbangluong frinbangluong = new frminbangluong();
                    // The print form opens modally only after the row has been saved and the
                    // history entry written.
                    frinbangluong.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi lưu dữ liệu");
                    tv.ErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container before the base form cleans up.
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
