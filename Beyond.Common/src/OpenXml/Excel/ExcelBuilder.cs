/*
 * Fills an Excel template with an entity's data and writes the result to a new file. CopyModel
 * copies the template, turns the entity into XML, and clears the output sheet's rows and merges.
 * It then attaches observers for defined-name list areas, drawing anchors and template merge
 * ranges, and offers every template row to them. The observers receive the builder and the output
 * SheetData and write rows through OutputList and CopyRow. Those methods rely on valDoc,
 * stringTable and currentSheetName set by CopyModel. AddRowCount carries the rows lists have
 * added, so later rows and drawings shift down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml;
namespace Beyond.OpenXml.Excel
{
    /// <summary>
    /// excel文件构造者
    /// </summary>
    public class ExcelBuilder:IBuildSubject
    {

        /// <summary>
        /// Total rows that list output has added beyond the rows its template areas reserve. It is
        /// added to template row indexes when placing later rows and moving drawing anchors.
        /// </summary>
        public UInt32Value AddRowCount = 0;

        private List<IBuildObserver> observers = new List<IBuildObserver>();
        /// <summary>
        /// Observers queued by Detach. Notify removes them after it has called every observer.
        /// </summary>
        private List<IBuildObserver> removeObservers = new List<IBuildObserver>();

        private string currentSheetName;

        /// <summary>
        /// The entity's XML, queried by XPath for list items, image paths and simple values.
        /// </summary>
        private XmlDocument valDoc;

        /// <summary>
        /// The output workbook's shared strings; text cells hold indexes into this table.
        /// </summary>
        private SharedStringTable stringTable;

        /// <summary>
        /// 构建完成事件
        /// </summary>
        public event ExcelBuildHander Builded;

        public void CopyModel<T>(string modePath,string sheetName, string filePath, T entity)where T:class,IReportEntity
        {
            // File.Copy throws if the target exists, so an old output file is deleted first.
            if (File.Exists(filePath))
                File.Delete(filePath);
            File.Copy(modePath, filePath);

            string xml = ExcelBuildUtil.ToXml<T>(entity);

            this.valDoc = new XmlDocument();
            this.valDoc.LoadXml(xml);


            // The template is opened read-only as the source of rows and merges; only the copy is
            // modified.
            using (SpreadsheetDocument modeDoc = SpreadsheetDocument.Open(modePath, false)) // 模板文档
            using (SpreadsheetDocument outputDoc = SpreadsheetDocument.Open(filePath, true))// 输出文档
            {
                WorkbookPart modeWbPart = outputDoc.WorkbookPart;

                Workbook workBook = outputDoc.WorkbookPart.Workbook;

                this.currentSheetName = sheetName;

                // The output workbook must have a shared string table part; it is read and
                // extended as cell texts change.
                this.stringTable = outputDoc.WorkbookPart.SharedStringTablePart.SharedStringTable;

                Worksheet modeWs = ExcelBuildUtil.GetSheet(modeDoc.WorkbookPart, this.currentSheetName);

                Worksheet buildWs = ExcelBuildUtil.GetSheet(outputDoc.WorkbookPart, this.currentSheetName);

                // 设置图片
                this.SetImages(buildWs,typeof(T).Name);
                //清除输出区域内容
                buildWs.GetFirstChild<SheetData>().RemoveAllChildren();
                //清除输出区域合并单元格
                buildWs.GetFirstChild<MergeCells>()?.RemoveAllChildren();

                // This is read after clearing, so it is the now-empty merge list (or null when the
                // sheet has none) that merge observers fill.
                MergeCells builMcells = buildWs.GetFirstChild<MergeCells>();

                //获取待输出列表
                this.GetOutputListArea(outputDoc.WorkbookPart.Workbook);
                this.GetDrawingArea(outputDoc.WorkbookPart, sheetName);
                // 获取合并单元格区域
                this.GetMergeCellArea(modeWs);

                SheetData modeData = modeWs.GetFirstChild<SheetData>();

                SheetData buidSheeData = buildWs.GetFirstChild<SheetData>();


                // The loop itself writes no rows; the cleared output sheet only gets rows that
                // observers append while handling these notifications.
                foreach (Row row in modeData.Elements<Row>())
                {
                    ObserverArgs obrArgs = new ObserverArgs(){
                        Builder = this,
                        EntityName = entity.GetType().Name,
                        CurrentRow = row,
                        MergeCells=builMcells,
                        ModeWs=modeWs,
                        SheetData=buidSheeData,
                        BuildType= EnumBuildType.ModeRow
                    };

                    this.Notify(obrArgs);
                }

                //execl简单值映射
                this.SetCellText(entity);

                // Raised before saving, so changes made by handlers to the workbook or sheet part
                // are saved too.
                if(Builded!=null)
                {
                    ExcelBuildArgs args = new ExcelBuildArgs();
                    args.WorksheetPart = ExcelBuildUtil.GetSheetPart(outputDoc.WorkbookPart,sheetName);
                    args.Workbook = outputDoc.WorkbookPart.Workbook;
                    Builded(this,args);
                }
                 workBook.Save();
            }

        }

        /// <summary>
        /// 输出待数据列表
        /// </summary>
        /// <param name="className">类名称</param>
        /// <param name="area">输出区域</param>
        /// <param name="modeWs">模板excle工作簿</param>
        /// <param name="modeRow">模板行</param>
        public void OutputList(string className, OutputArea area,SheetData sheetData, Worksheet modeSheet,MergeCells buildMcells,Row modeRow)
        {
            // For class "Order" and area "Item" the container is "/Order/Items", and each "Item"
            // child becomes one row. Without that container nothing is written and AddRowCount is
            // unchanged.
            XmlNode node = valDoc.SelectSingleNode(String.Format("/{0}/{1}s", className,area.AreaName));

            if (node != null)
            {
                XmlNodeList nodes = node.SelectNodes(area.AreaName);

                // Rows reserved in the template; for example, StartRow "5" and EndRow "7" give 3.
                uint areaRows = (uint.Parse( area.EndRow) - uint.Parse( area.StartRow)) + 1;

                uint outputRows = 0;

                // 输入列表数据
                foreach (XmlNode itemNode in nodes)
                {
                    // Each item goes on the next row below the template row, shifted by the rows
                    // earlier lists added, with cell text taken from that item.
                    var currentRow = this.CopyRow(itemNode, modeSheet, buildMcells, modeRow, modeRow.RowIndex.Value + this.AddRowCount.Value + outputRows,true);

                    sheetData.Append(currentRow);
                    
                    outputRows += 1;

                    // Each item beyond the reserved rows sends a NewRow notification for the
                    // template row.
                    if(outputRows>areaRows)
                    {
                        // 新增一行
                        ObserverArgs args = new ObserverArgs()
                        {
                            Builder = this,
                            EntityName = className,
                            CurrentRow = modeRow,
                            MergeCells = buildMcells,
                            ModeWs = modeSheet,
                            SheetData = sheetData,
                            BuildType=EnumBuildType.NewRow
                        };

                        this.Notify(args);
                    }
                }
                // With 3 reserved rows and 5 items, AddRowCount grows by 2. With 1 item, two
                // padding rows are appended so the reserved area stays the same height. The
                // subtraction is done only when outputRows is larger, so the unsigned value does
                // not wrap.
                if (areaRows < outputRows)
                {
                    // 多输出了几行 则应该被后续设置成什么样子
                    this.AddRowCount = this.AddRowCount + outputRows - areaRows;
                }
                else if(areaRows > outputRows)
                {
                    // 输出不到首行 如果应该覆盖后续
                    for (int i = 0; i < areaRows - outputRows; i++)
                    {
                        // Null data with isOutputRow set makes SetCellText clear each cloned
                        // cell's value, giving blank rows that keep the template formatting.
                        var currentRow = this.CopyRow(null, modeSheet, buildMcells, modeRow, modeRow.RowIndex.Value + this.AddRowCount.Value + outputRows+(uint)i, true);
                        // 将输出excle行追加到最新输出excle行后

                        sheetData.Append(currentRow);
                    }
                }

            }
        }

        /// <summary>
        /// 复制行
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="modeWs">模板WorkSheet</param>
        /// <param name="buildMcells">工作簿待输出合并单元格部分</param>
        /// <param name="modeRow">模板行</param>
        /// <param name="currRowIndex">将要输出行下标</param>
        /// <returns>将要输出行</returns>
        public Row CopyRow(XmlNode data, Worksheet modeWs,MergeCells buildMcells, Row modeRow, UInt32Value currRowIndex,bool isOutputRow)
        {

            Row currentRow = new Row();


            // Row-level layout and formatting are copied one by one from the template row; cells
            // are cloned below.
            currentRow.Height = modeRow.Height;
            currentRow.StyleIndex = modeRow.StyleIndex;
            currentRow.Collapsed = modeRow.Collapsed;
            currentRow.CustomFormat = modeRow.CustomFormat;
            currentRow.CustomHeight = modeRow.CustomHeight;
            currentRow.DyDescent = modeRow.DyDescent;
            currentRow.Hidden = modeRow.Hidden;
            currentRow.OutlineLevel = modeRow.OutlineLevel;
            currentRow.ShowPhonetic = modeRow.ShowPhonetic;
            currentRow.Spans = modeRow.Spans;
            currentRow.ThickBot=modeRow.ThickBot;
            currentRow.ThickTop=modeRow.ThickTop;

            // The caller chooses the index; both OutputList paths add AddRowCount so the row sits
            // below earlier inserted rows.
            currentRow.RowIndex = currRowIndex;

            foreach (Cell cell in modeRow.Descendants<Cell>())
            {
                Cell currentCell = cell.Clone() as Cell;

                // The reference is rebuilt from the template cell's column key and the new row
                // index, so it matches the row the cell now belongs to.
                currentCell.CellReference = ExcelBuildUtil.GetColKey(cell.CellReference.Value) + currRowIndex.Value;

                //设置Cell 值
                if(isOutputRow)
                    this.SetCellText(data, currentCell);

                currentRow.Append(currentCell);

                // The notification carries the template cell and row, not the copy, so merge
                // observers can match template references.
                ObserverArgs args = new ObserverArgs(){
                    Builder = this,
                    CurrentRow = modeRow,
                    CurrentCell =cell,
                    MergeCells=buildMcells,
                    ModeWs=modeWs,
                    BuildType=EnumBuildType.MergeCell                             
                };

                this.Notify(args);
            }
            return currentRow;
        }

        /// <summary>
        /// Copies a template row to a new index without substituting any data.
        /// </summary>
        public Row CopyRow(Worksheet modeWs,MergeCells buildMcells,Row modeRow,UInt32Value currRowIndex)
        {
            return this.CopyRow(null,modeWs,buildMcells,modeRow,currRowIndex,false);
        }


        public void SetCellText(XmlNode data, Cell cell)
        {
            CellValue cellValueElement = cell.GetFirstChild<CellValue>();
            // Cells without a value element, such as blank styled cells, are left untouched.
            if (cellValueElement == null) // 没有值直接返回
            {
                return;
            }
            if (data == null)
            {
                // Null data empties the value; the padding rows in OutputList rely on this.
                cellValueElement.Text = String.Empty;
            }
            else
            {
                // The value is taken as a shared-string index. Each placeholder the callback
                // receives is evaluated as XPath under the item node, and a missing node gives an
                // empty string.
                string modeText = stringTable.ElementAt(int.Parse(cellValueElement.Text)).InnerText;
                string text = ExcelBuildUtil.ReplaceCellContent(modeText, t =>
                    {
                        XmlNode typeNode = data.SelectSingleNode(t);
                        if (typeNode != null)
                            return typeNode.InnerText;
                        return String.Empty;
                    });
                // The replaced text is stored as a shared string, reusing an equal existing entry,
                // and the cell now points at it.
                cellValueElement.Text = this.InsertSharedStringItem(text).ToString();
            }
        }
        private void SetCellText<T>(T entity)
        {

            ExcelBuildUtil.CellTextMaping(entity.GetType().Name,stringTable,valDoc);
        }




        private void SetImages(Worksheet ws,string entityName)
        {
            // A sheet without a drawing part has no pictures; each picture's description names an
            // entity property whose FileName child holds the image path.
            if (ws.WorksheetPart.DrawingsPart == null)
                return;
            var images = ExcelBuildUtil.GetImages(ws.WorksheetPart.DrawingsPart.WorksheetDrawing);

            foreach (var image in images)
            {
                string txt = image.Descendants<NonVisualDrawingProperties>().First().Description.Value;
                // A description "{Logo}" splits to "Logo", giving the path
                // "/Entity/Logo/FileName". That node must exist, because its InnerText is read
                // without a check.
                var parms = txt.Split(new char[] { '{', '}', ',' }, StringSplitOptions.RemoveEmptyEntries);

                XmlNode xmlNode = valDoc.SelectSingleNode(String.Format("/{0}/{1}/FileName", entityName,parms[0]));

                WorksheetPart wsPart = ws.WorksheetPart;

                // The new image relationship id is written into the matching picture's blip, so
                // the picture shows the entity's image.
                string relationshipId = ExcelBuildUtil.AddExcelImage(wsPart, xmlNode.InnerText);

                var buildImg = ExcelBuildUtil.GetImgByDescr(ws.WorksheetPart.DrawingsPart.WorksheetDrawing, txt);

                buildImg.Descendants<DocumentFormat.OpenXml.Drawing.Blip>().First().Embed = relationshipId;
            }
        }

        /// <summary>
        /// 如果,将范围限制在内部字符串<string,index</>之中,
        /// 将样式性质的东西，考虑在生产xml时，按照类型默认设置
        /// </String>
        /// <param name="text"></param>
        /// <returns></returns>
        public int InsertSharedStringItem(string text)
        {
            // A linear search by position. Items with no direct Text child, such as rich-text
            // runs, are counted but never match. If none match, index ends equal to the item
            // count, which is the appended item's position; for example, 10 items with no match
            // gives 10.
            int index = 0;

            foreach (SharedStringItem item in stringTable.Descendants<SharedStringItem>())
            {
                if (item.GetFirstChild<Text>() != null && item.GetFirstChild<Text>().Text == text)
                {
                    return index;
                }
                index++;
            }

            // 没有发现 则将其加入内部字符串中

            SharedStringItem sharedStringItem = new SharedStringItem();
            Text t = new Text();

            t.Text=text;

            PhoneticProperties pp = new PhoneticProperties()
            {
                FontId = 1U,
                Type = PhoneticValues.FullWidthKatakana
            };

            sharedStringItem.Append(t);

            sharedStringItem.Append(pp);

            stringTable.AppendChild(sharedStringItem);

            // The table is saved on each insert.
            stringTable.Save();

            return index;
        }
        /// <summary>
        /// 修复绘图区域与数据列表a
        /// </summary>
        /// <param name="sheetPart"></param>
        private void GetDrawingArea(WorkbookPart wbPart, string sheetName)
        {
            var drawingsPart = ExcelBuildUtil.GetSheetPart(wbPart, sheetName).DrawingsPart;
            if (drawingsPart == null)
                return;
            var wd = drawingsPart.WorksheetDrawing;

            // Each two-cell anchor becomes a DrawArea that remembers its current start and end row
            // ids.
            foreach (var obj in wd.Descendants<TwoCellAnchor>())
            {
                this.Attach(new DrawArea(obj)
                {
                    StartRow = obj.FromMarker.RowId.Text,
                    EndRow = obj.ToMarker.RowId.Text
                });
            }
        }

        private void GetOutputListArea(Workbook workBook)
        {
            // The workbook must define names; each one becomes a list area built from its range
            // text, the current sheet and its name.
            DefinedNames definedNames = workBook.GetFirstChild<DefinedNames>();
            foreach (var node in definedNames.Descendants<DefinedName>())
            {
                //根据模块名称 以及 模块来定位
                this.Attach(new OutputArea (node.Text, currentSheetName, node.Name));
            }
        }

        /// <summary>
        /// 获取并缓存模板合并单元格
        /// </summary>
        private void GetMergeCellArea(Worksheet worksheet)
        {
            foreach (MergeCell mCell in worksheet.Descendants<MergeCell>())
            {
                // Each template merge range is registered so merges can be recreated for copied
                // cells.
                this.Attach(new MergeCellArea(mCell.Reference.Value));
            }
        }

        public void Attach(IBuildObserver observer)
        {
            observers.Add(observer);
        }

        public void Detach(IBuildObserver observer)
        {
             // Only queued; the observer is still called for the rest of the pass in which it
             // detaches.
             this.removeObservers.Add(observer);
        }

        public void Notify(ObserverArgs args)
        {
            // With no observers, queued removals wait for a later call.
            if (this.observers.Count > 0)
            {
                // Count is read on each step, so observers attached during an update are also
                // called in this pass.
                for (int i = 0; i < observers.Count; i++)
                {
                    observers[i].Update(args);
                }
                foreach (IBuildObserver ob in this.removeObservers)
                {
                    this.observers.Remove(ob);
                }
                this.removeObservers.Clear();
            }
        }
    }
}
