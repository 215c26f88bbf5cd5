#pragma warning disable 1591

namespace BralaLio.Admin
{
    partial class frmsuachamcong
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtnuangay_den = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtthaotac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtnuangay_tu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtmachamcong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dt_checkin = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_checkout = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dt_qdgiovao = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtditre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtvesom = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.dt_qdgiora = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txttongsophut = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtcangay_tu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtcangay_den = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtghicong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnok = new DevComponents.DotNetBar.ButtonX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.dt_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            ((System.ComponentModel.ISupportInitialize)(this.dt_checkin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_checkout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_qdgiovao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_qdgiora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).BeginInit();
            this.SuspendLayout();
            // 
            // txtnuangay_den
            // 
            this.txtnuangay_den.Border.Class = "TextBoxBorder";
            this.txtnuangay_den.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnuangay_den.Location = new System.Drawing.Point(380, 118);
            this.txtnuangay_den.Name = "txtnuangay_den";
            this.txtnuangay_den.Size = new System.Drawing.Size(152, 20);
            this.txtnuangay_den.TabIndex = 6;
            this.txtnuangay_den.Text = "360";
            // 
            // txtthaotac
            // 
            this.txtthaotac.Border.Class = "TextBoxBorder";
            this.txtthaotac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthaotac.Location = new System.Drawing.Point(112, 38);
            this.txtthaotac.Name = "txtthaotac";
            this.txtthaotac.Size = new System.Drawing.Size(152, 20);
            this.txtthaotac.TabIndex = 9;
            this.txtthaotac.Text = "True";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(284, 117);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 21);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "Nữa Ngày Đến";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(12, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(87, 21);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Thao Tác";
            // 
            // txtnuangay_tu
            // 
            this.txtnuangay_tu.Border.Class = "TextBoxBorder";
            this.txtnuangay_tu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnuangay_tu.Location = new System.Drawing.Point(380, 92);
            this.txtnuangay_tu.Name = "txtnuangay_tu";
            this.txtnuangay_tu.Size = new System.Drawing.Size(152, 20);
            this.txtnuangay_tu.TabIndex = 8;
            this.txtnuangay_tu.Text = "60";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(284, 91);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 21);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Nữa Ngày Từ";
            // 
            // txtmachamcong
            // 
            this.txtmachamcong.Border.Class = "TextBoxBorder";
            this.txtmachamcong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmachamcong.Location = new System.Drawing.Point(112, 12);
            this.txtmachamcong.Name = "txtmachamcong";
            this.txtmachamcong.ReadOnly = true;
            this.txtmachamcong.Size = new System.Drawing.Size(152, 20);
            this.txtmachamcong.TabIndex = 7;
            this.txtmachamcong.TextChanged += new System.EventHandler(this.txtmachamcong_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 21);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "Mã Chấm Công";
            // 
            // dt_checkin
            // 
            this.dt_checkin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_checkin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkin.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_checkin.ButtonDropDown.Visible = true;
            this.dt_checkin.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dt_checkin.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_checkin.IsPopupCalendarOpen = false;
            this.dt_checkin.Location = new System.Drawing.Point(112, 92);
            this.dt_checkin.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_checkin.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkin.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_checkin.MonthCalendar.ClearButtonVisible = true;
            this.dt_checkin.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_checkin.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_checkin.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_checkin.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_checkin.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_checkin.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_checkin.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkin.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dt_checkin.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_checkin.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_checkin.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_checkin.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_checkin.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_checkin.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkin.MonthCalendar.TodayButtonVisible = true;
            this.dt_checkin.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_checkin.Name = "dt_checkin";
            this.dt_checkin.Size = new System.Drawing.Size(152, 20);
            this.dt_checkin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_checkin.TabIndex = 10;
            this.dt_checkin.ValueChanged += new System.EventHandler(this.dt_checkin_ValueChanged);
            // 
            // dt_checkout
            // 
            this.dt_checkout.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_checkout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkout.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_checkout.ButtonDropDown.Visible = true;
            this.dt_checkout.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dt_checkout.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_checkout.IsPopupCalendarOpen = false;
            this.dt_checkout.Location = new System.Drawing.Point(112, 170);
            this.dt_checkout.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_checkout.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkout.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_checkout.MonthCalendar.ClearButtonVisible = true;
            this.dt_checkout.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_checkout.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_checkout.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_checkout.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_checkout.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_checkout.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_checkout.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkout.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dt_checkout.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_checkout.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_checkout.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_checkout.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_checkout.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_checkout.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_checkout.MonthCalendar.TodayButtonVisible = true;
            this.dt_checkout.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_checkout.Name = "dt_checkout";
            this.dt_checkout.Size = new System.Drawing.Size(152, 20);
            this.dt_checkout.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_checkout.TabIndex = 10;
            this.dt_checkout.ValueChanged += new System.EventHandler(this.dt_checkout_ValueChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(12, 92);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(87, 21);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "Check In";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(12, 170);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(87, 21);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "Check Out";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(12, 118);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(87, 21);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "Q.Đ Giờ Vào";
            // 
            // dt_qdgiovao
            // 
            this.dt_qdgiovao.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_qdgiovao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiovao.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_qdgiovao.ButtonDropDown.Visible = true;
            this.dt_qdgiovao.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dt_qdgiovao.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_qdgiovao.IsPopupCalendarOpen = false;
            this.dt_qdgiovao.Location = new System.Drawing.Point(112, 118);
            this.dt_qdgiovao.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_qdgiovao.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiovao.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_qdgiovao.MonthCalendar.ClearButtonVisible = true;
            this.dt_qdgiovao.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_qdgiovao.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_qdgiovao.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_qdgiovao.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_qdgiovao.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_qdgiovao.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_qdgiovao.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiovao.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dt_qdgiovao.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_qdgiovao.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_qdgiovao.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_qdgiovao.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_qdgiovao.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_qdgiovao.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiovao.MonthCalendar.TodayButtonVisible = true;
            this.dt_qdgiovao.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_qdgiovao.Name = "dt_qdgiovao";
            this.dt_qdgiovao.Size = new System.Drawing.Size(152, 20);
            this.dt_qdgiovao.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_qdgiovao.TabIndex = 10;
            this.dt_qdgiovao.ValueChanged += new System.EventHandler(this.dt_qdgiovao_ValueChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(12, 142);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.TabIndex = 4;
            this.labelX8.Text = "Đi Trễ";
            // 
            // txtditre
            // 
            this.txtditre.Border.Class = "TextBoxBorder";
            this.txtditre.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtditre.Location = new System.Drawing.Point(112, 144);
            this.txtditre.Name = "txtditre";
            this.txtditre.ReadOnly = true;
            this.txtditre.Size = new System.Drawing.Size(152, 20);
            this.txtditre.TabIndex = 6;
            this.txtditre.Text = "0";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(280, 37);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = "Về Sớm";
            // 
            // txtvesom
            // 
            this.txtvesom.Border.Class = "TextBoxBorder";
            this.txtvesom.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtvesom.Location = new System.Drawing.Point(380, 39);
            this.txtvesom.Name = "txtvesom";
            this.txtvesom.ReadOnly = true;
            this.txtvesom.Size = new System.Drawing.Size(152, 20);
            this.txtvesom.TabIndex = 6;
            this.txtvesom.Text = "0";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(280, 13);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(87, 21);
            this.labelX10.TabIndex = 2;
            this.labelX10.Text = "QĐ Giờ Ra";
            // 
            // dt_qdgiora
            // 
            this.dt_qdgiora.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_qdgiora.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiora.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_qdgiora.ButtonDropDown.Visible = true;
            this.dt_qdgiora.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dt_qdgiora.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_qdgiora.IsPopupCalendarOpen = false;
            this.dt_qdgiora.Location = new System.Drawing.Point(380, 13);
            this.dt_qdgiora.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_qdgiora.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiora.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_qdgiora.MonthCalendar.ClearButtonVisible = true;
            this.dt_qdgiora.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_qdgiora.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_qdgiora.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_qdgiora.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_qdgiora.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_qdgiora.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_qdgiora.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiora.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dt_qdgiora.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_qdgiora.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_qdgiora.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_qdgiora.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_qdgiora.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_qdgiora.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_qdgiora.MonthCalendar.TodayButtonVisible = true;
            this.dt_qdgiora.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_qdgiora.Name = "dt_qdgiora";
            this.dt_qdgiora.Size = new System.Drawing.Size(152, 20);
            this.dt_qdgiora.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_qdgiora.TabIndex = 10;
            this.dt_qdgiora.ValueChanged += new System.EventHandler(this.dt_qdgiora_ValueChanged);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX11.Location = new System.Drawing.Point(280, 63);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(87, 21);
            this.labelX11.TabIndex = 4;
            this.labelX11.Text = "Tổng Số PHút";
            // 
            // txttongsophut
            // 
            this.txttongsophut.Border.Class = "TextBoxBorder";
            this.txttongsophut.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttongsophut.Location = new System.Drawing.Point(380, 65);
            this.txttongsophut.Name = "txttongsophut";
            this.txttongsophut.ReadOnly = true;
            this.txttongsophut.Size = new System.Drawing.Size(152, 20);
            this.txttongsophut.TabIndex = 6;
            this.txttongsophut.Text = "0";
            this.txttongsophut.TextChanged += new System.EventHandler(this.txttongsophut_TextChanged);
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(284, 143);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(90, 21);
            this.labelX12.TabIndex = 3;
            this.labelX12.Text = "Cả ngày từ";
            // 
            // txtcangay_tu
            // 
            this.txtcangay_tu.Border.Class = "TextBoxBorder";
            this.txtcangay_tu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcangay_tu.Location = new System.Drawing.Point(380, 144);
            this.txtcangay_tu.Name = "txtcangay_tu";
            this.txtcangay_tu.Size = new System.Drawing.Size(152, 20);
            this.txtcangay_tu.TabIndex = 8;
            this.txtcangay_tu.Text = "360";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX13.Location = new System.Drawing.Point(284, 169);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(90, 21);
            this.labelX13.TabIndex = 4;
            this.labelX13.Text = "Cả Ngày Đến";
            // 
            // txtcangay_den
            // 
            this.txtcangay_den.Border.Class = "TextBoxBorder";
            this.txtcangay_den.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcangay_den.Location = new System.Drawing.Point(380, 170);
            this.txtcangay_den.Name = "txtcangay_den";
            this.txtcangay_den.Size = new System.Drawing.Size(152, 20);
            this.txtcangay_den.TabIndex = 6;
            this.txtcangay_den.Text = "432";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX14.Location = new System.Drawing.Point(284, 195);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(90, 21);
            this.labelX14.TabIndex = 4;
            this.labelX14.Text = "Ghi Công";
            // 
            // txtghicong
            // 
            this.txtghicong.Border.Class = "TextBoxBorder";
            this.txtghicong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtghicong.Location = new System.Drawing.Point(380, 196);
            this.txtghicong.Name = "txtghicong";
            this.txtghicong.ReadOnly = true;
            this.txtghicong.Size = new System.Drawing.Size(152, 20);
            this.txtghicong.TabIndex = 6;
            // 
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnok.Location = new System.Drawing.Point(380, 222);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(152, 23);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnok.TabIndex = 11;
            this.btnok.Text = "Xử Lý";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX15.Location = new System.Drawing.Point(12, 64);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(87, 21);
            this.labelX15.TabIndex = 2;
            this.labelX15.Text = "Ngày";
            // 
            // dt_ngay
            // 
            this.dt_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngay.ButtonDropDown.Visible = true;
            this.dt_ngay.CustomFormat = "dd/MM/yyyy";
            this.dt_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngay.IsPopupCalendarOpen = false;
            this.dt_ngay.Location = new System.Drawing.Point(112, 64);
            this.dt_ngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngay.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.DisplayMonth = new System.DateTime(2013, 11, 1, 0, 0, 0, 0);
            this.dt_ngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngay.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngay.Name = "dt_ngay";
            this.dt_ngay.Size = new System.Drawing.Size(152, 20);
            this.dt_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngay.TabIndex = 10;
            // 
            // frmsuachamcong
            // 
            this.ClientSize = new System.Drawing.Size(600, 267);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.dt_qdgiovao);
            this.Controls.Add(this.dt_qdgiora);
            this.Controls.Add(this.dt_checkout);
            this.Controls.Add(this.dt_ngay);
            this.Controls.Add(this.dt_checkin);
            this.Controls.Add(this.txttongsophut);
            this.Controls.Add(this.txtvesom);
            this.Controls.Add(this.txtditre);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.txtghicong);
            this.Controls.Add(this.txtcangay_den);
            this.Controls.Add(this.txtnuangay_den);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.txtthaotac);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtcangay_tu);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.txtnuangay_tu);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtmachamcong);
            this.Controls.Add(this.labelX1);
            this.Name = "frmsuachamcong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa";
            this.Load += new System.EventHandler(this.frmsuachamcong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dt_checkin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_checkout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_qdgiovao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_qdgiora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngay)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TextBoxX txtnuangay_den;
        private DevComponents.DotNetBar.Controls.TextBoxX txtthaotac;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnuangay_tu;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_checkin;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_checkout;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_qdgiovao;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtditre;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_qdgiora;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtvesom;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongsophut;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcangay_tu;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcangay_den;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtghicong;
        private DevComponents.DotNetBar.ButtonX btnok;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngay;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmachamcong;
    }
}

#pragma warning restore 1591
