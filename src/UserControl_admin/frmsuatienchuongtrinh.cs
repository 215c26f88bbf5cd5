/*
 * Edits one row of tienchuongtrinh, chosen by the key in the hidden public txtid. That key must be
 * set before the form loads, because Load reads it to fill the combo with the row's current
 * program type and to fetch its date. Opening the drop-down swaps in the full list of program
 * types and keeps the current choice. The amount box reformats itself as the user types. Save
 * validates the inputs, builds one UPDATE for that key, runs it and closes the form.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.UserControl_admin
{
    public partial class frmsuatienchuongtrinh : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Shared database helper; every query and update on this form goes through it.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        public frmsuatienchuongtrinh()
        {
            InitializeComponent();
        }
        //loai chuong trinh
        private void layloaichuongtrinh_all()
        {
            try
            {
                String sql1 = "select * from loaichuongtrinh";
                DataTable dt1 = tv.Excute_Query(sql1);
                cmbbophan.DataSource = dt1;
                cmbbophan.DisplayMember = "tenct";
                cmbbophan.ValueMember = "idlct";
                // On an empty result, selecting index 0 throws, and the catch below shows that as
                // a message.
                cmbbophan.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin chương trình");
            }
        }
        private void layloaichuongtrinh()
        {
            try
            {
                // The join returns only the type linked to this row, so the combo opens showing
                // the current value. If the key matches nothing, the table is empty and the
                // SelectedIndex line fails into the catch.
                String sql1 = "select l.IDLCT,l.TENCT from LOAICHUONGTRINH l,TIENCHUONGTRINH t where t.LOAICHUONGTRINH=l.IDLCT and t.IDTCT='"+txtid.Text.Replace("'", "''")+"'";
                DataTable dt1 = tv.Excute_Query(sql1);
                cmbbophan.DataSource = dt1;
                cmbbophan.DisplayMember = "tenct";
                cmbbophan.ValueMember = "idlct";
                cmbbophan.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy thông tin chương trình");
            }
        }
        //ngay
        private void layngay()
        {
            try
            {
                // Any failure is swallowed so the form still opens.
                tv.LayDatetime("select ngayct from tienchuongtrinh where idtct='" + txtid.Text.Replace("'", "''") + "'", dt_ngay, 0);
            }
            catch (Exception)
            { }
        }

        //ham kiem tra gia tri nhap vao
        private string kiemtra_giatrinhap()
        {
            // Each error is added on its own line, and "ok" is returned only when none were added.
            string kt ="";
            if (txtsotien.Text == "")
            {
                kt = kt + ("\n Số tiền không được bỏ trống !");
            }
            if (txtnoidung.Text == "")
            {
                kt += ("\n Lý do không được bỏ trống !");
            }
            if (txtsotien.Text != "")
            {
                // This runs only when the text is non-empty; a non-numeric value is reported like
                // an amount that is not above 0.
                double sotien;
                // Trim(',') removes commas only at the ends of the text, not group separators
                // inside it.
                if (!double.TryParse(txtsotien.Text.Trim(','), out sotien) || sotien <= 0)
                {
                    kt += ("\n Số tiền phải lớn hơn 0 !");
                }
            }
            //neu khong co loi nao xay ra
            if (kt.Length > 0)
            {
                return kt;
            }
            else
            {
                return "ok";
            }
        }
        private void cmbbophan_DropDown(object sender, EventArgs e)
        {
            // The value is read before rebinding because the new DataSource resets the selection.
            // It is restored only if something was selected.
            object chon = cmbbophan.SelectedValue;
            layloaichuongtrinh_all();
            if (chon != null)
                cmbbophan.SelectedValue = chon;
        }

        private void frmsuatienchuongtrinh_Load(object sender, EventArgs e)
        {
            layloaichuongtrinh();
            layngay(); 
        }
        /// <summary>
        /// Setting Text inside the handler raises TextChanged again. Clearing this flag makes that
        /// nested call only move the caret and set the flag back.
        /// </summary>
        public bool _fSetText = true;
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string txt = txtsotien.Text;
                    if (String.IsNullOrEmpty(txt))//kiem tra chuoi cos null hay khong?
                        return;
                    // Only the position of the first '.' is found; the extracted character is not
                    // used afterwards. A trailing '.' is left as typed until a digit follows it.
                    int i = txt.IndexOf('.');
                    if (i != -1)                // dau cham ton tai
                    {
                        // Skips reformatting while the decimal part is unfinished, so "12." or
                        // "12.0" stays as typed and is not collapsed to "12".
                        if (i + 1 == txt.Length || txt.Substring(i + 1) == "0")
                            return;
                        string substring = txt.Substring(i + 1, 1);
                    }
                    /*chuyen it chuoi voi dinh dang vd:
                      from 100000 to 100.000
                      from 100000000 to 100.000.000 
                    */
                    double sotien = double.Parse(txtsotien.Text.Trim(','));
                    _fSetText = false;
                    // The format groups thousands, keeps at least two integer digits and up to two
                    // decimals. For example, 1234.5 becomes "1,234.5" and 5 becomes "05", with
                    // separators from the current culture.
                    txtsotien.Text = sotien.ToString("0,00.##");
                }
                else
                {
                    //Sets the cursor position at the the end of the string.
                    _fSetText = true;
                    // Replacing Text moves the caret, so it is put back at the end for continued
                    // typing.
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Giá trị nhập vào là số.");
            }
        }

        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            //chi cho phep nhap so, cac phim dieu khien va ky tu '.'
            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)
                ))
            {
                // A '.' is accepted only while the box has none; any other non-digit, non-control
                // key is blocked.
                if (!(e.KeyChar == ch && txtsotien.Text.IndexOf(ch.ToString()) == -1))
                {
                    MessageBox.Show("Chỉ được nhập số!", "Error", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        private void btnluu_them_Click(object sender, EventArgs e)
        {
            string kt = kiemtra_giatrinhap();

            if (kt != "ok")
            {
                MessageBox.Show("Các lỗi nhập liệu: \n" + kt, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    double sotien = double.Parse(txtsotien.Text.Trim(','));
                    // SelectedValue is the idlct of the chosen type. The amount goes in through
                    // the default double-to-string conversion, the date as MM/dd/yyyy, and hethong
                    // is stamped with the current time.
                    String sql = "update tienchuongtrinh set loaichuongtrinh=N'" + cmbbophan.SelectedValue + "',sotienct=N'" + sotien + "',";
                    sql += " noidung=N'" + txtnoidung.Text.Replace("'", "''") + "',ngayct=N'" + dt_ngay.Value.ToString("MM/dd/yyyy") + "',hethong=N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "' where idtct='" + txtid.Text.Replace("'", "''") + "'";
                    tv.Excute_NonQuery(sql);
                    label_thongbao.Text = "Sửa thành công !";
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi sửa dữ liệu !");
                    // On failure the form stays open with the user's input, and the message is
                    // also logged.
                    tv.ErrorLog(ex.Message);
                }
            }
        }
    }
}
