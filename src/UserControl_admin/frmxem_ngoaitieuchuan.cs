/*
 * A read-only grid that fills the whole window; it loads nothing itself and shows whatever rows
 * other code copies into dgv_view.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace BralaLio.UserControl_admin
{
    /// <summary>
    /// Xem lố ngoài tiêu chuẩn: the list the payroll forms copy their grid into (tv.CopyAll) before showing it.
    /// </summary>
    public class frmxem_ngoaitieuchuan : DevComponents.DotNetBar.OfficeForm
    {
        public frmxem_ngoaitieuchuan()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_view = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_view)).BeginInit();
            this.SuspendLayout();
            this.dgv_view.AllowUserToAddRows = false;
            this.dgv_view.AllowUserToDeleteRows = false;
            this.dgv_view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_view.Dock = DockStyle.Fill;
            this.dgv_view.Name = "dgv_view";
            this.dgv_view.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgv_view);
            this.Name = "frmxem_ngoaitieuchuan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Xem Lố Ngoài Tiêu Chuẩn";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_view)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Public so the caller can fill it before showing the form.
        /// </summary>
        public DataGridViewX dgv_view;
    }
}
