/*
 * Writes a rack-and-pinion report through excelReport.writeFunc to a temporary file and reads it
 * back with ClosedXML. Each label must sit in column A with its value and unit beside it, the
 * appInfo lines and the test status must appear, empty slots must be skipped and both pictures
 * must be placed. The pictures come from a "System Pictures" folder beside the test binaries.
 */
using System;
using System.IO;
using System.Linq;
using BraraLia.Pages;
using ClosedXML.Excel;
using Xunit;

namespace BraraLia.Tests
{
    public class excelReportTests
    {
        [Fact]
        public void rackReportReadsBack()
        {
            string[] outParameters = new string[30], paramDetail = new string[30], paramUnit = new string[30];
            string[] inpDetails = new string[30], inpValue = new string[30], inpUnit = new string[30];
            outParameters[0] = "0.008"; paramDetail[0] = "Load inertia at motor shaft"; paramUnit[0] = "kg·m²";
            // The travel slot as customerPage converts it for mm.
            outParameters[8] = "125.654"; paramDetail[8] = "Travel per motor revolution"; paramUnit[8] = "mm";
            inpDetails[0] = "Load mass"; inpValue[0] = "20"; inpUnit[0] = "Kg";
            string[] details = { "Customer Name", "Company", "Phone", "Email", "Address", "Project", "Description" };
            string[] customer = { "Ada Smith", "", "", "", "", "", "" };
            // Slots 3 and 4 stay null, as sizeFunc leaves them, and writeFunc skips them.
            string[] appInfo = { "Application joint type is Rack&Pinion", "Motor model is EMG-10D", "Drive model is ProNet-10D", null, null };
            string pictures = Path.Combine(AppContext.BaseDirectory, "System Pictures");
            // A new Guid name keeps repeated runs from writing to the same file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            try
            {
                excelReport.writeFunc(file, details, customer, appInfo, inpDetails, inpValue, inpUnit, paramDetail, outParameters, paramUnit,
                    "PASS", Path.Combine(pictures, "rackS.JPG"), Path.Combine(pictures, "rackG.JPG"));

                using (XLWorkbook wb = new XLWorkbook(file))
                {
                    IXLWorksheet ws = wb.Worksheets.Single();
                    // Finds the one column-A cell holding the label and returns the two cells to
                    // its right; Single throws if the label is missing or written twice.
                    string[] row(string label) => ws.Column(1).CellsUsed().Where(c => c.GetString() == label)
                        .Select(c => new[] { c.CellRight().GetString(), c.CellRight(2).GetString() }).Single();
                    Assert.Equal("Ada Smith", row("Customer Name")[0]);
                    Assert.Equal(new[] { "125.654", "mm" }, row("Travel per motor revolution"));
                    Assert.Equal(new[] { "20", "Kg" }, row("Load mass"));
                    Assert.Equal("PASS", row("Test status")[0]);
                    Assert.Contains(ws.Column(1).CellsUsed(), c => c.GetString() == "Application joint type is Rack&Pinion");
                    // Empty result slots are left out.
                    Assert.Equal(2, ws.Column(3).CellsUsed().Count(c => c.GetString() == "mm" || c.GetString() == "kg·m²"));
                    // Because picture1 is not null, writeFunc adds both pictures.
                    Assert.Equal(2, ws.Pictures.Count);
                }
            }
            finally
            {
                // Runs even when an assert fails, so no report file is left behind.
                File.Delete(file);
            }
        }
    }
}
