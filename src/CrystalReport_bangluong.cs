namespace BralaLio.UserControl_admin
{
    /// <summary>
    /// The payslip report (Bảng Lương) that frminbangluong fills with the latest BANGLUONG row.
    /// </summary>
    public class CrystalReport_bangluong : CrystalDecisions.CrystalReports.Engine.ReportDocument
    {
    }
}
