using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BralaLio.Admin
{
	public class frmxemtungnhanvien : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
		private System.Windows.Forms.GroupBox groupBox2;
		private DevComponents.DotNetBar.LabelX labelX1;
		public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_thang;
		public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
		public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_vao;
		private DevComponents.DotNetBar.Controls.TextBoxX txttong;
		private DevComponents.DotNetBar.LabelX labelX2;

		public frmxemtungnhanvien()
		{
			InitializeComponent();
		}

		// hiển thị xem ngày vào của 1 nhân viên 1 tá tng nhân viên
		private void tungnhanvien_vao_thang()
		{
			try
			{
				String sql = "select distinct c.INC[ID],CONVERT(nvarchar,c.NGAY,103) as [Ngày],nv.MANV[Mã NV],nv.HOTENNV[Tên NV],";
				sql = sql + " CONVERT(nvarchar,c.CHECKIN,8) as [Giờ Vào],CONVERT(nvarchar,c.CHECKOUT,8) as [Giờ Ra],c.DITRE[Đi Trễ],";
				sql = sql + " c.VESOM[Về Sớm],c.GHICONG[Ghi Công] from NHANVIEN nv,BOPHAN bp,CHECKINOUT c";
				sql = sql + " where nv.BOPHAN=bp.MABP and nv.MANV=c.NHANVIEN and nv.manv='" + txtmanv.Text.Replace("'", "''") + "'";
				sql = sql + " and month(c.ngay)=N'" + dt_thang.Value.Month + "' and year(c.ngay)=N'" + dt_thang.Value.Year + "'";
				DataTable dt = tv.Excute_Query(sql);
				dgv_vao.DataSource = dt;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi toàn bộ chấm công của tùng nhân viên");
			}
		}

		private void frmxemtungnhanvien_Load(object sender, EventArgs e)
		{
			tungnhanvien_vao_thang();
		}
		private void dgv_vao_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			if (dgv_vao.Rows.Count > 0)
			{
				for (int i = dgv_vao.RowCount - 1; i >= 0; i--)
				{
					if (dgv_vao.Rows[i].Cells[8].Value.ToString() == "1")
					{ dgv_vao.Rows[i].DefaultCellStyle.BackColor = Color.Lime; }
					else if (dgv_vao.Rows[i].Cells[8].Value.ToString() == "0")
					{ dgv_vao.Rows[i].DefaultCellStyle.BackColor = Color.Red; }
					else if (dgv_vao.Rows[i].Cells[8].Value.ToString() == "0.5")
					{ dgv_vao.Rows[i].DefaultCellStyle.BackColor = Color.Yellow; }
					double result = 0;
					result += dgv_vao.RowCount;
					txttong.Text = result.ToString();
				}
			}
		}

		private void dgv_vao_DoubleClick(object sender, EventArgs e)
		{
			if (dgv_vao.Rows.Count > 0)
			{
				string mact = dgv_vao.CurrentRow.Cells[0].Value.ToString();
				frmsuachamcong f = new frmsuachamcong();
				f.txtmachamcong.Text = mact.ToString();
				f.ShowDialog();
				tungnhanvien_vao_thang();

			}
		}

		private void dgv_vao_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				DialogResult hoi = MessageBox.Show("Bạn Có Chắc Chắn Thực Hiện Thao Tác Này", "Xoá Dữ Liệu", MessageBoxButtons.OKCancel);
				if (hoi == DialogResult.OK)
				{
					try
					{
						string id = dgv_vao.Rows[dgv_vao.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
						string sql = "delete from CHECKINOUT where INC = '" + id.Replace("'", "''") + "'";
						tv.Excute_NonQuery(sql);
						tungnhanvien_vao_thang();

					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString());

					}
				}
			}


		}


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


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txttong = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.dt_thang = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.dgv_vao = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dt_thang)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv_vao)).BeginInit();
			this.SuspendLayout();
			// groupBox2
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.txttong);
			this.groupBox2.Controls.Add(this.labelX2);
			this.groupBox2.Controls.Add(this.labelX1);
			this.groupBox2.Controls.Add(this.dt_thang);
			this.groupBox2.Controls.Add(this.txthotennv);
			this.groupBox2.Controls.Add(this.txtmanv);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(1073, 41);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			// txttong
			this.txttong.Border.Class = "TextBoxBorder";
			this.txttong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttong.Location = new System.Drawing.Point(508, 13);
			this.txttong.Name = "txttong";
			this.txttong.ReadOnly = true;
			this.txttong.Size = new System.Drawing.Size(92, 20);
			this.txttong.TabIndex = 89;
			// labelX2
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(473, 12);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(30, 23);
			this.labelX2.TabIndex = 88;
			this.labelX2.Text = "Tổng";
			// labelX1
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(6, 10);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(38, 23);
			this.labelX1.TabIndex = 86;
			this.labelX1.Text = "Tháng";
			// dt_thang
			this.dt_thang.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dt_thang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_thang.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dt_thang.ButtonDropDown.Visible = true;
			this.dt_thang.CustomFormat = "MM/yyyy";
			this.dt_thang.Enabled = false;
			this.dt_thang.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.dt_thang.IsPopupCalendarOpen = false;
			this.dt_thang.Location = new System.Drawing.Point(49, 12);
			this.dt_thang.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dt_thang.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_thang.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dt_thang.MonthCalendar.ClearButtonVisible = true;
			this.dt_thang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dt_thang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_thang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dt_thang.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dt_thang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
			this.dt_thang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dt_thang.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_thang.MonthCalendar.DisplayMonth = new System.DateTime(2013, 9, 1, 0, 0, 0, 0);
			this.dt_thang.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dt_thang.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dt_thang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarBackground;
			this.dt_thang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_thang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground;
			this.dt_thang.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_thang.MonthCalendar.TodayButtonVisible = true;
			this.dt_thang.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dt_thang.Name = "dt_thang";
			this.dt_thang.Size = new System.Drawing.Size(80, 20);
			this.dt_thang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dt_thang.TabIndex = 85;
			// txthotennv
			this.txthotennv.Border.Class = "TextBoxBorder";
			this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txthotennv.Location = new System.Drawing.Point(233, 12);
			this.txthotennv.Name = "txthotennv";
			this.txthotennv.ReadOnly = true;
			this.txthotennv.Size = new System.Drawing.Size(222, 20);
			this.txthotennv.TabIndex = 84;
			// txtmanv
			this.txtmanv.Border.Class = "TextBoxBorder";
			this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtmanv.Location = new System.Drawing.Point(135, 12);
			this.txtmanv.Name = "txtmanv";
			this.txtmanv.ReadOnly = true;
			this.txtmanv.Size = new System.Drawing.Size(92, 20);
			this.txtmanv.TabIndex = 83;
			// dgv_vao
			this.dgv_vao.AllowUserToAddRows = false;
			this.dgv_vao.AllowUserToDeleteRows = false;
			this.dgv_vao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_vao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_vao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_vao.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_vao.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_vao.EnableHeadersVisualStyles = false;
			this.dgv_vao.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dgv_vao.Location = new System.Drawing.Point(0, 41);
			this.dgv_vao.Name = "dgv_vao";
			this.dgv_vao.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_vao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_vao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_vao.Size = new System.Drawing.Size(1073, 767);
			this.dgv_vao.TabIndex = 13;
			this.dgv_vao.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgv_vao_RowPrePaint);
			this.dgv_vao.DoubleClick += new System.EventHandler(this.dgv_vao_DoubleClick);
			this.dgv_vao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv_vao_KeyUp);
			// frmxemtungnhanvien
			this.ClientSize = new System.Drawing.Size(1073, 808);
			this.Controls.Add(this.dgv_vao);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmxemtungnhanvien";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Xem Chi Tiết";
			this.Load += new System.EventHandler(this.frmxemtungnhanvien_Load);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dt_thang)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv_vao)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
