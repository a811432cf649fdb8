using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;

namespace BraraLia.Pages
{
    /// <summary>
    /// Writes the customer report that customerPage.excelMaker saves. It holds no WPF type, so
    /// the tests compile this file on its own.
    /// </summary>
    public static class excelReport
    {
        /// <summary>
        /// One worksheet: the customer fields (details are the labels, customer the texts beside
        /// them), the appInfo lines, the inputs, the results and the test status in columns A to C,
        /// and the two pictures of the joint from column E. Empty slots are left out, and so are the
        /// pictures when their paths are null.
        /// </summary>
        public static void writeFunc(string fileName, string[] details, string[] customer, string[] appInfo,
            string[] inpDetails, string[] inpValue, string[] inpUnit, string[] paramDetail, string[] outParameters, string[] paramUnit,
            string testStatus, string picture1, string picture2)
        {
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.AddWorksheet("Report");
                int r = 1;
                for (int k = 0; k < details.Length; k++)
                {
                    rowFunc(ws, r++, details[k], customer[k], null);
                }
                r++;
                foreach (string line in appInfo)
                {
                    if (line != null) { ws.Cell(r++, 1).Value = line; }
                }
                r++;
                rowFunc(ws, r++, "Input", "Value", "Unit");
                for (int k = 0; k < inpDetails.Length; k++)
                {
                    if (inpDetails[k] != null) { rowFunc(ws, r++, inpDetails[k], inpValue[k], inpUnit[k]); }
                }
                r++;
                rowFunc(ws, r++, "Result", "Value", "Unit");
                for (int k = 0; k < paramDetail.Length; k++)
                {
                    if (paramDetail[k] != null) { rowFunc(ws, r++, paramDetail[k], outParameters[k], paramUnit[k]); }
                }
                r++;
                rowFunc(ws, r, "Test status", testStatus, null);
                ws.Columns(1, 3).AdjustToContents();

                if (picture1 != null)
                {
                    // The second picture stands below the first.
                    IXLPicture first = ws.AddPicture(picture1).MoveTo(ws.Cell(1, 5));
                    ws.AddPicture(picture2).MoveTo(ws.Cell(1, 5), 0, first.Height + 10);
                }
                wb.SaveAs(fileName);
            }
        }

        private static void rowFunc(IXLWorksheet ws, int r, string a, string b, string c)
        {
            ws.Cell(r, 1).Value = a;
            ws.Cell(r, 2).Value = b;
            ws.Cell(r, 3).Value = c;
        }
    }
}
