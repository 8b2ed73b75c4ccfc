/*
 * Keeps a drawing's two-cell anchor in step with rows the builder inserts. As each template row is
 * notified, the anchor's start and end row ids are moved down by the builder's AddRowCount. The
 * observer stops listening once its end row has passed.
 */
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Spreadsheet;
using Ac = DocumentFormat.OpenXml.Drawing;
using lib = Beyond.OpenXml.Excel;
namespace Beyond.OpenXml.Excel
{
    public class DrawArea:IBuildObserver
    {
        /// <summary>
        /// This is the sheet's own anchor element, edited in place, so the changes land in the
        /// output drawing.
        /// </summary>
        private TwoCellAnchor _anchor;
        public DrawArea(TwoCellAnchor anchor)
        {
            _anchor = anchor;
        }
        /// <summary>
        /// 起始行
        /// </summary>
        public string StartRow { get; set; }
        /// <summary>
        /// 结束行
        /// </summary>
        public string EndRow { get; set; }

        public bool IsValid=true;



        private bool IsStartArea(Row row)
        {
            // StartRow and EndRow must hold unsigned integer text; they are parsed again on every
            // call.
            return row.RowIndex.Value == uint.Parse(this.StartRow);
        }
        private bool IsEndArea(Row row)
        {
            return row.RowIndex.Value == uint.Parse(this.EndRow);
        }
        public void Update(ObserverArgs args)
        {
            // Merge-cell notifications are sent per copied cell with the template row, so handling
            // them would move the anchor repeatedly.
            if (args.BuildType == EnumBuildType.MergeCell)
                return;
            if (this.IsStartArea(args.CurrentRow))
            {
                // For example, a start row of 5 with 3 rows already added becomes 8.
                _anchor.FromMarker.RowId.Text = (args.CurrentRow.RowIndex.Value + args.Builder.AddRowCount.Value).ToString();
            }
            if (this.IsEndArea(args.CurrentRow))
            {
                _anchor.ToMarker.RowId.Text =(args.CurrentRow.RowIndex.Value + args.Builder.AddRowCount.Value).ToString();
                // Detach only queues removal, so this observer is dropped after the current
                // notification pass. If start and end are the same row, both markers move in this
                // one call.
                args.Builder.Detach(this);
            }
        }
    }
}
