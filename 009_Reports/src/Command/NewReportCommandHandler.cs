/*
 * Handles the new-report command by running a report wizard and opening the report it builds in
 * the MDI designer controller given at construction. Cancelling the wizard opens nothing. A report
 * that comes back with no bands first gets a top margin band, a detail band and a bottom margin
 * band, so the designer has surfaces to edit.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using Reports.Designer;
using System.Windows.Forms;
namespace Reports.Command
{
    public class NewReportCommandHandler : ICommandHandler
    {
        readonly XRDesignMdiController mdiControl;

        public NewReportCommandHandler(XRDesignMdiController controller)
        {
            this.mdiControl = controller;
        }

        public virtual bool CanHandleCommand(ReportCommand command)
        {
            return command == ReportCommand.NewReport;
        }
        public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled)
        {
            // Any other command is still marked handled and does nothing here.
            if (!CanHandleCommand(command))
            {
                handled = true;
                return;
            }
            // The using block disposes the wizard only after its report has been passed to the
            // designer.
            using (ReportWizard rw = new ReportWizard())
            {
                if (rw.ShowDialog() == DialogResult.Cancel)
                {
                    handled = true;
                    return;
                }
                XtraReport xtraReport = rw.SelectedReportData.Report;
                if (xtraReport.Bands.Count == 0)
                {
                    xtraReport.Bands.AddRange(new Band[] { new TopMarginBand() { Name = "上边距" }, new DetailBand() { Name = "明细带区" }, new BottomMarginBand() { Name = "下边距" } });
                }
                mdiControl.OpenReport(xtraReport);
            }
            handled = true;
        }
    }
}
