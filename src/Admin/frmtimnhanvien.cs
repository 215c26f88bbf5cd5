/*
 * Lists employees with their department name and lets the user pick one. The rows load once on
 * Load into dsnhanvien, and typing in the search box only changes its DefaultView filter, so the
 * database is not queried again. Choosing a row, with the button or by double-click, passes the
 * code, name and department to GetData and then closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.Admin
{
    /// <summary>
    /// Tìm nhân viên: lists the employees with their department; choosing a row hands
    /// the employee's code, name and department to the caller through GetData.
    /// </summary>
    public class frmtimnhanvien : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string manv, string tennv, string bophan);
        public GetString GetData;

        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        /// <summary>
        /// Stays null if loading fails, which the filter handler checks for.
        /// </summary>
        DataTable dsnhanvien;

        public frmtimnhanvien()
        {
            InitializeComponent();
        }

        private void frmtimnhanvien_Load(object sender, EventArgs e)
        {
            try
            {
                // The column aliases are the names the row filter uses, and the column order
                // (code, name, department) is what btnchon_Click reads by index.
                dsnhanvien = tv.Excute_Query("select nv.MANV[Mã NV],nv.HOTENNV[Họ Tên],bp.TENBP[Bộ Phận] from NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP order by nv.MANV");
                dgv_nhanvien.DataSource = dsnhanvien.DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi lấy danh sách nhân viên !");
                tv.ErrorLog(ex.Message);
            }
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            if (dsnhanvien == null) return;
            // Escapes the text for a RowFilter LIKE pattern: quotes are doubled and [, * and % are
            // bracketed, so typing "50%" searches for the literal "50%".
            string tim = txttimkiem.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // A row stays visible when any of the three columns contains the text; empty text
            // keeps every row.
            dsnhanvien.DefaultView.RowFilter = "[Mã NV] like '%" + tim + "%' or [Họ Tên] like '%" + tim + "%' or [Bộ Phận] like '%" + tim + "%'";
        }

        private void btnchon_Click(object sender, EventArgs e)
        {
            // No current row, for example when the filter hides every row, so nothing is returned
            // and the form stays open.
            if (dgv_nhanvien.CurrentRow == null) return;
            DataGridViewRow dong = dgv_nhanvien.CurrentRow;
            if (GetData != null)
                GetData(dong.Cells[0].Value.ToString(), dong.Cells[1].Value.ToString(), dong.Cells[2].Value.ToString());
            this.Close();
        }

        private void dgv_nhanvien_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which must not pick a row.
            if (e.RowIndex >= 0) btnchon_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.txttimkiem = new TextBoxX();
            this.dgv_nhanvien = new DataGridViewX();
            this.btnchon = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nhanvien)).BeginInit();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.Text = "Tìm kiếm:";
            this.txttimkiem.Location = new System.Drawing.Point(88, 13);
            this.txttimkiem.Name = "txttimkiem";
            this.txttimkiem.Size = new System.Drawing.Size(350, 20);
            this.txttimkiem.TextChanged += new System.EventHandler(this.txttimkiem_TextChanged);
            this.dgv_nhanvien.AllowUserToAddRows = false;
            this.dgv_nhanvien.AllowUserToDeleteRows = false;
            this.dgv_nhanvien.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_nhanvien.Location = new System.Drawing.Point(12, 45);
            this.dgv_nhanvien.MultiSelect = false;
            this.dgv_nhanvien.Name = "dgv_nhanvien";
            this.dgv_nhanvien.ReadOnly = true;
            this.dgv_nhanvien.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_nhanvien.Size = new System.Drawing.Size(540, 300);
            this.dgv_nhanvien.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_nhanvien_CellDoubleClick);
            this.btnchon.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnchon.Location = new System.Drawing.Point(452, 355);
            this.btnchon.Name = "btnchon";
            this.btnchon.Size = new System.Drawing.Size(100, 28);
            this.btnchon.Text = "Chọn";
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            this.ClientSize = new System.Drawing.Size(564, 395);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txttimkiem);
            this.Controls.Add(this.dgv_nhanvien);
            this.Controls.Add(this.btnchon);
            this.Name = "frmtimnhanvien";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tìm Nhân Viên";
            this.Load += new System.EventHandler(this.frmtimnhanvien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nhanvien)).EndInit();
            this.ResumeLayout(false);
        }

        private LabelX labelX1;
        public TextBoxX txttimkiem;
        public DataGridViewX dgv_nhanvien;
        public ButtonX btnchon;
    }
}
