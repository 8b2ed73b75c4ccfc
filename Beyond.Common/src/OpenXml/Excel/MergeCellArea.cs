/*
 * A build observer for one merged range of the template. On the MergeCell event for the cell at
 * its start corner, it adds the range at the current row plus the builder's AddRowCount. It then
 * detaches, so it acts only once.
 */
using System;

namespace Beyond.OpenXml.Excel
{
    /// <summary>
    /// 表示合并区域
    /// </summary>
    public class MergeCellArea : IBuildObserver
    {
        string startCell;
        string endCell;

        public MergeCellArea()
        {

        }
        public MergeCellArea(string referenceValue)
        {
            var rArray = referenceValue.Split(':');
            StartCell = rArray[0];
            EndCell = rArray[1];
        }

        public string StartCell { get => startCell; set => startCell = value; }
        public string EndCell { get => endCell; set => endCell = value; }

        public void Update(ObserverArgs args)
        {
            if (args.BuildType != EnumBuildType.MergeCell) return;

            if (args.CurrentCell.CellReference.Value.Split(':')[0].Equals(StartCell))
            {
                // For example, "A2:C2" seen on row 2 with AddRowCount 4 is added as "A6:C6".
                var mergeCell = ExcelBuildUtil.CopyMergeCell(StartCell + ":" + EndCell, args.CurrentRow.RowIndex.Value + args.Builder.AddRowCount.Value);
                args.MergeCells.Append(mergeCell);

                args.Builder.Detach(this);
            }
        }
    }
}
