/*
 * A build observer that totals the heights of rows StartRow to EndRow, inclusive, as new rows are
 * reported. It detaches itself once a later row appears. Rows are compared by their parsed
 * RowIndex: rows 3 to 5 with heights 15, 20 and none give a BuildHeight of 35.
 */
namespace Beyond.OpenXml.Excel
{
    /// <summary>
    /// 表示高度量的区域
    /// </summary>
    public class HeightArea : IBuildObserver
    {
        string startRow;
        string endRow;
        double buildHeight;

        public string StartRow
        {
            get
            {
                return startRow;
            }

            set
            {
                startRow = value;
            }
        }

        public string EndRow
        {
            get
            {
                return endRow;
            }

            set
            {
                endRow = value;
            }
        }
        public double BuildHeight { get => buildHeight; private set => buildHeight = value; }

        public void Update(ObserverArgs args)
        {
            // Detaching does not end this call. The row is past EndRow, so it adds nothing to the
            // total.
            if (args.CurrentRow.RowIndex.Value > uint.Parse(EndRow))
            {
                args.Builder.Detach(this);
            }

            if (args.BuildType != EnumBuildType.NewRow) return;
            
            if (args.CurrentRow.RowIndex.Value >= uint.Parse(StartRow) && args.CurrentRow.RowIndex.Value <= uint.Parse(EndRow)
                && args.CurrentRow.Height != null && args.CurrentRow.Height.HasValue)
            {
                // Rows with no Height set are skipped.
                this.BuildHeight += args.CurrentRow.Height.Value;
            }
        }
    }
}
