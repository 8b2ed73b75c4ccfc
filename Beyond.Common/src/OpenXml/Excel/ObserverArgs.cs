/*
 * Carries the build state handed to each observer's Update: the current row and cell, the output
 * sheet data, the template worksheet and merge cells, the builder and the entity name. BuildType
 * tells which event is being reported, and each observer returns early for types it ignores.
 */
using DocumentFormat.OpenXml.Spreadsheet;

namespace Beyond.OpenXml.Excel
{
    public class ObserverArgs
    {
        Row currentRow;
        Cell currentCell;
        SheetData sheetData;
        Worksheet modeWs;
        MergeCells mergeCells;
        ExcelBuilder builder;

        string entityName;
        EnumBuildType buildType;

        public Row CurrentRow { get => currentRow; set => currentRow = value; }
        public Cell CurrentCell { get => currentCell; set => currentCell = value; }
        public SheetData SheetData { get => sheetData; set => sheetData = value; }
        public Worksheet ModeWs { get => modeWs; set => modeWs = value; }
        public MergeCells MergeCells { get => mergeCells; set => mergeCells = value; }
        public ExcelBuilder Builder { get => builder; set => builder = value; }

        /// <summary>
        /// 实体名称
        /// </summary>
        public string EntityName { get => entityName; set => entityName = value; }
        public EnumBuildType BuildType { get => buildType; set => buildType = value; }
    }
}
