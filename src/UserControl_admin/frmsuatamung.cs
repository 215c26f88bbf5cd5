/*
 * Edits one row of the tamung table, matched on both idtu and nhanvien. On Load, the form looks up
 * the employee behind the account in taikhoan and fills the disabled fields. It then loads the
 * stored date for the id in txtid into dt_ngay. Callers must set taikhoan, txtid and txtmanv
 * before the form loads, because Load and Save read them. Saving validates the input, then writes
 * the amount, reason and date, the current time, and the looked-up employee code. The amount box
 * regroups its digits as the user types, and _fSetText tells its own rewrite apart from user
 * edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuatamung : DevComponents.DotNetBar.OfficeForm
    {
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public string taikhoan;
        public bool _fSetText = true;

        public frmsuatamung()
        {
            InitializeComponent();
        }

        private void laythongtinnhanvien()
        {
            try
            {

                DataTable dt = new DataTable();
                // Only columns 0, 1 and 4 are used. If the account matches no row, Rows[0] throws
                // and the catch below shows and logs the message.
                string sql = "select nv.MANV,nv.HOTENNV,convert(nvarchar,nv.NGAYSINH,103),nv.SDTNV,bp.TENBP from NHANVIEN nv,NGUOIDUNG nd,BOPHAN bp where nv.MANV=nd.NHANVIEN and nv.bophan=bp.mabp and nd.TAIKHOAN='" + taikhoan.ToString().Replace("'", "''") + "'";
                dt = tv.Excute_Query(sql);

                txtmanhanvienthem.Text = dt.Rows[0][0].ToString();
                txthovatenthem.Text = dt.Rows[0][1].ToString();
                txtbophanthem.Text = dt.Rows[0][4].ToString();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Lỗi lấy  thông tin nhân viên truy cập !");
                tv.ErrorLog(erro.Message);
            }

        }

        private void frmsuatamung_Load(object sender, EventArgs e)
        {
            laythongtinnhanvien();
            layngay();
        }
        private string kiemtra_giatrinhap()
        {
            // This local string shadows the connection field of the same name and collects one
            // line per failed check.
            string tv = "";
            if (this.txtsotien.Text == "")
            {
                tv += "\n Số tiền không được bỏ trống !";

            }
            if (this.txtlydo.Text == "")
            {
                tv += "\n Lý do không được bỏ trống !";

            }
            if (this.txtsotien.Text != "")
            {
                double sotien;
                // Trim(',') strips commas only at the ends, so grouping commas inside the text are
                // left to double.TryParse. For example, "0" or "-5" adds the "must be greater than
                // 0" message.
                if (!double.TryParse(this.txtsotien.Text.Trim(','), out sotien) || sotien <= 0)
                {
                    tv += "\n Số tiền phải lớn hơn 0 !";
                }
            }

            if (tv.Length > 0)
            {
                return tv;
            }
            else
            {
                // The caller compares the result with the literal "ok", so any other text counts
                // as a list of errors.
                return "ok";
            }
        }

        private void layngay()
        {
            try
            {
                // Any failure is swallowed, leaving dt_ngay at whatever value it already had.
                tv.LayDatetime("select ngayu from tamung where idtu='" + txtid.Text.Replace("'", "''") + "'", this.dt_ngay, 0);
            }
            catch
            {
            }
        }

        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string i = kiemtra_giatrinhap();
            if (i != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + i, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    double sotien = double.Parse(this.txtsotien.Text.Trim(','));
                    // The date is written as MM/dd/yyyy and hethong gets the time of saving.
                    // nguoichoung comes from the lookup in laythongtinnhanvien, not from the
                    // edited employee.
                    string sql = "update tamung set sotienu=N'" + sotien.ToString() + "',lydoung=N'" + this.txtlydo.Text.Replace("'", "''") + "',ngayu=N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "'," +
                                 " hethong=N'" + System.DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',nguoichoung=N'" + this.txtmanhanvienthem.Text.Replace("'", "''") + "' where idtu='" + this.txtid.Text.Replace("'", "''") + "' and nhanvien=N'" + this.txtmanv.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);

                    label_thongbao.Text = "Sửa Thành Công !";
                    this.Close();
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Lỗi sửa thông tin !");
                    tv.ErrorLog(erro.Message);

                }

            }


        }

        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting Text below raises TextChanged again. That nested call sees the flag
                // false, so it only resets the flag and moves the caret to the end.
                if (_fSetText)
                {
                    string txt = txtsotien.Text;
                    if (string.IsNullOrEmpty(txt))
                        return;
                    int index = txt.IndexOf('.');
                    string phannguyen;
                    // A text ending in "." or ".0" is left alone, so the user can keep typing
                    // decimals; reformatting "12." would drop the dot.
                    if (index == -1)
                    {
                    }
                    else
                    {
                        phannguyen = txt.Substring(index + 1);
                        if (string.IsNullOrEmpty(phannguyen) || phannguyen == "0")
                        {
                            return;
                        }
                    }
                    double value = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    // "0,00" forces at least two integer digits, so 5 becomes "05". Under comma
                    // grouping, 1234.5 becomes "1,234.5".
                    this.txtsotien.Text = value.ToString("0,00.##");
                }
                else
                {
                    _fSetText = true;
                    this.txtsotien.Select(this.txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dotDecimalSeparator = '.';

            // Digits and control keys such as Backspace pass through. A dot is accepted only if
            // none is present yet. Any other key, including a typed comma, is blocked with a
            // warning.
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {

            }
            else
            {
                if (e.KeyChar == dotDecimalSeparator && this.txtsotien.Text.IndexOf(dotDecimalSeparator.ToString()) == -1)
                {

                    return;
                }
                MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
    }


}
