/*
 * Loads a single record when the form opens and shows it through CrystalReport_bangluong in the
 * full-window viewer. The Load handler calls laydulieu, which builds the query, runs it through
 * tv, binds the resulting table to the report and sets the zoom.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace BralaLio.UserControl_admin
{
    public partial class frminbangluong : DevComponents.DotNetBar.OfficeForm
    {
        CauHinhSerVer_version2.clsKetNoi tv = new CauHinhSerVer_version2.clsKetNoi();
        public frminbangluong()
        {
            InitializeComponent();
        } 
        private void laydulieu()
        {
            // TOP 1 with ORDER BY hethong DESC keeps only the row with the largest hethong value.
            string mysql = "select top 1 bl.MABL,nv.MANV,nv.HOTENNV,bp.TENBP,bl.TUNGAY,bl.DENNGAY,bl.MUCLUONG,bl.NGAYCONG,";
            mysql += " bl.NGHITINHLUONG,bl.NGHIKHONGLUONG,bl.TONGNGAYCONG,bl.TIENLUONG,bl.PHUCAPCHUNG,bl.PHUCAPRIENG,";
            mysql += " bl.THUONG,bl.THUONGKHAC,bl.THANHTIEN,bl.TIENPHAT,bl.DUNGCU,bl.DONGQUY,bl.TIENTRUNO,bl.DONGPHUC,bl.TONGCONG,";
            mysql += " bl.LONGOAITIEUCHUAN,bl.LOTRONGTIEUCHUAN,bl.TONGLOTIEUCHUAN,bl.TIENTIP,bl.THUCLANH";
            // The WHERE clause acts as an inner join, so a record whose employee or department row
            // has no match is dropped.
            mysql += " from BANGLUONG bl,NHANVIEN nv,BOPHAN bp where nv.BOPHAN=bp.MABP and nv.MANV=bl.NHANVIEN order by hethong desc";
            DataTable dsct = tv.Excute_Query(mysql);
            CrystalReport_bangluong report = new CrystalReport_bangluong();
            report.SetDataSource(dsct);
            // The zoom is set after the report is assigned to the viewer.
            crystalReportViewer1.ReportSource = report;
            crystalReportViewer1.Zoom(100);
        }
        private void frminbangluong_Load(object sender, EventArgs e)
        {
            laydulieu();
        }
    }
}
