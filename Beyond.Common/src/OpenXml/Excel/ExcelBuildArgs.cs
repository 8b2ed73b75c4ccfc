/*
 * Carries the output workbook and built sheet part to Builded handlers.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Beyond.OpenXml.Excel
{
    public class ExcelBuildArgs
    {
        public Workbook Workbook { get; set; }

        public WorksheetPart WorksheetPart { get; set; }
    }
}
