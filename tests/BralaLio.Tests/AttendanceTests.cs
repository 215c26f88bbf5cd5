/*
 * Exercises the attendance forms against a shared database and checks both the rows the forms
 * write and what their grids show. The constructor runs before each test and rebuilds a small
 * fixture: two departments whose schedule spans the whole day, one employee in each, and a
 * fingerprint record for each. The punch tests drive frmchamcong through its button, its
 * identification handler and its timer tick. The remaining tests drive the sheet, the monthly edit
 * form and the leave forms through their controls. Every fixture value starts with "AT", so each
 * query and grid check can filter out unrelated data in the same tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BralaLio.Admin;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Itworks.Idworks;
using Xunit;

/// <summary>Attendance: the fingerprint clock, the attendance sheet, one employee's month, leave.</summary>
public class AttendanceTests
{
    /// <summary>
    /// Account name written into the forms. The constructor deletes the LICHSU rows for this
    /// account, so a test's history count starts from zero.
    /// </summary>
    const string TK = "at_admin";

    /// <summary>Two departments (both work 00:00:00-23:59:59), an employee in each; ATNV01 has fingerprint 9101, ATNV02 9102.</summary>
    public AttendanceTests()
    {
        // Rows that name the two employees are deleted first, then the history, fingerprint and
        // schedule rows, then the employees, and the departments last, so a test always starts
        // from the same fixture.
        foreach (string t in new[] { "CHAMCONG", "CHECKINOUT", "LICHNGHI" })
            Db.Exec("delete from " + t + " where NHANVIEN in ('ATNV01','ATNV02')");
        Db.Exec("delete from LICHSU where TAIKHOAN=@p0", TK);
        Db.Exec("delete from IDIFINGERPRINT where EMPID in (9101,9102)");
        Db.Exec("delete from GIOLAMVIEC where BOPHAN in ('ATBP1','ATBP2')");
        Db.Exec("delete from NHANVIEN where MANV in ('ATNV01','ATNV02')");
        Db.Exec("delete from BOPHAN where MABP in ('ATBP1','ATBP2')");
        Db.Exec("insert into BOPHAN(MABP,TENBP) values('ATBP1',N'AT Kho'),('ATBP2',N'AT Bếp')");
        Db.Exec("insert into NHANVIEN(MANV,HOTENNV,BOPHAN,MACHAMCONG) values('ATNV01',N'AT Một','ATBP1',9101),('ATNV02',N'AT Hai','ATBP2',9102)");
        Db.Exec("insert into IDIFINGERPRINT(EMPID,FINGERINDEX,INDEXVALUE) values(9101,1,1),(9102,1,1)");
        // Both schedules run from 00:00:00 to 23:59:59, so any clock time falls inside the shift.
        // A half day counts for 60 to 360 minutes worked and a full day for 360 to 432 minutes.
        Db.Exec("insert into GIOLAMVIEC(BOPHAN,GIOVAO,GIORA,NUANGAYTU,NUANGAYDEN,CANGAYTU,CANGAYDEN) values('ATBP1','00:00:00','23:59:59',60,360,360,432),"
            + "('ATBP2','00:00:00','23:59:59',60,360,360,432)");
    }

    /// <summary>
    /// Reads the named column of every grid row as text and keeps only the values starting with
    /// "AT". Other data in the same tables therefore does not affect the result.
    /// </summary>
    static string[] Cot(DataGridView g, string cot)
    {
        return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cot].Value.ToString()).Where(v => v.StartsWith("AT")).ToArray();
    }

    // ---- frmchamcong: the punch, tried from the identification handler on ----

    static System.Collections.Generic.List<string> Cham(frmchamcong f, string nut, int empid)
    {
        // Clicks the in or out button first, then raises the identification event with MsgID 0 and
        // the given fingerprint id as Tag, then fires the timer tick by hand. The punch therefore
        // goes through the same handlers the device would use.
        return Ui.Run(() =>
        {
            Ui.Get<ButtonX>(f, nut).PerformClick();
            Ui.Call(f, "IdiWrapper_OnIdentEvent", new IdentEventArgs(new IdentMessage { MsgID = 0, Tag = empid }));
            Ui.Call(f, "timer_them_Tick", null, EventArgs.Empty);
        });
    }

    /// <summary>
    /// Asserts exactly one in or out row for ATNV01, so a duplicated or missing punch fails here
    /// before any value is read.
    /// </summary>
    static DataRow Dong(bool vao)
    {
        DataTable t = Db.Query("select DITREVESOM,TONGSOPHUT,GHICONG from CHAMCONG where NHANVIEN='ATNV01' and THAOTAC=@p0", vao);
        Assert.Equal(1, t.Rows.Count);
        return t.Rows[0];
    }

    [Fact]
    public void Chamcong_vao_ra_ghi_phut_va_cong()
    {
        var f = new frmchamcong { frmchamcong_taikhoan = TK };
        Ui.Open(f);
        // the device can't be activated; the first punch of the day is late by the minutes since 00:00:00, no minutes yet
        Assert.Equal(new[] { ": Lỗi kết nối thiết bị !" }, Cham(f, "btn_vao", 9101));
        DataRow vao = Dong(true);
        // Lateness is counted from 00:00:00 and stored as a negative number. At 09:30 the time of
        // day is 570 minutes, so the accepted range is -571 to -569. The one-minute margin covers
        // a minute boundary passing between the punch and this line.
        Assert.InRange(Convert.ToInt32(vao[0]), -(int)DateTime.Now.TimeOfDay.TotalMinutes - 1, -(int)DateTime.Now.TimeOfDay.TotalMinutes + 1);
        Assert.Equal(0, Convert.ToInt32(vao[1]));

        // Moves the stored check-in time 300 minutes back, so the out punch sees 300 minutes
        // worked without waiting.
        Db.Exec("update CHAMCONG set HETHONGIN=@p0 where NHANVIEN='ATNV01'", DateTime.Now.AddMinutes(-300));
        Cham(f, "btn_ra", 9101);    // out 300 minutes after the first check-in: half a day, early by the minutes left to 23:59:59
        DataRow ra = Dong(false);
        // Expected early-leave value is the minutes left until 23:59:59 today, negated and
        // rounded. At 14:00 that is about 599.98 minutes, which rounds to 600, so the expected
        // value is -600.
        int vesom = -(int)Math.Round((DateTime.Today.AddSeconds(86399) - DateTime.Now).TotalMinutes);
        Assert.InRange(Convert.ToInt32(ra[0]), vesom - 1, vesom + 1);
        Assert.InRange(Convert.ToInt32(ra[1]), 299, 301);
        // 300 minutes lies in the 60 to 360 half-day range, so the day counts 0.5.
        Assert.Equal(0.5, Convert.ToDouble(ra[2]));
        f.Close();
    }

    [Fact]
    public void Chamcong_vao_dau_ngay_sau_ra_ca_ngay_cua_nguoi_khac_ghi_cong_0()
    {
        var f = new frmchamcong { frmchamcong_taikhoan = TK };
        Ui.Open(f);
        // Inserts a check-in row dated today with its time 400 minutes back, instead of punching
        // in. 400 lies in the 360 to 432 full-day range.
        Db.Exec("insert into CHAMCONG(NHANVIEN,THAOTAC,CHECKIN,HETHONGIN) values('ATNV01','True',@p0,@p1)", DateTime.Today, DateTime.Now.AddMinutes(-400));
        Cham(f, "btn_ra", 9101);    // 400 minutes after ATNV01's first check-in: a full day
        Assert.Equal(1, Convert.ToDouble(Dong(false)[2]));
        Cham(f, "btn_vao", 9102);   // ATNV02's first punch of the day: no time worked yet
        // Requires exactly one row for ATNV02 with GHICONG 0, so the full day just recorded for
        // ATNV01 does not carry over to ATNV02.
        Assert.Equal(0, Convert.ToDouble(Db.Query("select GHICONG from CHAMCONG where NHANVIEN='ATNV02'").Rows.Cast<DataRow>().Single()[0]));
        f.Close();
    }

    [Fact]
    public void Chamcong_ra_giua_nua_ngay_va_ca_ngay_ghi_nua_cong()
    {
        // Narrows ATBP2's half day to 60 to 200 minutes and starts its full day at 400. This
        // leaves a gap between the two ranges.
        Db.Exec("update GIOLAMVIEC set NUANGAYDEN=200,CANGAYTU=400 where BOPHAN='ATBP2'");
        Db.Exec("insert into CHAMCONG(NHANVIEN,THAOTAC,CHECKIN,HETHONGIN) values('ATNV01','True',@p0,@p1),('ATNV02','True',@p0,@p2)",
            DateTime.Today, DateTime.Now.AddMinutes(-400), DateTime.Now.AddMinutes(-300));
        var f = new frmchamcong { frmchamcong_taikhoan = TK };
        Ui.Open(f);
        // ATNV01 goes first, so the next out punch comes right after a full-day result.
        Cham(f, "btn_ra", 9101);    // a full day first
        Cham(f, "btn_ra", 9102);    // 300 minutes: past the half day (60-200), short of the full day (400-432)
        // 300 minutes falls in the 200 to 400 gap. The assertion requires 0.5 there, not 0 and not
        // the 1 just written for ATNV01.
        Assert.Equal(0.5, Convert.ToDouble(Db.Query("select GHICONG from CHAMCONG where NHANVIEN='ATNV02' and THAOTAC='False'").Rows.Cast<DataRow>().Single()[0]));
        f.Close();
    }

    [Fact]
    public void Chamcong_may_tieng_viet_ghi_ngay_thang_truoc()
    {
        var f = new frmchamcong { frmchamcong_taikhoan = TK };
        Ui.Open(f);
        var vanhoa = System.Threading.Thread.CurrentThread.CurrentCulture;
        // The previous culture is kept in a local and restored in finally, so later code on this
        // thread does not run under vi-VN even when the punch throws.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");   // writes "SA"/"CH" and day-first dates
        try { Cham(f, "btn_vao", 9102); }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = vanhoa; }
        DataRow r = Db.Query("select GIOQUYDINH,HETHONGIN from CHAMCONG where NHANVIEN='ATNV02'").Rows.Cast<DataRow>().Single();
        // The scheduled-time column must hold today's date. Day and month swapped under the
        // day-first culture would fail this whenever the day differs from the month.
        Assert.Equal(DateTime.Today, Convert.ToDateTime(r[0]));
        // The system time must fall within the last minute, which confirms the punch was stored
        // with the current time.
        Assert.InRange(Convert.ToDateTime(r[1]), DateTime.Now.AddMinutes(-1), DateTime.Now);
        f.Close();
    }

    [Fact]
    public void Chamcong_loi_ghi_chi_mot_hop_bao_loi()
    {
        Db.Exec("delete from GIOLAMVIEC where BOPHAN='ATBP2'");    // no schedule: the punch can't be written
        var f = new frmchamcong { frmchamcong_taikhoan = TK };
        Ui.Open(f);
        Cham(f, "btn_vao", 9102);
        // The timer field is read before the tick, so its Enabled state can be watched while the
        // error box is open.
        var timer = Ui.Get<Timer>(f, "timer_them");
        var chay = new System.Collections.Generic.List<bool>();
        // The message box runs a modal loop that keeps pumping timer messages. This 50 ms timer
        // therefore fires while the tick handler is still blocked. It closes each open
        // MessageBoxForm and records the punch timer's state at that moment.
        var dong = new Timer { Interval = 50 };
        dong.Tick += (s, e) =>
        {
            foreach (Form b in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm").ToList())
            {
                chay.Add(timer.Enabled);    // the 5-second timer must not open another box over this one
                b.Close();
            }
        };
        dong.Start();
        Ui.Call(f, "timer_them_Tick", null, EventArgs.Empty);
        dong.Stop();
        // Exactly one box appeared, and the punch timer was off while it was open.
        Assert.Equal(new[] { false }, chay);
        Assert.True(timer.Enabled);     // the next tick tries again
        f.Close();
    }

    [Fact]
    public void Chamcong_van_tay_la_khong_ghi()
    {
        // Counts every row in CHAMCONG, so the check also catches a row written under another
        // employee.
        int truoc = Convert.ToInt32(Db.Query("select count(*) from CHAMCONG").Rows[0][0]);
        var f = new frmchamcong { frmchamcong_taikhoan = TK };
        Ui.Open(f);
        // 9199 belongs to no employee and has no fingerprint row. The label must show the retry
        // text and the count must stay the same.
        Cham(f, "btn_vao", 9199);
        Assert.Equal("Vui lòng thử lại !", Ui.Get<LabelX>(f, "lb_thongbao").Text);
        Assert.Equal(truoc, Convert.ToInt32(Db.Query("select count(*) from CHAMCONG").Rows[0][0]));
        f.Close();
    }

    // ---- frmbangcongchitiet: the sheet for all, a department, one employee ----

    [Fact]
    public void Bangcong_toanbo_bophan_nhanvien()
    {
        // Two rows in March 2020, on the 10th for ATNV01 with -5 and on the 11th for ATNV02, so
        // the department and employee filters each have exactly one row to keep.
        Db.Exec("insert into CHAMCONG(NHANVIEN,THAOTAC,CHECKIN,HETHONGIN,DITREVESOM,TONGSOPHUT,GHICONG) values('ATNV01','True',@p0,@p1,-5,0,0),('ATNV02','True',@p2,@p3,0,0,0)",
            new DateTime(2020, 3, 10), new DateTime(2020, 3, 10, 8, 5, 0), new DateTime(2020, 3, 11), new DateTime(2020, 3, 11, 8, 0, 0));
        var f = new frmbangcongchitiet { frmghinhanbangcong_taikhoan = TK };
        Ui.Open(f);
        var g = Ui.Get<DataGridViewX>(f, "dgv_vao");
        Ui.Run(() =>
        {
            Ui.Get<DateTimeInput>(f, "dt_tu").Value = new DateTime(2020, 3, 1);
            Ui.Get<DateTimeInput>(f, "dt_den").Value = new DateTime(2020, 3, 31);
            Ui.Get<CheckBoxX>(f, "rdb_toanbo").Checked = true;
            Ui.Get<CheckBoxX>(f, "chk_theothang").Checked = true;
        });
        // Sorted before comparing, so the order of the grid rows is not part of the check.
        Assert.Equal(new[] { "ATNV01", "ATNV02" }, Cot(g, "Nhân Viên").OrderBy(s => s));
        Assert.Equal("-5", g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Nhân Viên"].Value.ToString() == "ATNV01").Cells["Đi Trễ"].Value.ToString());

        Ui.Run(() =>
        {
            // The department is chosen before its option is checked.
            Ui.Get<ComboBoxEx>(f, "cmbbophan").SelectedValue = "ATBP2";
            Ui.Get<CheckBoxX>(f, "rdb_bophan").Checked = true;
        });
        Assert.Equal(new[] { "ATNV02" }, Cot(g, "Nhân Viên"));

        Ui.Run(() =>
        {
            Ui.Get<CheckBoxX>(f, "rdb_nhanvien").Checked = true;
            Ui.Call(f, "txtmanv_DoubleClick", null, EventArgs.Empty);
            // Requires exactly one open search form, which is the one the double-click opened.
            var tim = Application.OpenForms.OfType<frmtimnhanvien>().Single();
            // Processes pending messages so the search form finishes loading before its text box
            // is filled.
            Application.DoEvents();
            tim.txttimkiem.Text = "ATNV01";
            tim.btnchon.PerformClick();
        });
        // Choosing the employee fills in the name box as well as filtering the grid.
        Assert.Equal("AT Một", f.txthotennv.Text);
        Assert.Equal(new[] { "ATNV01" }, Cot(g, "Nhân Viên"));
        f.Close();
    }

    [Fact]
    public void Bangcong_mo_tu_menu_hien_cham_cong_hom_nay()
    {
        // The row is dated today with the current time, so it falls inside the dates the form
        // starts with.
        Db.Exec("insert into CHAMCONG(NHANVIEN,THAOTAC,CHECKIN,HETHONGIN,DITREVESOM,TONGSOPHUT,GHICONG) values('ATNV01','True',@p0,@p1,0,0,0)", DateTime.Today, DateTime.Now);
        Form f = D.Mo("Chấm Công", "Bảng công chi tiết");
        Ui.Run(() =>
        {
            Ui.Get<CheckBoxX>(f, "rdb_toanbo").Checked = true;
            Ui.Get<CheckBoxX>(f, "chk_theothang").Checked = true;   // "Từ Ngày" with the dates the form starts with
        });
        Assert.Equal(new[] { "ATNV01" }, Cot(Ui.Get<DataGridViewX>(f, "dgv_vao"), "Nhân Viên"));
        f.Close();
    }

    // ---- frmxemtungnhanvien -> frmsuachamcong: one employee's month, edit a row, delete one ----

    [Fact]
    public void Xemtungnhanvien_sua_va_xoa()
    {
        // The first two days of the current month, each 08:00 to 17:00 with scheduled times equal
        // to the actual ones, 540 minutes and 1 day worked.
        DateTime d1 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), d2 = d1.AddDays(1);
        foreach (DateTime d in new[] { d1, d2 })
            Db.Exec("insert into CHECKINOUT(NGAY,NHANVIEN,CHECKIN,CHECKOUT,GIOQUYDINHVAO,GIOQUYDINHRA,DITRE,VESOM,TONGSOPHUT,GHICONG,THAOTAC) values(@p0,'ATNV01',@p1,@p2,@p3,@p4,0,0,540,1,'True')",
                d, d.AddHours(8), d.AddHours(17), d.AddHours(8), d.AddHours(17));
        var f = new frmxemtungnhanvien();
        f.txtmanv.Text = "ATNV01";
        Ui.Open(f);
        var g = Ui.Get<DataGridViewX>(f, "dgv_vao");
        Assert.Equal(2, g.Rows.Count);
        // Keeps the ID of the first grid row, so the database row it edits can be fetched by INC
        // afterwards.
        string inc = g.Rows[0].Cells["ID"].Value.ToString();
        string khoang = null;

        Ui.Run<frmsuachamcong>(() => { g.CurrentCell = g.Rows[0].Cells[0]; Ui.Call(f, "dgv_vao_DoubleClick", g, EventArgs.Empty); }, s =>
        {
            DateTime ngay = Ui.Get<DateTimeInput>(s, "dt_ngay").Value.Date;
            Ui.Get<TextBoxX>(s, "txtnuangay_den").Text = "200";
            Ui.Get<TextBoxX>(s, "txtcangay_tu").Text = "400";
            // The check-in is still 08:00, so 13:30 gives 330 minutes. That is above the half day
            // ending at 200 and below the full day starting at 400.
            Ui.Get<DateTimeInput>(s, "dt_checkout").Value = ngay.AddHours(13.5);    // 330 minutes, between the half day and the full day
            khoang = Ui.Get<TextBoxX>(s, "txtghicong").Text;
            // Both limits go back to 360 before the final times are set and saved.
            Ui.Get<TextBoxX>(s, "txtnuangay_den").Text = "360";
            Ui.Get<TextBoxX>(s, "txtcangay_tu").Text = "360";
            // 08:30 to 12:00 is 210 minutes, which lies in the 60 to 360 half-day range.
            Ui.Get<DateTimeInput>(s, "dt_checkin").Value = ngay.AddHours(8.5);
            Ui.Get<DateTimeInput>(s, "dt_checkout").Value = ngay.AddHours(12);
            Ui.Get<ButtonX>(s, "btnok").PerformClick();
        });
        DataRow r = Db.Query("select DITRE,VESOM,TONGSOPHUT,GHICONG from CHECKINOUT where INC=@p0", int.Parse(inc)).Rows[0];
        Assert.Equal("0.5", khoang);
        // DITRE is 30 for 08:30 against the scheduled 08:00, and VESOM is 300 for 12:00 against
        // 17:00. TONGSOPHUT is 210 and GHICONG is 0.5.
        Assert.Equal(new object[] { 30, 300, 210, 0.5 }, new object[] { Convert.ToInt32(r[0]), Convert.ToInt32(r[1]), Convert.ToInt32(r[2]), Convert.ToDouble(r[3]) });

        // Delete on the second row must remove it from both the table and the grid, leaving only
        // the edited row.
        Ui.Run(() => { g.CurrentCell = g.Rows[1].Cells[0]; Ui.Call(f, "dgv_vao_KeyUp", g, new KeyEventArgs(Keys.Delete)); });
        Assert.Equal(new[] { inc }, Db.Query("select INC from CHECKINOUT where NHANVIEN='ATNV01'").Rows.Cast<DataRow>().Select(o => o[0].ToString()));
        Assert.Equal(1, g.Rows.Count);
        f.Close();
    }

    // ---- frmlichnghi with frmthemlich: view, add, delete leave ----

    static frmlichnghi Lich()
    {
        // Two leave rows: ATNV01 on 10 March 2020, one paid day, and ATNV02 on 12 March 2020, half
        // an unpaid day.
        Db.Exec("insert into LICHNGHI(NHANVIEN,NGAYNGHI,LYDONGHI,SONGAYNGHI,NGHIDUOCTINHLUONG) values('ATNV01',@p0,N'AT ốm',1,'True'),('ATNV02',@p1,N'AT việc nhà',0.5,'False')",
            new DateTime(2020, 3, 10), new DateTime(2020, 3, 12));
        var f = new frmlichnghi { frmxeplich_taikhoan = TK };
        // The account goes into the property and also into the text box.
        f.txttaikhoan.Text = TK;
        Ui.Open(f);
        return f;
    }

    [Fact]
    public void Lichnghi_xem_theo_ngay_khoang_va_pham_vi()
    {
        frmlichnghi f = Lich();
        var g = Ui.Get<DataGridViewX>(f, "dgv_all");
        Ui.Run(() =>
        {
            Ui.Get<CheckBoxX>(f, "rdb_toanbo").Checked = true;
            Ui.Get<CheckBoxX>(f, "chk_theongay").Checked = true;
            // With single-day viewing, picking 12 March leaves only ATNV02's row.
            Ui.Get<MonthCalendar>(f, "monthCalendar1").SetDate(new DateTime(2020, 3, 12));
        });
        Assert.Equal(new[] { "AT việc nhà" }, Cot(g, "Lý Do"));

        Ui.Run(() =>
        {
            Ui.Get<DateTimeInput>(f, "dt_tu").Value = new DateTime(2020, 3, 1);
            Ui.Get<DateTimeInput>(f, "dt_den").Value = new DateTime(2020, 3, 31);
            // Switching to the month range covering all of March shows both rows.
            Ui.Get<CheckBoxX>(f, "chk_theothang").Checked = true;
        });
        Assert.Equal(new[] { "AT ốm", "AT việc nhà" }, Cot(g, "Lý Do").OrderBy(s => s));

        Ui.Run(() =>
        {
            // ATBP1 holds only ATNV01, so only the sick-leave row remains.
            Ui.Get<ComboBoxEx>(f, "cmbbophan").SelectedValue = "ATBP1";
            Ui.Get<CheckBoxX>(f, "rdb_bophan").Checked = true;
        });
        Assert.Equal(new[] { "AT ốm" }, Cot(g, "Lý Do"));

        Ui.Run(() =>
        {
            Ui.Get<CheckBoxX>(f, "rdb_nhanvien").Checked = true;
            // Picks ATNV02 through the form's public method instead of the search form.
            f.GetValue("ATNV02", "AT Hai", "AT Bếp");
        });
        Assert.Equal(new[] { "AT việc nhà" }, Cot(g, "Lý Do"));
        f.Close();
    }

    [Fact]
    public void Lichnghi_them_ghi_lich_su()
    {
        frmlichnghi f = Lich();
        // The add button opens frmthemlich, and the second lambda fills it in and saves it.
        Ui.Run<frmthemlich>(() => Ui.Get<ButtonX>(f, "btnthem").PerformClick(), t =>
        {
            t.GetValue("ATNV02", "AT Hai", "AT Bếp");
            t.dt_ngay.Value = new DateTime(2020, 3, 20);
            t.txtsongay.Text = "2";
            t.txtlydo.Text = "AT cưới";
            t.btnluu.PerformClick();
        });
        DataTable t2 = Db.Query("select SONGAYNGHI from LICHNGHI where NHANVIEN='ATNV02' and NGAYNGHI=@p0 and LYDONGHI=N'AT cưới'", new DateTime(2020, 3, 20));
        // The day count 2 must be stored exactly once for that date and reason.
        Assert.Equal(2.0, Convert.ToDouble(t2.Rows.Cast<DataRow>().Single()[0]));
        // Exactly one add entry for this account, which the constructor's cleanup makes possible
        // to count.
        Assert.Equal(1, Db.Query("select * from LICHSU where TAIKHOAN=@p0 and THAOTAC=N'Thêm'", TK).Rows.Count);
        f.Close();
    }

    [Fact]
    public void Lichnghi_xoa_dong_chon_va_khong_chon()
    {
        frmlichnghi f = Lich();
        var g = Ui.Get<DataGridViewX>(f, "dgv_all");
        Assert.Empty(Ui.Run(() => Ui.Get<ButtonX>(f, "btnxoa").PerformClick()));   // nothing shown, nothing selected: no question, nothing deleted
        Assert.Equal(2, Db.Query("select * from LICHNGHI where NHANVIEN in ('ATNV01','ATNV02')").Rows.Count);

        Ui.Run(() =>
        {
            Ui.Get<CheckBoxX>(f, "rdb_nhanvien").Checked = true;
            Ui.Get<CheckBoxX>(f, "chk_theongay").Checked = true;
            // Narrows the grid to ATNV01's row on 10 March, so row 0 is that row.
            Ui.Get<MonthCalendar>(f, "monthCalendar1").SetDate(new DateTime(2020, 3, 10));
            f.GetValue("ATNV01", "AT Một", "AT Kho");
        });
        // With a row selected there is exactly one entry, against none when nothing was selected.
        Assert.Single(Ui.Run(() => { g.Rows[0].Selected = true; Ui.Get<ButtonX>(f, "btnxoa").PerformClick(); }));
        // Only ATNV02's leave is left, so just the selected row was deleted.
        Assert.Equal(new[] { "ATNV02" }, Db.Query("select NHANVIEN from LICHNGHI where NHANVIEN in ('ATNV01','ATNV02')").Rows.Cast<DataRow>().Select(o => o[0].ToString()));
        // The delete writes exactly one history entry for this account.
        Assert.Equal(1, Db.Query("select * from LICHSU where TAIKHOAN=@p0 and THAOTAC=N'Xoá'", TK).Rows.Count);
        f.Close();
    }
}
