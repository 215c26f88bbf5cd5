/*
 * Edits one attendance row of the checkinout table, picked by the INC key held in txtmachamcong.
 * When that box's text changes, laydulieu loads the row into the pickers and boxes. After that,
 * changing a time picker recomputes the late minutes, the early minutes and the total minutes.
 * Each change of the total re-grades the day as 0, 0.5 or 1 through ghicong. The Xử Lý button
 * writes the pickers and figure boxes back in one UPDATE built by string concatenation, then
 * closes the form.
 */
using System;
using System.Windows.Forms;

using System.Data;
using CauHinhSerVer_version2;


namespace BralaLio.Admin
{
    public partial class frmsuachamcong : DevComponents.DotNetBar.OfficeForm
    {
        public frmsuachamcong()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One connection object serves both the SELECT in laydulieu and the UPDATE in btnok_Click.
        /// </summary>
        clsKetNoi tv = new clsKetNoi();
        /// <summary>
        /// Returns "" for null and doubles each single quote so the value can sit inside a '...'
        /// SQL literal; for example O'Neil becomes O''Neil.
        /// </summary>
        static string sqltext(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            // An empty txtghicong blocks the save and shows a message, leaving the row unchanged
            // and the form open. thaotac is written as 'True' whatever txtthaotac holds.
            if (this.txtghicong.Text != "")
            {
                // Dates go into the SQL month first (MM/dd/yyyy), while the pickers display them
                // day first.
                string sql = "update checkinout set thaotac='True'" +
              ",ngay='" + dt_ngay.Value.ToString("MM/dd/yyyy") + "'" +
              ",checkin='" + dt_checkin.Value.ToString("MM/dd/yyyy HH:mm:ss") + "',"
              + " gioquydinhvao='" + dt_qdgiovao.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'" +
              ",ditre='" + sqltext(this.txtditre.Text) + "'" +
              ",checkout='" + dt_checkout.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'," +

                " gioquydinhra='" + dt_qdgiora.Value.ToString("MM/dd/yyyy HH:mm:ss") + "'" +
                ",vesom='" + sqltext(this.txtvesom.Text) + "'" +
                ",tongsophut='" + sqltext(this.txttongsophut.Text) + "'" +
                ",nuangayfrom='" + sqltext(this.txtnuangay_tu.Text) + "'," +

                " nuangayto='" + sqltext(this.txtnuangay_den.Text) + "'" +
                 ",cangayfrom='" + sqltext(this.txtcangay_tu.Text) + "'" +
                 ",cangayto='" + sqltext(this.txtcangay_den.Text) + "'" +
                 ",ghicong='" + sqltext(this.txtghicong.Text) + "' where INC='" + sqltext(this.txtmachamcong.Text) + "'";

                // Close runs only after Excute_NonQuery returns.
                tv.Excute_NonQuery(sql);
                this.Close();
            }
            else
            {
                MessageBox.Show("Ngày công"); 
                return;
            }


        }

