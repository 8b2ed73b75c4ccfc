/*
 * A build observer for one named output region of a template sheet. The constructor splits a
 * defined name such as "Sheet1!$A$3:$F$5" on "!", ":" and "$" into Sheet1, A, 3, F and 5; if the
 * sheet is not the current one, the bounds stay null. On each template-row event, the start row
 * passes the area to the builder's OutputList. Rows after it up to EndRow are skipped, and every
 * other row is copied with its index shifted by AddRowCount.
 */
using System;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Beyond.OpenXml.Excel
{
    public class OutputArea : IBuildObserver
    {
        string areaName;
        string startRow;
        string startCol;
        string endRow;
        string endCol;

        public OutputArea()
        {

        }

        public OutputArea(string definedNameText, string currentSheetName, string areaName)
        {
            var dArray = definedNameText.Split(new char[] { '!', ':', '$' }, StringSplitOptions.RemoveEmptyEntries);

            if (dArray[0] == currentSheetName)
            {
                this.AreaName = areaName;
                this.StartCol = dArray[1];
                this.StartRow = dArray[2];
                this.EndCol = dArray[3];
                this.EndRow = dArray[4];
            }
        }

        public string AreaName { get => areaName; set => areaName = value; }
        public string StartRow { get => startRow; set => startRow = value; }
        public string StartCol { get => startCol; set => startCol = value; }
        public string EndRow { get => endRow; set => endRow = value; }
        public string EndCol { get => endCol; set => endCol = value; }

        public bool IsStartArea(Row row)
        {
            return row.RowIndex == uint.Parse(this.StartRow);
        }

        public bool IsEndArea(Row row)
        {
            return row.RowIndex == uint.Parse(this.EndRow);
        }

        public bool IsOutputArea(Row row)
        {
            // The start row itself is excluded here, because it triggers OutputList instead.
            return row.RowIndex > uint.Parse(this.StartRow)
                && row.RowIndex <= uint.Parse(this.EndRow);
        }

        public void Update(ObserverArgs args)
        {
            if (args.BuildType != EnumBuildType.ModeRow) return;

            if (IsStartArea(args.CurrentRow))
            {
                args.Builder.OutputList(args.EntityName, this, args.SheetData, args.ModeWs, args.MergeCells, args.CurrentRow);
            }
            else
            {
                if (IsOutputArea(args.CurrentRow))
                {
                    return;
                }

                // For example, template row 8 with AddRowCount 4 is written as row 12.
                args.SheetData.Append(args.Builder.CopyRow(args.ModeWs, args.MergeCells, args.CurrentRow, args.CurrentRow.RowIndex + (uint)args.Builder.AddRowCount));
            }
        }
    }
}
