/*
 * Records a payment against a customer's debt and saves it. On load, the form fills the staff
 * fields from the account in frmtrunonhanvien_taikhoan and loads the customer's current debt.
 * Double-clicking the customer code opens a debt list whose callback, GetValue_tien, fills the
 * debt record, customer and amount fields. The TextChanged handlers reformat amounts with group
 * separators and recompute the remainder as debt minus payment. On OK, the input is validated, and
 * then one SQL transaction updates the debt row, adds two payment rows and updates the
 * debt-history row chosen by txtid.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace BralaLio.UserControl_admin
{
    public partial class frmtrunonhanvien : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Login account of the current user. It must be set before the form loads:
        /// laythongtinnhanvien and the history log call ToString on it, and a null value throws
        /// there.
        /// </summary>
        public string frmtrunonhanvien_taikhoan;
        /// <summary>
        /// Connection opened for each save in luu_them_client and closed in its finally block;
        /// sqlcmd_luuthem_client is replaced by a new command for each statement in the same
        /// transaction.
        /// </summary>
        SqlConnection slqcn_luuthem_client;
        SqlCommand sqlcmd_luuthem_client;
        clsKetNoi tv = new clsKetNoi();

        public frmtrunonhanvien()
        {
            InitializeComponent();
        }
        #region lấy thông tin nhân viên từ tài khoản vào
        /// <summary>
        /// Looks up staff code, name and department by joining NHANVIEN, NGUOIDUNG and BOPHAN on
        /// the account name. Only the first row is used; when nothing matches, Rows[0] throws and
        /// the error is shown in a message box.
        /// </summary>
        void laythongtinnhanvien()
        {
            try
            {
                DataTable dt;

                // Single quotes in the account are doubled so the value stays inside the SQL
                // string literal.
                String sql = "select nv.MANV,nv.HOTENNV,bp.TENBP from NHANVIEN nv,NGUOIDUNG nd,BOPHAN bp where nv.MANV=nd.NHANVIEN and nv.bophan=bp.mabp and nd.TAIKHOAN='" + frmtrunonhanvien_taikhoan.ToString().Replace("'", "''") + "'";
                dt = tv.Excute_Query(sql);

                txtmanv.Text = dt.Rows[0][0].ToString();
                txthotennv.Text = dt.Rows[0][1].ToString();
                txtbophan.Text = dt.Rows[0][2].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy  thông tin nhân viên !");
            }
        }
        #endregion
        #region click luyền dữ liệu
        /// <summary>
        /// Callback handed to frmxemdanhsachno. txtid is set first, so txtid_TextChanged loads the
        /// cashier and invoice number before the amount arrives. Setting txtsotiennolantruoc last
        /// fires its formatter, which then recomputes the remainder through trutien.
        /// </summary>
        public void GetValue_tien(string ID, string makh, string tenkh, string sdtkh, string sotien)
        {
            txtid.Text = ID;
            txtmakh.Text = makh;
            txttenkh.Text = tenkh;
            txtsodienthoaikh.Text = sdtkh;
            txtsotiennolantruoc.Text = sotien;
        }

        /// <summary>
        /// Opens the debt list as a non-modal window and wires its LAYDL delegate to GetValue_tien
        /// so the chosen record can be passed back into this form.
        /// </summary>
        private void txtmakh_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                frmxemdanhsachno frm = new frmxemdanhsachno();
                frm.LAYDL = new frmxemdanhsachno.GetString(GetValue_tien);
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin !");
                tv.ErrorLog(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Filters keystrokes in the payment box. Digits, control keys such as Backspace, and one
        /// '.' are allowed; any other key shows a warning and is dropped through e.Handled. Commas
        /// typed by hand are rejected, but the formatter in txtkhachtra_TextChanged adds them
        /// itself.
        /// </summary>
        private void txtkhachtra_KeyPress(object sender, KeyPressEventArgs e)
        {
            char decimalSeparator = '.';

            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
                // Digits and control characters are always valid.
            }
            // Separator valid only once.
            else if (e.KeyChar == decimalSeparator && txtkhachtra.Text.IndexOf(decimalSeparator.ToString()) == -1)
            {
                // Do nothing.
            }
            else
            {
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        #region lấy số tiền nợ lần trước của khách
        /// <summary>
        /// Reads the customer's current balance from khachang_no. When several distinct values
        /// exist, only the first returned row is used; when there is none, the debt shows "0".
        /// Nothing runs while the customer code is empty.
        /// </summary>
        void laysotienno()
        {
            if (txtmakh.Text != "" && txtmakh.Text != null)
            {
                try
                {
                    String sql = "select distinct sotienno from khachang_no where khachhang=N'" + txtmakh.Text.Trim().ToString().Replace("'", "''") + "'";
                    DataTable dt = tv.Excute_Query(sql);
                    if (dt.Rows.Count > 0)
                    {
                        txtsotiennolantruoc.Text = dt.Rows[0][0].ToString();
                    }
                    else
                    {
                        txtsotiennolantruoc.Text = "0";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi lấy các khoảng nợ lần trước cho khách hàng");
                    tv.ErrorLog(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Staff data is loaded before the debt, and the entry date defaults to the current time,
        /// which the user can still change before saving.
        /// </summary>
        private void frmtrunonhanvien_Load(object sender, EventArgs e)
        {
            laythongtinnhanvien();
            laysotienno();
            dt_ngaylap.Value = System.DateTime.Now;
        }
        #region trừ tiền còn nợ lại và còn bao nhiêu
        /// <summary>
        /// Writes debt minus payment into txtconlai, which triggers its formatter. Example: debt
        /// "1,500" and payment "200" give 1300, shown as "1,300". Overpaying 150 on a debt of 100
        /// gives -50. Nothing runs until both boxes have text.
        /// </summary>
        void trutien()
        {
            if (txtkhachtra.Text != "" && txtsotiennolantruoc.Text != "")
            {
                try
                {
                    // Trim(',') strips only leading and trailing commas. Inner group separators
                    // are accepted because double.Parse uses NumberStyles.Float with
                    // AllowThousands by default.
                    double laysotienno = double.Parse(txtsotiennolantruoc.Text.Trim(','));
                    double khachphaitra = double.Parse(txtkhachtra.Text.Trim(','));

                    double tongtien = 0;
                    tongtien += laysotienno - khachphaitra;
                    txtconlai.Text = tongtien.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi");
                    tv.ErrorLog(ex.Message);

                }
            }
        }
        #endregion
        /// <summary>
        /// Re-entry guard for txtconlai_TextChanged. Setting Text from inside the handler fires the
        /// event again, and the false value sends that nested call to the else branch, which
        /// restores the flag instead of formatting again.
        /// </summary>
        public bool _no = true;
        /// <summary>
        /// Reformats the remainder with group separators. Example: 1300 becomes "1,300" and 1234.5
        /// becomes "1,234.5". Under the "0,00.##" pattern, a single-digit value gets two integer
        /// digits, so 5 shows as "05".
        /// </summary>
        private void txtconlai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_no)
                {
                    string Original = txtconlai.Text;
                    if (string.IsNullOrEmpty(Original)) return;
                    int Position = Original.IndexOf('.');
                    string Remainder;
                    if (Position == -1)
                    {//No '.'
                    }
                    else// '.' found
                    {
                        // Text that ends with '.' or has exactly "0" after it is left as is,
                        // because reformatting with "##" would drop the point and the user could
                        // not finish typing decimals.
                        if (Position == Original.Length - 1 || Original.Substring(Position + 1) == "0") return;
                        Remainder = Original.Substring(Position + 1, 1);
                        if (!string.IsNullOrEmpty(Remainder))
                        {
                        }
                    }
                    double d = double.Parse(txtconlai.Text.Trim(','));

                    _no = false;
                    txtconlai.Text = d.ToString("0,00.##");
                }
                else
                {
                    _no = true;
                    // After a programmatic reformat, the caret moves to the end so typing
                    // continues after the last digit.
                    txtconlai.Select(txtconlai.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }
        /// <summary>
        /// Re-entry guard for txtkhachtra_TextChanged. It works the same way as _no, but for the
        /// payment box.
        /// </summary>
        public bool _tra = true;
        /// <summary>
        /// Formats the payment as it is typed, then recomputes the remainder. An early return in
        /// the decimal check exits the whole method, so trutien is also skipped for that keystroke.
        /// On a reformat, the nested TextChanged call also reaches trutien, so the remainder is
        /// computed in both passes.
        /// </summary>
        private void txtkhachtra_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (_tra)
                {
                    string Original = txtkhachtra.Text;
                    if (string.IsNullOrEmpty(Original)) return;
                    int Position = Original.IndexOf('.');
                    string Remainder;
                    if (Position == -1)
                    {//No '.'
                    }
                    else// '.' found
                    {
                        // This allows partial decimals such as "12." or "12.0" to stay while the
                        // user is still typing.
                        if (Position == Original.Length - 1 || Original.Substring(Position + 1) == "0") return;
                        Remainder = Original.Substring(Position + 1, 1);
                        if (!string.IsNullOrEmpty(Remainder))
                        {
                        }
                    }
                    double d = double.Parse(txtkhachtra.Text.Trim(','));

                    _tra = false;
                    txtkhachtra.Text = d.ToString("0,00.##");
                }
                else
                {
                    _tra = true;
                    txtkhachtra.Select(txtkhachtra.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            trutien();
        }
        /// <summary>
        /// Re-entry guard for the previous-debt formatter. The amount usually arrives from
        /// GetValue_tien or laysotienno, not from typing, because this box is read-only.
        /// </summary>
        public bool _khachphaitra = true;
        /// <summary>
        /// Same formatting cycle as the payment box, applied to the existing debt. It ends with
        /// trutien so the remainder follows any change to the debt.
        /// </summary>
        private void txtsotiennolantruoc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_khachphaitra)
                {
                    string Original = txtsotiennolantruoc.Text;
                    if (string.IsNullOrEmpty(Original)) return;
                    int Position = Original.IndexOf('.');
                    string Remainder;
                    if (Position == -1)
                    {//No '.'
                    }
                    else// '.' found
                    {
                        if (Position == Original.Length - 1 || Original.Substring(Position + 1) == "0") return;
                        Remainder = Original.Substring(Position + 1, 1);
                        if (!string.IsNullOrEmpty(Remainder))
                        {
                        }
                    }
                    double d = double.Parse(txtsotiennolantruoc.Text.Trim(','));

                    _khachphaitra = false;
                    txtsotiennolantruoc.Text = d.ToString("0,00.##");
                }
                else
                {
                    _khachphaitra = true;
                    txtsotiennolantruoc.Select(txtsotiennolantruoc.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
            trutien();
        }
        #region kiểm tra lỗi nhập dữ liệu
        /// <summary>
        /// Collects every input problem into one newline-separated string and returns the literal
        /// "ok" when there are none. btnok_Click depends on that sentinel value.
        /// </summary>
        string kiemtra_giatrinhap_all()
        {
            string s = "";
            if (txtkhachtra.Text == "")
            {
                s += "\n Nhập số tiền khách trả !";
            }
            if (txtmakh.Text == "")
            {
                s += "\n Chọn khách hàng mà nhân viên muốn trừ nợ !";
            }


            if (txtkhachtra.Text != "")
            {
                // Rejects zero and negative payments. Text that cannot be parsed is reported
                // as an input error too.
                double sotienthem;
                // Example: "0" and "-5" fail the check, and so does text that does not parse.
                // "1,200" passes as 1200.
                if (!double.TryParse(txtkhachtra.Text.Trim(','), out sotienthem) || sotienthem <= 0)
                {
                    s += "\n Số tiền nhập vào không đúng !";
                }
            }

            if (s.Length > 0)
            {
                return s;
            }
            else
            {
                return "ok";
            }
        }

        #endregion
        #region lưu dl thêm client + ghi rollback

        /// <summary>
        /// Saves the payment inside one transaction. The customer's balance in khachang_no is set
        /// to the remainder, and one row is inserted into each of khachang_tra and lichsukhachtra.
        /// Then the history row txtid is either marked paid or given its new balance. After the
        /// commit, the action is logged and the form closes.
        /// </summary>
        void luu_them_client()
        {
            slqcn_luuthem_client = tv.GetConnect();
            // The connection has to be open before BeginTransaction. Each command below is built
            // with this transaction, so they commit or roll back together.
            slqcn_luuthem_client.Open();

            // bắt đầu đẩy dữ liệu từ client lên sever.
            SqlTransaction tran = slqcn_luuthem_client.BeginTransaction();
            try
            {
                #region lưu dữ liệu

                // The remainder is read from the formatted text in txtconlai. If trutien has not
                // filled it, the parse throws, and the catch rolls back before anything is
                // committed.
                double conlainbaonhieu = double.Parse(txtconlai.Text.Trim(','));
                double sotienkhachtra = double.Parse(txtkhachtra.Text.Trim(','));

                // A remainder of zero or below means the debt is settled. In this branch, the
                // history row gets datra='True' and keeps its stored amount; only the final update
                // differs from the other branch.
                if (conlainbaonhieu <= 0)
                {
                    string insert_noloan = "update khachang_no set sotienno=@sotienno,thungan=@thungan,ngaytru=@ngaytru where khachhang=@khachhang";
                    sqlcmd_luuthem_client = new SqlCommand(insert_noloan, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@sotienno", conlainbaonhieu.ToString());
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    // Dates are sent as "MM/dd/yyyy HH:mm:ss" strings, not as DateTime parameters,
                    // so the database must read them in that month-first order.
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@ngaytru", dt_ngaylap.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@khachhang", txtmakh.Text);
                    sqlcmd_luuthem_client.ExecuteNonQuery();

                    string insert_tranho = "insert into khachang_tra(khachhang,sotien,ngaytra,thungan,hethong,hinhthuctra)";
                    insert_tranho += " values(@khachhang,@sotien,@ngaytra,@thungan,@hethong,'False')";
                    sqlcmd_luuthem_client = new SqlCommand(insert_tranho, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@khachhang", txtmakh.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@sotien", sotienkhachtra.ToString());
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@ngaytra", dt_ngaylap.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    // hethong stores the moment of saving, while ngaytra stores the date the user
                    // picked in dt_ngaylap.
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@hethong", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.ExecuteNonQuery();

                    string insert_tranho_ls = "insert into lichsukhachtra(khachhang,sotien,ngaytra,thungan,hethong,hinhthuctra,idlichsu)";
                    insert_tranho_ls += " values(@khachhang,@sotien,@ngaytra,@thungan,@hethong,'False',@idlichsu)";
                    sqlcmd_luuthem_client = new SqlCommand(insert_tranho_ls, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@khachhang", txtmakh.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@sotien", sotienkhachtra.ToString());
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@ngaytra", dt_ngaylap.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@hethong", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                    // idlichsu links this payment-history row back to the debt record that was
                    // chosen in the list form.
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@idlichsu", txtid.Text);
                    sqlcmd_luuthem_client.ExecuteNonQuery();
                    //cập nhật lại thông tin ở khách hàng nợ để xem phân tích
                    string insert_khneo = "update lichsukhachhang_no set datra='True' where id=@id";
                    sqlcmd_luuthem_client = new SqlCommand(insert_khneo, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@id", txtid.Text);
                    sqlcmd_luuthem_client.ExecuteNonQuery();

                    // The commit comes before the history log and before closing the form, so the
                    // four statements are saved even if either of those later steps fails.
                    tran.Commit();
                    tv.ghilichsu(frmtrunonhanvien_taikhoan.ToString(), "Trừ Nợ Nhân Viên", "Trừ Nợ");
                    this.Close();

                }
                else if (conlainbaonhieu > 0)
                {
                    string insert_noloan = "update khachang_no set sotienno=@sotienno,thungan=@thungan,ngaytru=@ngaytru where khachhang=@khachhang";
                    sqlcmd_luuthem_client = new SqlCommand(insert_noloan, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@sotienno", conlainbaonhieu.ToString());
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@ngaytru", dt_ngaylap.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@khachhang", txtmakh.Text);
                    sqlcmd_luuthem_client.ExecuteNonQuery();
                    string insert_tranho = "insert into khachang_tra(khachhang,sotien,ngaytra,thungan,hethong,hinhthuctra)";
                    insert_tranho += " values(@khachhang,@sotien,@ngaytra,@thungan,@hethong,'False')";
                    sqlcmd_luuthem_client = new SqlCommand(insert_tranho, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@khachhang", txtmakh.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@sotien", sotienkhachtra.ToString());
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@ngaytra", dt_ngaylap.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@hethong", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.ExecuteNonQuery();

                    string insert_tranho_ls = "insert into lichsukhachtra(khachhang,sotien,ngaytra,thungan,hethong,hinhthuctra,idlichsu)";
                    insert_tranho_ls += " values(@khachhang,@sotien,@ngaytra,@thungan,@hethong,'False',@idlichsu)";
                    sqlcmd_luuthem_client = new SqlCommand(insert_tranho_ls, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@khachhang", txtmakh.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@sotien", sotienkhachtra.ToString());
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@ngaytra", dt_ngaylap.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@hethong", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@idlichsu", txtid.Text);
                    sqlcmd_luuthem_client.ExecuteNonQuery();
                    //cập nhật lại thông tin ở khách hàng nợ để xem phân tích
                    string insert_khneo = "update lichsukhachhang_no set datra='False',sotienno=@sotienno where id=@id";
                    sqlcmd_luuthem_client = new SqlCommand(insert_khneo, slqcn_luuthem_client, tran);
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@sotienno", conlainbaonhieu.ToString());
                    sqlcmd_luuthem_client.Parameters.AddWithValue("@id", txtid.Text);
                    sqlcmd_luuthem_client.ExecuteNonQuery();

                    tran.Commit();
                    tv.ghilichsu(frmtrunonhanvien_taikhoan.ToString(), "Trừ Nợ Nhân Viên", "Trừ Nợ");
                    this.Close();
                }
                #endregion


            }


            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu Client !");
                // The message box is shown before Rollback, so the transaction stays open until
                // the user dismisses it.
                tran.Rollback();
                tv.ErrorLog(ex.Message);
            }
            finally { if (slqcn_luuthem_client.State == ConnectionState.Open) { slqcn_luuthem_client.Close(); } }
        }

        #endregion

        /// <summary>
        /// Validates first. When validation fails, the problems are shown and nothing is written.
        /// When it passes, luu_them_client runs the transactional save.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            string getbengiatri = kiemtra_giatrinhap_all();
            if (getbengiatri != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + getbengiatri, "Cảnh báo", MessageBoxButtons.OK,
                           MessageBoxIcon.Warning);

            }
            else
            {
                luu_them_client();

            }
        }

        /// <summary>
        /// When a debt record is chosen, this loads its invoice number and cashier from
        /// LICHSUKHACHHANG_NO, and clears both fields if the ID is not found. An empty ID leaves
        /// the fields unchanged.
        /// </summary>
        private void txtid_TextChanged(object sender, EventArgs e)
        {
            if (txtid.Text != "")
            {
                // Single quotes in the ID are doubled so the value stays inside the SQL string
                // literal.
                String sqltenbp = "select SOHOADON,THUNGAN  from LICHSUKHACHHANG_NO where ID='" + txtid.Text.Replace("'", "''") + "'";
                DataTable dtchucvu = tv.Excute_Query(sqltenbp);
                if (dtchucvu.Rows.Count > 0)
                {
                    txtthungan.Text = dtchucvu.Rows[0][1].ToString();
                    txtmahoadon.Text = dtchucvu.Rows[0][0].ToString();
                }
                else
                {
                    txtthungan.Text = "";
                    txtmahoadon.Text = "";
                }
            }
        }
    }
}