        private void frmsuachamcong_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Minutes late are check-in minus the set start time, rounded to whole minutes, or 0 when
        /// check-in is not later. For example, 08:17:40 against 08:00:00 is 17.67 minutes, shown as
        /// 18. Math.Round sends halves to the even neighbour, so 16.5 gives 16.
        /// </summary>
        void ditre()
        {
            try
            {
                if (dt_checkin.Value > dt_qdgiovao.Value)
                {
                    double i = 0;

                    i += Math.Round((dt_checkin.Value - dt_qdgiovao.Value).TotalMinutes, 0);
                    this.txtditre.Text = i.ToString();

                }
                else
                {
                    this.txtditre.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Mirror of ditre for leaving: the minutes by which checkout falls before the set end
        /// time, else 0. For example, a checkout at 16:45:20 against 17:00:00 is 14.67 minutes,
        /// shown as 15.
        /// </summary>
        void vesom()
        {

            try
            {
                if (dt_checkout.Value < dt_qdgiora.Value)
                {
                    double i = 0;

                    i += Math.Round((dt_qdgiora.Value - dt_checkout.Value).TotalMinutes, 0);
                    this.txtvesom.Text = i.ToString();

                }
                else
                {
                    this.txtvesom.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Subtracts the full check-in and checkout timestamps, so the dates count as well as the
        /// times. A checkout before check-in gives a negative total, which ghicong grades 0.
        /// </summary>
        void tongsophut()
        {
            try
            {
                double i = 0;

                i += Math.Round((dt_checkout.Value - dt_checkin.Value).TotalMinutes, 0);
                // Setting this text fires txttongsophut_TextChanged, which runs ghicong.
                this.txttongsophut.Text = i.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            

        }
        void ghicong()
        {
            try
            {
                // The thresholds and the total are parsed with the current culture. Any value that
                // fails to parse throws, and the empty catch leaves txtghicong as it was.
                double nu_tu = double.Parse(this.txtnuangay_tu.Text.ToString());
                double nu_den = double.Parse(this.txtnuangay_den.Text.ToString());

                double ca_tu = double.Parse(this.txtcangay_tu.Text.ToString());
                double ca_den = double.Parse(this.txtcangay_den.Text.ToString());

                double tongsophut = double.Parse(this.txttongsophut.Text.ToString());

                // Bands are checked in order, so with the defaults (half day 60–360, full day
                // 360–432) exactly 360 minutes gives 0.5, not 1. A total above nu_den but below
                // ca_tu is past the half-day band, so it is still 0.5.
                if (tongsophut < nu_tu)
                {
                    this.txtghicong.Text = "0";



                }
                else if (tongsophut >= nu_tu && tongsophut <= nu_den)
                {
                    this.txtghicong.Text = "0.5";



                }


                else if (tongsophut >= ca_tu && tongsophut <= ca_den)
                {
                    this.txtghicong.Text = "1";



                }
                else if (tongsophut > ca_den)
                {
                    this.txtghicong.Text = "1";


                }
                else
                {
                    this.txtghicong.Text = "0.5";
                }
            }catch(Exception)
            {

            }
        }
        /// <summary>
        /// Check-in feeds both the late minutes and the total, and the total then chains on to
        /// ghicong.
        /// </summary>
        private void dt_checkin_ValueChanged(object sender, EventArgs e)
        {
            ditre();
            tongsophut();
           

        }



        private void dt_checkout_ValueChanged(object sender, EventArgs e)
        {
            vesom();
            tongsophut();

        }
        void laydulieu()
        {
            try
            {
                // Saving is re-enabled at the start of each load and disabled only when loading
                // throws, so a failed load blocks the save.
                this.btnok.Enabled = true;
                string sql = "select ngay,checkin,gioquydinhvao,ditre,checkout,gioquydinhra,vesom,tongsophut,ghicong from checkinout where inc='"+sqltext(this.txtmachamcong.Text)+"'";
                DataTable dt = tv.Excute_Query(sql);
                if (dt.Rows.Count > 0)
                {
                    // A null column becomes an empty string, which DateTime.Parse rejects, sending
                    // control to the catch.
                    dt_ngay.Value = DateTime.Parse(dt.Rows[0]["ngay"].ToString());
                    dt_checkin.Value = DateTime.Parse(dt.Rows[0]["checkin"].ToString());
                    dt_qdgiovao.Value = DateTime.Parse(dt.Rows[0]["gioquydinhvao"].ToString());
                    dt_checkout.Value = DateTime.Parse(dt.Rows[0]["checkout"].ToString());
                    dt_qdgiora.Value = DateTime.Parse(dt.Rows[0]["gioquydinhra"].ToString());
                    // These boxes are set after the pickers, so the stored figures replace
                    // anything the picker handlers computed. Setting txttongsophut re-runs
                    // ghicong, and the txtghicong assignment that follows overwrites its result.
                    this.txtditre.Text = dt.Rows[0]["ditre"].ToString();
                    this.txtvesom.Text = dt.Rows[0]["vesom"].ToString();
                    this.txttongsophut.Text = dt.Rows[0]["tongsophut"].ToString();
                    this.txtghicong.Text = dt.Rows[0]["ghicong"].ToString();
                   
                }else
                {
                    // A missing row resets every picker to now and every figure to 0 instead of
                    // failing.
                    dt_ngay.Value = DateTime.Now;
                    dt_checkin.Value = DateTime.Now;
                    dt_qdgiovao.Value = DateTime.Now;
                    dt_checkout.Value = DateTime.Now;
                    dt_qdgiora.Value = DateTime.Now;
                    this.txtditre.Text = "0";
                    this.txtvesom.Text = "0";
                    this.txttongsophut.Text = "0";
                    this.txtghicong.Text = "0";

                }
            }catch(Exception ex)
            {
                this.btnok.Enabled = false;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The row loads only on this event; txtmachamcong is public and read-only to the user.
        /// </summary>
        private void txtmachamcong_TextChanged(object sender, EventArgs e)
        {
            laydulieu();
        }

        /// <summary>
        /// The total does not depend on the set start time, so only the late minutes are
        /// recomputed.
        /// </summary>
        private void dt_qdgiovao_ValueChanged(object sender, EventArgs e)
        {
            ditre();
        }

        private void dt_qdgiora_ValueChanged(object sender, EventArgs e)
        {
            vesom();
        }

        /// <summary>
        /// Every change to the total, whether computed or loaded, re-grades the day.
        /// </summary>
        private void txttongsophut_TextChanged(object sender, EventArgs e)
        {
            ghicong();
        }
    }
}
