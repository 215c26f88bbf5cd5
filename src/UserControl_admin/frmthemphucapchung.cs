/*
 * A form that records one allowance type and amount for several employees of one department at
 * once. Load fills the department and allowance-type lists first, because the amount lookup and
 * the employee query both read their selected values. The employee grid gets an extra check-box
 * column in front of the query's columns, and both save buttons read it to pick employees. Each
 * save first runs the shared validation, then inserts one phucapcodinh row per checked employee.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using System.Data.SqlClient;
using DevComponents.Editors;

namespace BralaLio.UserControl_admin
{
    public partial class frmthemphucapchung : DevComponents.DotNetBar.OfficeForm
    {
        // Chuỗi Kết Nối.
        clsKetNoi tv = new clsKetNoi();

        /// <summary>
        /// Holds the check-box value of the row being read by the validation and save loops.
        /// </summary>
        private bool chk;

        /// <summary>
        /// Guard for txtsotien_TextChanged: while true, a text change is reformatted; the reformat
        /// itself fires the event again with this false.
        /// </summary>
        public bool _fSetText = true;
        public frmthemphucapchung()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value cannot close the quoted SQL literal it is pasted
        /// into; a null value becomes an empty string.
        /// </summary>
        private static string chuoisql(object giatri)
        {
            return Convert.ToString(giatri).Replace("'", "''");
        }

        private void frmthemphucapchung_Load(object sender, EventArgs e)
        {
            // Added before any data source is bound, so this column stays at index 0 and the
            // query's columns follow at 1 to 3.
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            dgv_nhanvien.Columns.Add(chk);
            chk.HeaderText = "Check";
            chk.Name = "chk";
            // Programmatic SelectedIndex changes do not raise SelectionChangeCommitted, so the
            // amount and the grid are loaded by explicit calls after the lists are filled.
            laybophan();
            layloaiphucap();
            laysotien();
            laydulieu();

            dt_ngay.Value = DateTime.Now;
        }
        private void laybophan()
        {
            try
            {
                string lenh = "select * from bophan";
                DataTable dt = tv.Excute_Query(lenh);
                cmbbophan.DataSource = dt;
                cmbbophan.DisplayMember = "tenbp";
                cmbbophan.ValueMember = "mabp";
                // Throws on an empty table; the catch then shows the message and the combo box
                // stays empty.
                cmbbophan.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy bộ phận");
            }
        }
        private void layloaiphucap()
        {
            try
            {
                string lenh = "select * from loaiphucap";
                DataTable dt = tv.Excute_Query(lenh);
                cmb_loaipc.DataSource = dt;
                cmb_loaipc.DisplayMember = "tenloaipc";
                cmb_loaipc.ValueMember = "idlpc";
                cmb_loaipc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại phụ cấp");
            }
        }
        private void laysotien()
        {
            try
            {
                // The amount comes from the chosen allowance type; it is written into the
                // read-only box, which fires the formatting handler.
                string lenh = "select sotienpc from loaiphucap where idlpc='" + chuoisql(cmb_loaipc.SelectedValue) + "'";
                DataTable dt = tv.Excute_Query(lenh);
                if (dt.Rows.Count > 0)
                {
                    txtsotien.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    txtsotien.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy loại phụ cấp");
            }
        }
        private void laydulieu()
        {
            try
            {
                // Grid columns become 0 chk, 1 Mã NV, 2 Họ Tên, 3 Bộ Phận, so Cells[1] in the save
                // loops is the employee code.
                string lenh = "select nv.MANV[Mã NV],nv.HOTENNV[Họ Tên],bp.TENBP[Bộ Phận] from NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.bophan='" + chuoisql(cmbbophan.SelectedValue) + "'";
                DataTable dt = tv.Excute_Query(lenh);
                if (dt.Rows.Count > 0)
                {
                    dgv_nhanvien.DataSource = dt;
                    dgv_nhanvien.Columns["chk"].Width = 40;
                    dgv_nhanvien.Columns[1].Width = 80;
                    dgv_nhanvien.Columns[3].Width = 90;
                }
                else
                {
                    // Clearing the source leaves only the check-box column, with no rows.
                    dgv_nhanvien.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy dữ liệu !");
            }
        }
        private void chk_tatca_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row, including ones the user left unchecked, to the state of the
            // select-all box.
            for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
            {
                dgv_nhanvien.Rows[i].Cells["chk"].Value = chk_tatca.Checked;
            }
        }

        private void cmbbophan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            laydulieu();
            // Resets select-all after reloading so it matches the new, unchecked rows.
            chk_tatca.Checked = false;
        }
        /// <summary>
        /// Returns "ok" when nothing is wrong, otherwise all messages joined, each starting with a
        /// new line, so callers test only for "ok".
        /// </summary>
        private string kiemtra_giatrinhap()
        {
            string loi = "";

            if (txtsotien.Text == "")
            {
                loi = loi + "\n Số tiền không được bỏ trống !";
            }
            double _sotien;
            // A failed parse leaves _sotien at 0, which the next check reports as not greater than
            // zero.
            double.TryParse(txtsotien.Text.Trim(','), out _sotien);

            if (_sotien <= 0)
            {
                loi = loi + "\n Số tiền phải lớn hơn 0 !";
            }


            //Kiểm tra nhân viên đã có trong danh sách phụ cấp chưa
            string _manv;
            for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_nhanvien.Rows[i];
                // Read for every row, before the check-box test.
                _manv = row.Cells[1].Value.ToString();

                // A check-box cell stays null until it is set by a click or by select-all, so such
                // rows count as unchecked.
                if (row.Cells[0].Value != null)
                {
                    chk = (bool)(row.Cells[0].Value);
                    if (chk == true)
                    {
                        // One query per checked employee; any existing row for the same employee
                        // and allowance type adds a message naming that employee.
                        string chuoitt = "select distinct nhanvien from phucapcodinh where nhanvien='" + chuoisql(_manv) + "' and loaiphucap='" + chuoisql(cmb_loaipc.SelectedValue) + "'";
                        DataTable kq = tv.Excute_Query(chuoitt);
                        if (kq.Rows.Count > 0) //tồn tại 
                        {
                            loi = loi + "\n Nhân viên " + _manv + " đã có trong danh sách !";
                        }
                    }
                }

            }

            //Trả về kết quả kiểm tra
            if (loi.Length > 0)
            {
                return loi;
            }
            else
            {
                return "ok";
            }
        }
        private void xoatext()
        {
            // Setting the text fires txtsotien_TextChanged, which reformats the zero.
            txtsotien.Text = "0";
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            //Kiểm tra dữ liệu
            string kq = kiemtra_giatrinhap();
            if (kq != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kq, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string _manv;
                // Each insert has its own try, so a failing row shows its error and the loop goes
                // on with the remaining rows.
                for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
                {
                    DataGridViewRow row = dgv_nhanvien.Rows[i];
                    _manv = row.Cells[1].Value.ToString();

                    if (row.Cells[0].Value != null)
                    {
                        chk = (bool)(row.Cells[0].Value);
                        if (chk == true)
                        {
                            try
                            {
                                string _hethong = chk_xacnhan.Checked ? "True" : "False";
                                // Parses the formatted text each time; the validation has already
                                // required a value above zero.
                                double sotien = double.Parse(txtsotien.Text.Trim(','));
                                // Values go in column order: employee, allowance type, amount,
                                // chosen date as MM/dd/yyyy, current time as MM/dd/yyyy HH:mm:ss,
                                // then "True" or "False" from the confirm box.
                                string lenh = "insert into phucapcodinh(nhanvien,loaiphucap,sotienpc,ngayqd,hethong,kichhoat) values('" + chuoisql(_manv) + "',"
                                    + " N'" + chuoisql(cmb_loaipc.SelectedValue) + "',N'" + sotien.ToString() + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',N'" + _hethong.ToString() + "')";
                                tv.Excute_NonQuery(lenh);

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
                            }
                        }
                    }
                }
                label_thongbao.Text = "Thêm thành công !";
                // Only the amount is reset; the checked rows and the chosen lists stay as they
                // are, ready for the next save.
                xoatext();
            }
        }

        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // First pass formats and sets the text, which raises this event again; that nested
                // pass takes the else branch, sets the guard back and moves the caret.
                if (_fSetText)
                {
                    string text = txtsotien.Text;
                    // Empty text is left alone so the box can be cleared.
                    if (string.IsNullOrEmpty(text)) return;
                    int index = text.IndexOf('.');
                    if (index == -1) //If not found '.'
                    {
                    }
                    else //If founded '.'
                    {
                        // Text ending in '.' or with a fraction of exactly "0" is kept unformatted
                        // so the user can go on typing decimals.
                        if (index == text.Length - 1 || text.Substring(index + 1) == "0") return;
                        string fractional = text.Substring(index + 1, 1);
                        if (!string.IsNullOrEmpty(fractional))
                        {
                        }
                    }
                    double sosanh = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    // Formats with group separators and at most two decimal digits.
                    txtsotien.Text = sosanh.ToString("0,00.##");
                }
                else
                {
                    _fSetText = true;
                    // Reformatting replaces the text, so the caret is put back at the end.
                    txtsotien.Select(txtsotien.TextLength, 0);// set con trỏ biến vị trí cuối cùng trong textbox
                }
            }
            catch (Exception ex)
            {
                // Any parse failure lands here.
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        /// <summary>
        /// Same validation and inserts as Lưu &amp; Thêm, but closes the form instead of reporting
        /// success and resetting the amount.
        /// </summary>
        private void btnluu_dong_Click(object sender, EventArgs e)
        {
            //Kiểm tra dữ liệu
            string kq = kiemtra_giatrinhap();
            if (kq != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kq, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string _manv;
                for (int i = 0; i < dgv_nhanvien.Rows.Count; i++)
                {
                    DataGridViewRow row = dgv_nhanvien.Rows[i];
                    _manv = row.Cells[1].Value.ToString();

                    if (row.Cells[0].Value != null)
                    {
                        chk = (bool)(row.Cells[0].Value);
                        if (chk == true)
                        {
                            try
                            {
                                string _hethong = chk_xacnhan.Checked ? "True" : "False";
                                double sotien = double.Parse(txtsotien.Text.Trim(','));
                                string lenh = "insert into phucapcodinh(nhanvien,loaiphucap,sotienpc,ngayqd,hethong,kichhoat) values('" + chuoisql(_manv) + "',"
                                    + " N'" + chuoisql(cmb_loaipc.SelectedValue) + "',N'" + sotien.ToString() + "',N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',N'" + _hethong.ToString() + "')";
                                tv.Excute_NonQuery(lenh);

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
                            }
                        }
                    }
                }
                Close();
            }
        }

        private void cmb_loaipc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The amount follows the allowance type the user commits.
            laysotien();
        }
    }
}
