namespace BralaLio.UserControl_admin
{
    partial class frmluong_nhomtruong : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_nhanvien;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_nhom;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsongayquydinh;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.LabelX lb_manv;
        private DevComponents.DotNetBar.LabelX lb_tennhanvien;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtto;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtfrom;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoanhthuconlai;
        private DevComponents.DotNetBar.Controls.TextBoxX txttruphantram;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongdoanhthu;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_khung;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdongphuc;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txttruno;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongcong;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdongquy;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdungcu;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienphat;
        private DevComponents.DotNetBar.LabelX labelX22;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbophan2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbophan1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthuclanh;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX txttientip;
        private DevComponents.DotNetBar.LabelX labelX28;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthuongkhung;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphucapkhac;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphucapchung;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmucluong;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienluong;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongngaycong;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnghikhongluong;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnghitinhluong;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtngaycong;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien;
        private System.Windows.Forms.GroupBox groupBox10;
        private DevComponents.DotNetBar.ButtonX btnlongoaitieuchuan;
        private DevComponents.DotNetBar.ButtonX btnlotrongtieuchuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien_ngoaitieuchuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien_trongtieuchuan;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsltrongtieuchuan;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.TextBoxX txtslngoaitieuchuan;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.TextBoxX txttieuchuan_dankhung;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongtien_lotieuchuan;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_lotieuchuan;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_ngoaitieuchuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthuongkhac;
        private DevComponents.DotNetBar.LabelX labelX38;
        public string frmluong_nhomtruong_taikhoan;
    }
}
