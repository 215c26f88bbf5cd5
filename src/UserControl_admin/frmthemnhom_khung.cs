/*
 * A Windows Forms dialog that assigns ticked employees to a group. On load it adds an unbound
 * checkbox column to the grid, fills the department and group combo boxes, and lists the employees
 * of the selected department. Picking another department reloads the grid and clears the
 * select-all box. Both save buttons run the same loop, inserting one xemnhom_khung row per ticked
 * employee with the chosen group, date and two flag checkboxes. One button then closes the form.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BralaLio.UserControl_admin
{
	public class frmthemnhom_khung : OfficeForm
	{
		/// <summary>
		/// The single helper object through which every query and insert in this form runs.
		/// </summary>
		private clsKetNoi tv = new clsKetNoi();

		private TextBoxX txttimten;

		private Panel panel1;

		private CheckBoxX chk_tatca;

		private DataGridViewX dgv_nhanvien;

		private ComboBoxEx cmbbophan;

		private LabelX labelX3;

		private GroupBox groupBox3;

		private ButtonX btnluu_dong;

		private ButtonX btnluu_them;

		private Panel panel2;

		private GroupBox groupBox2;

		private GroupPanel groupPanel3;

		private GroupBox groupBox1;

		private LabelX label_ngaygio;

		private LabelX label_thongbao;

		private GroupPanel groupPanel1;

		private Timer timer1;

		private ComboBoxEx cmb_loaipc;

		private LabelX labelX4;

		private DateTimeInput dt_ngay;

		private LabelX labelX2;

		private CheckBoxX chk_aptieuchuan;

		private IContainer components = null;

		public CheckBoxX chk_kymoi;

		/// <summary>
		/// Holds the check-cell value of the row being examined in the save loops; it is read only
		/// within the same iteration.
		/// </summary>
		private bool chk = false;

		public frmthemnhom_khung()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void frmthemnhom_khung_Load(object sender, EventArgs e)
		{
			// The checkbox column is added before laydulieu binds data, so it stays at index 0 and
			// the bound columns follow: Mã NV at 1, Họ Tên at 2, Bộ Phận at 3. The save loops and
			// the width settings rely on these indexes.
			DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
			this.dgv_nhanvien.Columns.Add(dataGridViewCheckBoxColumn);
			dataGridViewCheckBoxColumn.HeaderText = "Check";
			dataGridViewCheckBoxColumn.Name = "chk";
			// The department list must be loaded first, because laydulieu filters by
			// cmbbophan.SelectedValue.
			this.laybophan();
			this.layloaiphucap();
			this.laydulieu();
			this.dt_ngay.Value = DateTime.Now;
		}

		private void laybophan()
		{
			try
			{
				string cmdText = "select * from bophan";
				DataTable dataTable = this.tv.Excute_Query(cmdText);
				this.cmbbophan.DataSource = dataTable;
				this.cmbbophan.DisplayMember = "tenbp";
				this.cmbbophan.ValueMember = "mabp";
				// An empty result makes this assignment throw, and the catch below reports it.
				this.cmbbophan.SelectedIndex = 0;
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
				string cmdText = "select * from gomnhom";
				DataTable dataTable = this.tv.Excute_Query(cmdText);
				this.cmb_loaipc.DataSource = dataTable;
				this.cmb_loaipc.DisplayMember = "tennhom";
				this.cmb_loaipc.ValueMember = "idgn";
				this.cmb_loaipc.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi lấy thông tin nhóm");
			}
		}

		private void laydulieu()
		{
			try
			{
				// The selected department code is quoted with its apostrophes doubled, so the
				// value stays inside the SQL literal. The bracketed aliases become the grid's
				// column headers.
				string cmdText = string.Concat(new object[]
				{
					"select nv.MANV[Mã NV],nv.HOTENNV[Họ Tên],bp.TENBP[Bộ Phận] from NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.bophan='",
					Convert.ToString(this.cmbbophan.SelectedValue).Replace("'", "''"),
					"'"
				});
				DataTable dataTable = this.tv.Excute_Query(cmdText);
				if (dataTable.Rows.Count > 0)
				{
					this.dgv_nhanvien.DataSource = dataTable;
					this.dgv_nhanvien.Columns["chk"].Width = 40;
					this.dgv_nhanvien.Columns[1].Width = 80;
					this.dgv_nhanvien.Columns[3].Width = 90;
				}
				else
				{
					// No matching employees unbinds the grid rather than showing an empty table.
					this.dgv_nhanvien.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi lấy dữ liệu !");
			}
		}

		private void chk_tatca_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < this.dgv_nhanvien.Rows.Count; i++)
			{
				// Writes the select-all state into every row, so unticking the box also clears
				// every individual tick.
				this.dgv_nhanvien.Rows[i].Cells["chk"].Value = this.chk_tatca.Checked;
			}
		}

		private void cmbbophan_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This event fires only on a user pick, not when laybophan sets the data source or index,
		/// so loading the form does not trigger a second reload.
		/// </summary>
		private void cmbbophan_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.laydulieu();
			// If the box was ticked, this change raises chk_tatca_CheckedChanged, which clears the
			// check cells of the newly loaded rows.
			this.chk_tatca.Checked = false;
		}

		private void btnluu_them_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.dgv_nhanvien.Rows.Count; i++)
			{
				DataGridViewRow dataGridViewRow = this.dgv_nhanvien.Rows[i];
				string manv = dataGridViewRow.Cells[1].Value.ToString();
				// Rows whose checkbox was never touched hold null here and are skipped; others are
				// cast to bool.
				if (dataGridViewRow.Cells[0].Value != null)
				{
					this.chk = (bool)dataGridViewRow.Cells[0].Value;
					if (this.chk)
					{
						try
						{
							string text = this.chk_aptieuchuan.Checked ? "True" : "False";
							string text2 = this.chk_kymoi.Checked ? "True" : "False";
							string text3 = string.Concat(new object[]
							{
								"insert into xemnhom_khung(nhom,nhanvien,ngayxep,hethong,aptieuchuan,chophepky) values(N'",
								Convert.ToString(this.cmb_loaipc.SelectedValue).Replace("'", "''"),
								"',N'",
								manv.Replace("'", "''"),
								"',"
							});
							string phandau = text3;
							// The date is written month first, so day 5 of month 3 becomes
							// "03/05/" plus the year. hethong gets the current time, and the flags
							// are the literal strings "True" or "False".
							text3 = phandau + " N'" + this.dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',N'" + text + "',N'" + text2 + "')";
							this.tv.Excute_NonQuery(text3);
						}
						catch (Exception ex)
						{
							// A failed insert shows its error and the loop moves on to the next
							// row.
							MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
						}
					}
				}
			}
			// This status is set after the loop even if some inserts failed or no row was ticked.
			this.label_thongbao.Text = "Thêm thành công !";
		}

		/// <summary>
		/// Repeats the insert loop of btnluu_them_Click and then closes the form, so any change to
		/// the insert must be made in both handlers.
		/// </summary>
		private void btnluu_dong_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.dgv_nhanvien.Rows.Count; i++)
			{
				DataGridViewRow dataGridViewRow = this.dgv_nhanvien.Rows[i];
				string manv = dataGridViewRow.Cells[1].Value.ToString();
				if (dataGridViewRow.Cells[0].Value != null)
				{
					this.chk = (bool)dataGridViewRow.Cells[0].Value;
					if (this.chk)
					{
						try
						{
							string text = this.chk_aptieuchuan.Checked ? "True" : "False";
							string text2 = this.chk_kymoi.Checked ? "True" : "False";
							string text3 = string.Concat(new object[]
							{
								"insert into xemnhom_khung(nhom,nhanvien,ngayxep,hethong,aptieuchuan,chophepky) values(N'",
								Convert.ToString(this.cmb_loaipc.SelectedValue).Replace("'", "''"),
								"',N'",
								manv.Replace("'", "''"),
								"',"
							});
							string phandau = text3;
							text3 = phandau + " N'" + this.dt_ngay.Value.ToString("MM/dd/yyyy") + "',N'" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "',N'" + text + "',N'" + text2 + "')";
							this.tv.Excute_NonQuery(text3);
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message, "Lỗi thêm dữ liệu !");
						}
					}
				}
			}
			this.label_thongbao.Text = "Thêm thành công !";
			base.Close();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.txttimten = new TextBoxX();
			this.panel1 = new Panel();
			this.chk_tatca = new CheckBoxX();
			this.dgv_nhanvien = new DataGridViewX();
			this.cmbbophan = new ComboBoxEx();
			this.labelX3 = new LabelX();
			this.groupBox3 = new GroupBox();
			this.chk_aptieuchuan = new CheckBoxX();
			this.cmb_loaipc = new ComboBoxEx();
			this.labelX4 = new LabelX();
			this.dt_ngay = new DateTimeInput();
			this.btnluu_dong = new ButtonX();
			this.btnluu_them = new ButtonX();
			this.labelX2 = new LabelX();
			this.panel2 = new Panel();
			this.groupBox2 = new GroupBox();
			this.groupPanel3 = new GroupPanel();
			this.groupBox1 = new GroupBox();
			this.label_ngaygio = new LabelX();
			this.label_thongbao = new LabelX();
			this.groupPanel1 = new GroupPanel();
			this.timer1 = new Timer(this.components);
			this.chk_kymoi = new CheckBoxX();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv_nhanvien).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dt_ngay).BeginInit();
			this.panel2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupPanel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			base.SuspendLayout();
			this.txttimten.Border.Class = "TextBoxBorder";
			this.txttimten.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttimten.Location = new Point(148, 6);
			this.txttimten.Name = "txttimten";
			this.txttimten.Size = new Size(223, 20);
			this.txttimten.TabIndex = 6;
			this.txttimten.WatermarkText = "Nhập tên nhân viên cần tìm";
			this.panel1.Controls.Add(this.txttimten);
			this.panel1.Controls.Add(this.chk_tatca);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(444, 32);
			this.panel1.TabIndex = 6;
			this.chk_tatca.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chk_tatca.Location = new Point(53, 3);
			this.chk_tatca.Name = "chk_tatca";
			this.chk_tatca.Size = new Size(89, 25);
			this.chk_tatca.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chk_tatca.TabIndex = 5;
			this.chk_tatca.Text = "Chọn Tất Cả";
			this.chk_tatca.CheckedChanged += new EventHandler(this.chk_tatca_CheckedChanged);
			this.dgv_nhanvien.AllowUserToAddRows = false;
			this.dgv_nhanvien.AllowUserToDeleteRows = false;
			this.dgv_nhanvien.AllowUserToResizeColumns = false;
			this.dgv_nhanvien.AllowUserToResizeRows = false;
			this.dgv_nhanvien.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dgv_nhanvien.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgv_nhanvien.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgv_nhanvien.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_nhanvien.Dock = DockStyle.Fill;
			this.dgv_nhanvien.EnableHeadersVisualStyles = false;
			this.dgv_nhanvien.GridColor = Color.FromArgb(208, 215, 229);
			this.dgv_nhanvien.Location = new Point(0, 0);
			this.dgv_nhanvien.Name = "dgv_nhanvien";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgv_nhanvien.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_nhanvien.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_nhanvien.Size = new Size(444, 289);
			this.dgv_nhanvien.TabIndex = 7;
			this.cmbbophan.DisplayMember = "Text";
			this.cmbbophan.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmbbophan.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbbophan.FormattingEnabled = true;
			this.cmbbophan.ItemHeight = 14;
			this.cmbbophan.Location = new Point(82, 11);
			this.cmbbophan.Name = "cmbbophan";
			this.cmbbophan.Size = new Size(290, 20);
			this.cmbbophan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbbophan.TabIndex = 8;
			this.cmbbophan.SelectionChangeCommitted += new EventHandler(this.cmbbophan_SelectionChangeCommitted);
			this.cmbbophan.SelectedValueChanged += new EventHandler(this.cmbbophan_SelectedValueChanged);
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new Point(30, 9);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(52, 23);
			this.labelX3.TabIndex = 0;
			this.labelX3.Text = "Bộ Phận";
			this.groupBox3.Controls.Add(this.chk_kymoi);
			this.groupBox3.Controls.Add(this.chk_aptieuchuan);
			this.groupBox3.Controls.Add(this.cmb_loaipc);
			this.groupBox3.Controls.Add(this.labelX4);
			this.groupBox3.Controls.Add(this.dt_ngay);
			this.groupBox3.Controls.Add(this.btnluu_dong);
			this.groupBox3.Controls.Add(this.btnluu_them);
			this.groupBox3.Controls.Add(this.labelX2);
			this.groupBox3.Dock = DockStyle.Top;
			this.groupBox3.Location = new Point(0, 383);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(456, 147);
			this.groupBox3.TabIndex = 93;
			this.groupBox3.TabStop = false;
			this.chk_aptieuchuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chk_aptieuchuan.Location = new Point(87, 70);
			this.chk_aptieuchuan.Name = "chk_aptieuchuan";
			this.chk_aptieuchuan.Size = new Size(100, 23);
			this.chk_aptieuchuan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chk_aptieuchuan.TabIndex = 88;
			this.chk_aptieuchuan.Text = "Có Tiêu Chuẩn";
			this.cmb_loaipc.DisplayMember = "Text";
			this.cmb_loaipc.DrawMode = DrawMode.OwnerDrawFixed;
			this.cmb_loaipc.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_loaipc.FormattingEnabled = true;
			this.cmb_loaipc.ItemHeight = 14;
			this.cmb_loaipc.Location = new Point(87, 17);
			this.cmb_loaipc.Name = "cmb_loaipc";
			this.cmb_loaipc.Size = new Size(292, 20);
			this.cmb_loaipc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmb_loaipc.TabIndex = 8;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new Point(47, 15);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(36, 23);
			this.labelX4.TabIndex = 0;
			this.labelX4.Text = "Nhóm";
			this.dt_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dt_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dt_ngay.ButtonDropDown.Visible = true;
			this.dt_ngay.CustomFormat = "dd/MM/yyyy";
			this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.dt_ngay.IsPopupCalendarOpen = false;
			this.dt_ngay.Location = new Point(87, 43);
			this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngay.MonthCalendar.CalendarDimensions = new Size(1, 1);
			this.dt_ngay.MonthCalendar.ClearButtonVisible = true;
			this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngay.MonthCalendar.DisplayMonth = new DateTime(2013, 9, 1, 0, 0, 0, 0);
			this.dt_ngay.MonthCalendar.MarkedDates = new DateTime[0];
			this.dt_ngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngay.MonthCalendar.TodayButtonVisible = true;
			this.dt_ngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.dt_ngay.Name = "dt_ngay";
			this.dt_ngay.Size = new Size(292, 20);
			this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dt_ngay.TabIndex = 87;
			this.btnluu_dong.AccessibleRole = AccessibleRole.PushButton;
			this.btnluu_dong.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnluu_dong.Location = new Point(236, 105);
			this.btnluu_dong.Name = "btnluu_dong";
			this.btnluu_dong.Size = new Size(75, 23);
			this.btnluu_dong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnluu_dong.TabIndex = 86;
			this.btnluu_dong.Text = "Lưu && Đóng";
			this.btnluu_dong.Click += new EventHandler(this.btnluu_dong_Click);
			this.btnluu_them.AccessibleRole = AccessibleRole.PushButton;
			this.btnluu_them.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnluu_them.Location = new Point(151, 105);
			this.btnluu_them.Name = "btnluu_them";
			this.btnluu_them.Size = new Size(75, 23);
			this.btnluu_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnluu_them.TabIndex = 85;
			this.btnluu_them.Text = "Lưu && Thêm";
			this.btnluu_them.Click += new EventHandler(this.btnluu_them_Click);
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new Point(47, 43);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(34, 17);
			this.labelX2.TabIndex = 80;
			this.labelX2.Text = "Ngày";
			this.panel2.Controls.Add(this.dgv_nhanvien);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(3, 48);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(444, 289);
			this.panel2.TabIndex = 7;
			this.groupBox2.Controls.Add(this.panel2);
			this.groupBox2.Controls.Add(this.panel1);
			this.groupBox2.Dock = DockStyle.Fill;
			this.groupBox2.Location = new Point(0, 37);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(450, 340);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupPanel3.BackColor = Color.Transparent;
			this.groupPanel3.CanvasColor = SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel3.Controls.Add(this.groupBox2);
			this.groupPanel3.Controls.Add(this.groupBox1);
			this.groupPanel3.Dock = DockStyle.Top;
			this.groupPanel3.Location = new Point(0, 0);
			this.groupPanel3.Name = "groupPanel3";
			this.groupPanel3.Size = new Size(456, 383);
			this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 4;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.TabIndex = 92;
			this.groupBox1.Controls.Add(this.cmbbophan);
			this.groupBox1.Controls.Add(this.labelX3);
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(450, 37);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.label_ngaygio.BackColor = Color.Transparent;
			this.label_ngaygio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label_ngaygio.Dock = DockStyle.Right;
			this.label_ngaygio.ForeColor = Color.Black;
			this.label_ngaygio.Location = new Point(348, 0);
			this.label_ngaygio.Name = "label_ngaygio";
			this.label_ngaygio.Size = new Size(102, 17);
			this.label_ngaygio.TabIndex = 1;
			this.label_thongbao.BackColor = Color.Transparent;
			this.label_thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label_thongbao.Dock = DockStyle.Left;
			this.label_thongbao.ForeColor = Color.Red;
			this.label_thongbao.Location = new Point(0, 0);
			this.label_thongbao.Name = "label_thongbao";
			this.label_thongbao.Size = new Size(186, 17);
			this.label_thongbao.TabIndex = 0;
			this.groupPanel1.CanvasColor = SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.label_ngaygio);
			this.groupPanel1.Controls.Add(this.label_thongbao);
			this.groupPanel1.Dock = DockStyle.Bottom;
			this.groupPanel1.Location = new Point(0, 533);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new Size(456, 23);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 91;
			this.timer1.Enabled = true;
			this.chk_kymoi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chk_kymoi.Location = new Point(211, 69);
			this.chk_kymoi.Name = "chk_kymoi";
			this.chk_kymoi.Size = new Size(117, 23);
			this.chk_kymoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chk_kymoi.TabIndex = 88;
			this.chk_kymoi.Text = "Cho Phép Ký Mời";
			base.ClientSize = new Size(456, 556);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupPanel3);
			base.Controls.Add(this.groupPanel1);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.Name = "frmthemnhom_khung";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Thêm";
			base.Load += new EventHandler(this.frmthemnhom_khung_Load);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgv_nhanvien).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dt_ngay).EndInit();
			this.panel2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupPanel3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
