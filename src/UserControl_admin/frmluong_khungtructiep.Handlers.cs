/*
 * Keeps a payroll-style breakdown on the form up to date by recomputing figures whenever its
 * numeric text boxes change. Most input handlers regroup the typed number with thousands
 * separators and then call a calculation. Each calculation writes a rounded result into a
 * downstream box, whose own handler reformats it and starts the next step: pay components feed
 * thanhtien, thanhtien and the deductions feed tongcong, and tongcong plus the tip feed thuclanh.
 * Revenue totals feed the remaining revenue and its per-day average. Each formatting handler owns
 * a bool flag that flips across the nested TextChanged raised by its own Text assignment. Choosing
 * an employee resets the boxes to zero, and the add button loads values in sequence before
 * computing the revenue figures.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Data.SqlClient;

namespace BralaLio.UserControl_admin
{
    public partial class frmluong_khungtructiep : OfficeForm
    {
        /// <summary>
        /// Computes remaining revenue as total revenue minus program money, rounded to whole units;
        /// for example 50,000,000 and 8,000,000 give 42000000, which txtdoanhthuconlai_TextChanged
        /// then regroups and uses to recompute the daily average.
        /// </summary>
        void tinhdoanhthuconlai()
        {
            // If either box is empty the method does nothing; whitespace-only text passes this
            // test, makes double.Parse throw and ends in the catch below.
            if (txttienchuongtrinh.Text != "" && txttongdoanhthu.Text != "")
            {
                try
                {
                    // Trim removes commas only at the ends of the text; inner group separators
                    // such as those in "1,234,567" are left for double.Parse, which accepts them
                    // under its default number styles when the current culture groups with commas.
                    double tongdoanhthu = double.Parse(txttongdoanhthu.Text.Trim(new char[] { ',' }));
                    double tienchuongtrinh = double.Parse(txttienchuongtrinh.Text.Trim(new char[] { ',' }));
                    double doanhthuconlai = 0;
                    // Math.Round with no mode rounds halves to the even neighbour, so 2.5 becomes
                    // 2 and 3.5 becomes 4; every calculation in this file rounds this way.
                    doanhthuconlai += Math.Round(tongdoanhthu - tienchuongtrinh, 0);
                    // The result is written unformatted; the target box's TextChanged handler adds
                    // the grouping.
                    txtdoanhthuconlai.Text = doanhthuconlai.ToString();
                }
                catch (Exception ex)
                {
                    // A parse failure is reported here and leaves txtdoanhthuconlai unchanged.
                    MessageBoxEx.Show(ex.Message, "Lỗi tính doanh thu còn lại !");
                }
            }
        }

        /// <summary>
        /// Average daily revenue is the remaining revenue divided by the stipulated day count,
        /// rounded: 42,000,000 over 26 days is 1,615,384.6, shown as 1615385. Writing it raises
        /// txtdoanhthutrungbinh_TextChanged, which goes on to tinhtienthuong.
        /// </summary>
        void tinhdoanhthutrungbinh()
        {
            if (txtdoanhthuconlai.Text != "" && txtsongayquydinh.Text != "")
            {
                try
                {
                    double doanhthuconlai = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));
                    double sngayquydinh = double.Parse(txtsongayquydinh.Text.Trim(new char[] { ',' }));
                    double doanhthutrungbinh = 0;
                    // Double division by zero would yield Infinity or NaN rather than throwing, so
                    // the average stays 0 for a zero day count.
                    doanhthutrungbinh += sngayquydinh > 0 ? Math.Round((doanhthuconlai / sngayquydinh), 0) : 0;
                    txtdoanhthutrungbinh.Text = doanhthutrungbinh.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính doanh thu trung bình !");
                }
            }
        }

        /// <summary>
        /// Line total is the sum of salary, common allowance, other allowance, bracket bonus and
        /// other bonus. For example 6,000,000 + 500,000 + 200,000 + 1,000,000 + 300,000 gives
        /// 8000000. All five boxes must be non-empty or nothing is recomputed.
        /// </summary>
        void thanhtien()
        {
            if (txttienluong.Text != "" && txtphucapchung.Text != "" && txtphucapkhac.Text != ""
                && txtthuongkhung.Text != "" && txtthuongkhac.Text != "")
            {
                try
                {
                    double tienluong = double.Parse(txttienluong.Text.Trim(new char[] { ',' }));
                    double phucapchung = double.Parse(txtphucapchung.Text.Trim(new char[] { ',' }));
                    double phucapkhac = double.Parse(txtphucapkhac.Text.Trim(new char[] { ',' }));
                    double thuongkhung = double.Parse(txtthuongkhung.Text.Trim(new char[] { ',' }));
                    double thuongkhac = double.Parse(txtthuongkhac.Text.Trim(new char[] { ',' }));
                    double thanhtien = 0;
                    thanhtien += Math.Round((tienluong + phucapchung + phucapkhac + thuongkhung + thuongkhac), 0);
                    // Writing here raises txtthanhtien_TextChanged, which calls tongcong, so one
                    // edited component ripples down to the take-home figure.
                    txtthanhtien.Text = thanhtien.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thành tiền !");
                }
            }
        }

        /// <summary>
        /// Grand total is the line total minus six deductions, namely the fine, debt repayment,
        /// tools, uniform, fund contribution and the below-standard loss total. All seven boxes
        /// must be filled before anything is computed.
        /// </summary>
        void tongcong()
        {
            if (txttienphat.Text != "" && txttruno.Text != "" && txtdungcu.Text != ""
                && txtdongphuc.Text != "" && txtdongquy.Text != "" && txttongtien_lotieuchuan.Text != ""
                && txtthanhtien.Text != "")
            {
                try
                {
                    double thanhtien = double.Parse(txtthanhtien.Text.Trim(new char[] { ',' }));
                    double tienphat = double.Parse(txttienphat.Text.Trim(new char[] { ',' }));
                    double dungcu = double.Parse(txtdungcu.Text.Trim(new char[] { ',' }));
                    double dongquy = double.Parse(txtdongquy.Text.Trim(new char[] { ',' }));
                    double truno = double.Parse(txttruno.Text.Trim(new char[] { ',' }));
                    double dongphuc = double.Parse(txtdongphuc.Text.Trim(new char[] { ',' }));
                    double tongtien = double.Parse(txttongtien_lotieuchuan.Text.Trim(new char[] { ',' }));
                    double tongcong = 0;
                    // Example: 10,000,000 − (200,000 + 100,000 + 50,000 + 0 + 150,000 + 500,000) =
                    // 9,000,000. Deductions larger than the line total produce a negative value,
                    // which is written as is.
                    tongcong += Math.Round((thanhtien - (tienphat + dungcu + dongquy + truno + dongphuc + tongtien)), 0);
                    txttongcong.Text = tongcong.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính tổng cộng !");
                }
            }
        }

        /// <summary>
        /// Take-home pay is the grand total plus the tip, rounded. Both txttongcong_TextChanged and
        /// txttientip_TextChanged call it.
        /// </summary>
        void thuclanh()
        {
            if(txttientip.Text != "" && txttongcong.Text != "")
            {
                try
                {
                    double tongcong = double.Parse(txttongcong.Text.Trim(new char[] { ',' }));
                    // Trim() with no arguments strips whitespace rather than commas, so any
                    // grouping in the tip text is left to double.Parse.
                    double tientip = double.Parse(txttientip.Text.Trim());
                    double thuclanh = 0;
                    thuclanh += Math.Round((tongcong + tientip), 0);
                    txtthuclanh.Text = thuclanh.ToString();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, "Lỗi tính thực lãnh !");
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user commits a choice, not when the
        /// selection is set from code, so filling the combo programmatically does not reload the
        /// data.
        /// </summary>
        private void cmb_nhom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydl_theonhom();
        }

        /// <summary>
        /// Regroups the salary-level box as the user types. With the flag set it parses the text
        /// and writes it back grouped. That assignment raises TextChanged again inside this call,
        /// and the nested call sees the flag cleared, sets it back and only moves the caret. The
        /// flag is what keeps the nested call from formatting a second time.
        /// </summary>
        private void txtmucluong_TextChanged(object sender, EventArgs e)
        {
            try
            {                
                if (_fmucluong == true)
                {
                    string val = txtmucluong.Text;

                    // Empty text is left alone, so the box can be cleared before typing a new
                    // value.
                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    // Text ending in "." or ".0" returns early, because parsing and regrouping
                    // "12." or "12.0" would drop the dot or the zero while the user is still
                    // typing decimals. Any other fraction is reformatted, so "12.50" becomes
                    // "12.5".
                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    // Example: "1234567.5" is rewritten as "1,234,567.5" under a culture with
                    // comma grouping and a dot decimal separator.
                    double result = double.Parse(txtmucluong.Text.Trim(new char[] { ',' }));

                    _fmucluong = false;
                    // Clearing the flag first makes the TextChanged raised by this assignment take
                    // the else branch below.
                    txtmucluong.Text = result.ToString("0,00.##");
                }
                else
                {
                    _fmucluong = true;
                    // Rewriting Text moves the caret, so it is put back at the end and typing
                    // continues after the newly inserted separators.
                    txtmucluong.Select(txtmucluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // Non-numeric text makes double.Parse throw; the message is shown and the text
                // stays as typed.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same regrouping pattern as the salary-level handler, for the salary amount, followed by
        /// a recomputation of the line total.
        /// </summary>
        private void txttienluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienluong == true)
                {
                    string val = txttienluong.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txttienluong.Text.Trim(new char[] { ',' }));

                    _ftienluong = false;
                    txttienluong.Text = result.ToString("0,00.##");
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
            // The early returns in the try block exit the whole handler, so an empty box or a
            // trailing "." or ".0" does not trigger thanhtien. The nested TextChanged from the
            // regrouping reaches this call too, working on the already formatted text.
            thanhtien();
        }

        /// <summary>
        /// Restricts the working-days box to digits, control keys such as Backspace, and a single
        /// decimal point.
        /// </summary>
        private void txtngaycong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';
            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                // The check looks at the text before the key is applied, so a dot is accepted only
                // when the box holds none yet.
                if (e.KeyChar == dot && txtngaycong.Text.IndexOf(dot.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                // Setting Handled stops the rejected character from reaching the box after the
                // warning is shown.
                e.Handled = true;
            }
        }

        /// <summary>
        /// When an employee is selected, runs the loaders and calculations in the order listed,
        /// then always recomputes the revenue figures.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            // lb_manv holds the employee code set by dgv_nhanvien_SelectionChanged; with no code
            // only the three revenue steps after this block run.
            if (lb_manv.Text != "")
            {
                layngaycong_checkinout();
                laymucluong();
                laytieuhuan();
                layquydinhky();
                layngaynghi_tinhluong();
                layngaynghi_khongluong();
                tinhtienluong();
                layphucaprieng();
                layphucapchung();
                laykhungthuong();
                // At this point tinhdoanhthutrungbinh reads txtdoanhthuconlai as it currently
                // stands, because remaining revenue is recomputed only at the end of this method.
                // That later write triggers the average again through
                // txtdoanhthuconlai_TextChanged.
                tinhdoanhthutrungbinh();
                tinhtienthuong();
                laythuong_khac();
                laytienphat();
                laytruno();
                laytiendungcu();
                laytiendongphuc();
                laytienquy();
                laytientip();
                laylo_trongtieuchuan();
                laylo_ngoaitieuchuan();
            }
            // These three calls run whether or not an employee is selected. Total revenue and
            // program money are filled first so that tinhdoanhthuconlai has both inputs.
            laytongdoanhthu();
            laytongtienchuongtrinh();
            tinhdoanhthuconlai();
        }

        /// <summary>
        /// Resets the per-employee boxes to "0" and unbinds the two below-standard grids. Each
        /// assignment raises that box's TextChanged, so the chained calculations run during the
        /// reset. The revenue boxes and the stipulated-day box are left as they are.
        /// </summary>
        void xoatext_thaydoinhanvien()
        {
            txtmucluong.Text = "0";
            txtngaycong.Text = "0";
            txtnghitinhluong.Text = "0";
            txtnghikhongluong.Text = "0";
            // The grand total is zeroed before its inputs. The later assignments to the deduction
            // boxes call tongcong again, which rewrites it from whatever the boxes hold at that
            // moment.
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
            txtthanhtien_trongtieuchuan.Text = "0";
            txtslngoaitieuchuan.Text = "0";
            txtthanhtien_ngoaitieuchuan.Text = "0";
            txttongtien_lotieuchuan.Text = "0";
            txttientip.Text = "0";
            // The take-home box is set last, so it ends at "0" even if earlier cascades had
            // written a value into it.
            txtthuclanh.Text = "0";
            // A null DataSource unbinds the grids and empties their rows.
            dgv_lotieuchuan.DataSource = null;
            dgv_ngoaitieuchuan.DataSource = null;
        }

        /// <summary>
        /// Shows the code and name of the employee in the current grid row and clears the previous
        /// employee's figures.
        /// </summary>
        private void dgv_nhanvien_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Column 0 holds the employee code and column 1 the name. A missing current row or
                // a null cell throws, and the empty catch below then leaves the labels and boxes
                // unchanged.
                string manv = dgv_nhanvien.CurrentRow.Cells[0].Value.ToString();
                lb_manv.Text = manv;
                string tennv = dgv_nhanvien.CurrentRow.Cells[1].Value.ToString();
                lb_tennhanvien.Text = tennv;
                // The reset follows the label update, so the boxes are cleared only once a row has
                // actually been read.
                xoatext_thaydoinhanvien();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The working-days box is not regrouped; its input is limited by txtngaycong_KeyPress and
        /// each change recomputes the salary directly.
        /// </summary>
        private void txtngaycong_TextChanged(object sender, EventArgs e)
        {
            tinhtienluong();
        }
        /// <summary>
        /// Regroups total revenue and recomputes the daily average from the remaining-revenue box
        /// as it stands. Remaining revenue itself is recomputed by btnthem_Click.
        /// </summary>
        private void txttongdoanhthu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongdoanhthu == true)
                {
                    string val = txttongdoanhthu.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txttongdoanhthu.Text.Trim(new char[] { ',' }));

                    _ftongdoanhthu = false;
                    txttongdoanhthu.Text = result.ToString("0,00.##");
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
            tinhdoanhthutrungbinh();
        }
        /// <summary>
        /// Regroups the program-money box and recomputes the average from the current remaining
        /// revenue, as the total-revenue handler does.
        /// </summary>
        private void txttienchuongtrinh_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienchuongtrinh == true)
                {
                    string val = txttienchuongtrinh.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txttienchuongtrinh.Text.Trim(new char[] { ',' }));

                    _ftienchuongtrinh = false;
                    txttienchuongtrinh.Text = result.ToString("0,00.##");
                }
                else
                {
                    _ftienchuongtrinh = true;
                    txttienchuongtrinh.Select(txttienchuongtrinh.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tinhdoanhthutrungbinh();
        }
        /// <summary>
        /// This box is filled by tinhdoanhthuconlai, so each new remaining revenue is regrouped
        /// here and passed on to the daily average.
        /// </summary>
        private void txtdoanhthuconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdoanhthuconlai == true)
                {
                    string val = txtdoanhthuconlai.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtdoanhthuconlai.Text.Trim(new char[] { ',' }));

                    _fdoanhthuconlai = false;
                    txtdoanhthuconlai.Text = result.ToString("0,00.##");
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
            tinhdoanhthutrungbinh();
        }
        /// <summary>
        /// Regroups the common allowance and recomputes the line total.
        /// </summary>
        private void txtphucapchung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapchung == true)
                {
                    string val = txtphucapchung.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtphucapchung.Text.Trim(new char[] { ',' }));

                    _fphucapchung = false;
                    txtphucapchung.Text = result.ToString("0,00.##");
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
            thanhtien();
        }
        /// <summary>
        /// Regroups the other allowance and recomputes the line total.
        /// </summary>
        private void txtphucapkhac_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fphucapkhac == true)
                {
                    string val = txtphucapkhac.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtphucapkhac.Text.Trim(new char[] { ',' }));

                    _fphucapkhac = false;
                    txtphucapkhac.Text = result.ToString("0,00.##");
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
        /// Regroups the bracket bonus and recomputes the line total; this box's flag is
        /// _ftienthuong.
        /// </summary>
        private void txtthuongkhung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienthuong == true)
                {
                    string val = txtthuongkhung.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtthuongkhung.Text.Trim(new char[] { ',' }));

                    _ftienthuong = false;
                    txtthuongkhung.Text = result.ToString("0,00.##");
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
        /// Filled by tinhdoanhthutrungbinh; after regrouping, the average is passed to
        /// tinhtienthuong to compute the bonus from it.
        /// </summary>
        private void txtdoanhthutrungbinh_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdoanhthutrungbinh == true)
                {
                    string val = txtdoanhthutrungbinh.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtdoanhthutrungbinh.Text.Trim(new char[] { ',' }));

                    _fdoanhthutrungbinh = false;
                    txtdoanhthutrungbinh.Text = result.ToString("0,00.##");
                }
                else
                {
                    _fdoanhthutrungbinh = true;
                    txtdoanhthutrungbinh.Select(txtdoanhthutrungbinh.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            tinhtienthuong();
        }
        /// <summary>
        /// Filled by thanhtien; after regrouping, the line total flows into tongcong.
        /// </summary>
        private void txtthanhtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthanhtien == true)
                {
                    string val = txtthanhtien.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtthanhtien.Text.Trim(new char[] { ',' }));

                    _fthanhtien = false;
                    txtthanhtien.Text = result.ToString("0,00.##");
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
        /// Regroups the fine and recomputes the grand total.
        /// </summary>
        private void txttienphat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienphat == true)
                {
                    string val = txttienphat.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txttienphat.Text.Trim(new char[] { ',' }));

                    _ftienphat = false;
                    txttienphat.Text = result.ToString("0,00.##");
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
        /// Regroups the debt repayment and recomputes the grand total.
        /// </summary>
        private void txttruno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftruno == true)
                {
                    string val = txttruno.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txttruno.Text.Trim(new char[] { ',' }));

                    _ftruno = false;
                    txttruno.Text = result.ToString("0,00.##");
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
        /// Regroups the tools deduction and recomputes the grand total.
        /// </summary>
        private void txtdungcu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdungcu == true)
                {
                    string val = txtdungcu.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtdungcu.Text.Trim(new char[] { ',' }));

                    _fdungcu = false;
                    txtdungcu.Text = result.ToString("0,00.##");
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
        /// Regroups the uniform deduction and recomputes the grand total.
        /// </summary>
        private void txtdongphuc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fdongphuc == true)
                {
                    string val = txtdongphuc.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtdongphuc.Text.Trim(new char[] { ',' }));

                    _fdongphuc = false;
                    txtdongphuc.Text = result.ToString("0,00.##");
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
        /// Regroups the fund contribution, using the flag _ftienquy, and recomputes the grand
        /// total.
        /// </summary>
        private void txtdongquy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftienquy == true)
                {
                    string val = txtdongquy.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtdongquy.Text.Trim(new char[] { ',' }));

                    _ftienquy = false;
                    txtdongquy.Text = result.ToString("0,00.##");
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
        /// Despite the handler's name, it formats txttongtien_lotieuchuan with the flag
        /// _flotieuchuan; this box is one of the deductions in tongcong.
        /// </summary>
        private void txtlotieuchuan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_flotieuchuan == true)
                {
                    string val = txttongtien_lotieuchuan.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txttongtien_lotieuchuan.Text.Trim(new char[] { ',' }));

                    _flotieuchuan = false;
                    txttongtien_lotieuchuan.Text = result.ToString("0,00.##");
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
        /// Filled by tongcong; after regrouping, the grand total flows into thuclanh.
        /// </summary>
        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ftongcong == true)
                {
                    string val = txttongcong.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txttongcong.Text.Trim(new char[] { ',' }));

                    _ftongcong = false;
                    txttongcong.Text = result.ToString("0,00.##");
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
        /// Last box in the chain: it is only regrouped and triggers no further calculation.
        /// </summary>
        private void txtthuclanh_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fthuclanh == true)
                {
                    string val = txtthuclanh.Text;

                    if (string.IsNullOrEmpty(val))
                        return;

                    int dotPos = val.IndexOf('.');

                    if (dotPos != -1)
                    {
                        if (dotPos == val.Length - 1 || val.Substring(dotPos + 1) == "0") return;
                        string decimalPlaces = val.Substring(dotPos + 1, 1);
                    }
                    double result = double.Parse(txtthuclanh.Text.Trim(new char[] { ',' }));

                    _fthuclanh = false;
                    txtthuclanh.Text = result.ToString("0,00.##");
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
        /// The tip box is not regrouped; every change goes straight to recomputing take-home pay.
        /// </summary>
        private void txttientip_TextChanged(object sender, EventArgs e)
        {
            thuclanh();
        }
    }
}
