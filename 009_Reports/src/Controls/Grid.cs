/*
 * Expands a report table at print time into one row per item of the root report's data source,
 * filling each cell by reading a property path from the item through reflection. The first row
 * that holds a bound cell acts as the template. The first item fills that row in place, and each
 * later item gets a new row inserted below the previous one. A flag limits the expansion to one
 * run per control.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Reports.Controls
{
    public class Grid : XRTable
    {
        private bool dataBinded = false;
        protected override void OnBeforePrint(PrintEventArgs e)
        {
            base.OnBeforePrint(e);
            this.OnBindTable(this);
        }
        protected void OnBindTable(XRTable table)
        {
            if (dataBinded)
                return;
            if (table.Rows.Count == 0)
                return;
            XRTableRow row = null;
            // The template is the first row, from the top, with at least one bound cell; a table
            // with no such row is left untouched.
            foreach (XRTableRow r in table.Rows)
            {
                foreach (XRTableCell cell in r.Cells)
                {
                    if (cell.DataBindings.Count > 0)
                    {
                        row = r;
                        break;
                    }
                }
                if (row != null)
                {
                    break;
                }
            }
            if (row == null)
                return;

            // Items come from the root report's data source, not from the table's own binding; a
            // source that is not enumerable stops the expansion.
            IEnumerable dataList = this.RootReport.DataSource as IEnumerable;
            if (dataList == null)
                return;
            int RowCount = table.Rows.Count - 1;
            bool ProcessFirst = true;
            XRTableRow LastNewRow = row;

            foreach (object data in dataList)
            {
                if (ProcessFirst)
                {
                    ProcessFirst = false;
                }
                else
                {
                    LastNewRow = table.InsertRowBelow(LastNewRow);
                }
                RowCount++;
                for (int i = 0; i < LastNewRow.Cells.Count; i++)
                {
                    XRTableCell newCell = LastNewRow.Cells[i];
                    if(row.Cells[i].DataBindings.Count>0)
                    {
                        // Only the first binding's data member is used, split on dots:
                        // "Customer.Name" reads item.Customer and then its Name, and a null at any
                        // step gives empty text.
                        string[] fields = row.Cells[i].DataBindings[0].DataMember.Split('.');
                        object item = data;
                        if (item == null)
                            continue;
                        foreach (string str in fields)
                        {
                            item = item.GetType().GetProperty(str).GetValue(item, null);
                            if (item == null)
                                break;
                        }
                        newCell.Text = item == null ? "" : item.ToString();
                    }
                }
            }
            dataBinded = true;
        }
    }
}
