using CauHinhSerVer_version2;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace BralaLio.Admin
{
    public class frmnhanvien: DevComponents.DotNetBar.OfficeForm
    {
        public string frmnhanvien_taikhoan;
        private System.ComponentModel.IContainer components = null;

        public frmnhanvien()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(978, 587);
            this.Name = "frmnhanvien";
            this.Text = "frmnhanvien";
            this.ResumeLayout(false);
        }
    }
}
