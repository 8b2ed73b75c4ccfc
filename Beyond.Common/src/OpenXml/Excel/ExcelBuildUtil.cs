/*
 * Static helpers for filling an Excel template through the Open XML SDK. An entity is serialized
 * to XML with ToXml, and CellTextMaping then finds each "${Name}" or "{Name}" placeholder in the
 * shared string table, reads the matching element of that XML by XPath, and writes the value in
 * place. Other helpers find a sheet by name, copy a merged range onto another row, find drawing
 * anchors by their description text and add an image file to a worksheet. AutoHeightVmlControl
 * moves VML control groups down by rewriting the part's raw XML. The class keeps no state; its two
 * regex patterns are shared by the placeholder and image-description checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace Beyond.OpenXml.Excel
{
    public static class ExcelBuildUtil
    {
        /// <summary>
        /// Matches a placeholder anywhere in a text: "${", then word characters, commas or CJK
        /// ideographs, then "}", e.g. "${Name}" or "${Name,fmt}".
        /// </summary>
        private static string RegexCellPattern = @"\$\{[\w\,\u4e00-\u9fa5]+\}";
        /// <summary>
        /// Matches a text that is wholly one placeholder without the dollar sign, such as "{Name}".
        /// GetImages also uses it to pick images by their description.
        /// </summary>
        private static string RegexCellPattern2 = "^\\{[\\w\\,\\u4e00-\\u9fa5]+\\}$";

        /// <summary>
        /// 实体转换为Xml
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static string ToXml<T>(this T entity) where T : class,IReportEntity
        {
            XmlSerializer xSZ = new XmlSerializer(typeof(T));
            MemoryStream mStream = new MemoryStream();
            XmlTextWriter xTw = null;
            StreamReader sReader = null;
            try
            {
                xTw = new XmlTextWriter(mStream, Encoding.UTF8);
                xTw.Formatting = Formatting.Indented;
                xSZ.Serialize(xTw, entity);
                // Serialization leaves the stream at its end, so without this rewind ReadToEnd
                // would return an empty string.
                mStream.Seek(0, System.IO.SeekOrigin.Begin);

                sReader = new System.IO.StreamReader(mStream, Encoding.UTF8);

                return sReader.ReadToEnd();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing the writer or the reader also closes the memory stream they share.
                if (xTw != null)
                    xTw.Close();
                if (sReader != null)
                    sReader.Close();
            }
        }

        /// <summary>
        /// Adds three spaces per level before appending the line, so spaceNamber 2 gives six
        /// leading spaces. Zero or a negative count adds no indent.
        /// </summary>
        public static void AppendLine(this StringBuilder builder, int spaceNamber, string value)
        {
            var space = string.Empty;

            for (var i = 0; i < spaceNamber; i++)
            {
                space += "   ";
            }

            builder.AppendLine(space + value);
        }

        /// <summary>
        /// 获取Sheet
        /// </summary>
        /// <param name="wbPart"></param>
        /// <param name="sheetName"></param>
        /// <returns></returns>
        public static Worksheet GetSheet(WorkbookPart wbPart, string sheetName)
        {
            // Throws ArgumentException through GetSheetPart when no sheet has this name.
            WorksheetPart wsPart = GetSheetPart(wbPart, sheetName);
            Worksheet ws = wsPart.Worksheet;

            return ws;
        }

        public static WorksheetPart GetSheetPart(WorkbookPart wbPart, string sheetName)
        {
            // Takes the first sheet with this exact, case-sensitive name. The Sheet element only
            // holds a relationship id, which GetPartById then resolves to the worksheet part.
            Sheet sheet = wbPart.Workbook.Descendants<Sheet>().Where(s => s.Name == sheetName).FirstOrDefault();
            if (sheet == null)
            {
                throw new ArgumentException("sheetName");
            }

            WorksheetPart wsPart = (WorksheetPart)wbPart.GetPartById(sheet.Id);

            return wsPart;
        }

        /// <summary>
        /// 拷贝合并单元格
        /// </summary>
        /// <param name="reference">合并区域</param>
        /// <param name="currRowIndex">当前行</param>
        /// <returns></returns>
        public static MergeCell CopyMergeCell(string reference, UInt32Value currRowIndex)
        {
            // Keeps only the column letters of both corners and puts both of them on currRowIndex,
            // so "B3:D5" with row 10 becomes the one-row merge "B10:D10". The reference needs a
            // colon, or mArray[1] throws.
            string[] mArray = reference.Split(':');

            string startReference = mArray[0];
            string EndReference = mArray[1];

            MergeCell mergeCell = new MergeCell
            {
                Reference = GetColKey(startReference) + currRowIndex + ":" + GetColKey(EndReference) + currRowIndex
            };

            return mergeCell;
        }

        public static string GetColKey(string val)
        {
            // Returns the first run of letters, so "AB12" gives "AB". A value with no letters
            // comes back unchanged.
            var match = Regex.Matches(val, "[A-Za-z]+");

            if (match.Count > 0) return match[0].Value;
            else return val;
        }

        public static List<Text> GetReplaceList(SharedStringTable stringTable)
        {
            // Only Text nodes in the shared string table are searched. ToList runs the query once,
            // so the later edits to these same nodes do not change the list being iterated.
            var replaces = stringTable.Descendants<Text>().Where(a => Regex.IsMatch(a.Text, RegexCellPattern) || Regex.IsMatch(a.Text, RegexCellPattern2));

            return replaces.ToList();
        }

        public static void CellTextMaping(string className, SharedStringTable stringTable, XmlDocument valDoc)
        {
            var replaceList = GetReplaceList(stringTable);

            foreach (Text cell in replaceList)
            {
                var replaceContent = ReplaceCellContent(cell.Text, name =>
                {
                    // Each placeholder name is read as a child of the root element named
                    // className, e.g. "/Order/Total" for className Order and name Total. A missing
                    // element gives an empty string.
                    var node = valDoc.SelectSingleNode(string.Format("/{0}/{1}", className, name));
                    if (node != null) return node.InnerText;
                    else
                    {
                        return string.Empty;
                    }
                });

                cell.Text = replaceContent;
                // Spreadsheet XML drops leading and trailing spaces unless xml:space is
                // "preserve", so that mode is set whenever the new text contains whitespace.
                if (System.Text.RegularExpressions.Regex.IsMatch(cell.Text, @"\s")) cell.Space = SpaceProcessingModeValues.Preserve;
            }
        }

        /// <summary>
        /// 替换替换字符串
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ReplaceCellContent(string text, Func<string, string> func)
        {
            // Every "${...}" in the text is replaced with the value looked up by its own name.
            var match = System.Text.RegularExpressions.Regex.Match(text, RegexCellPattern);
            // Only the first placeholder's lookup decides the outcome. If it returns null, the
            // whole cell becomes empty. Otherwise every placeholder is replaced, with a null value
            // turning into an empty string, and surrounding text is kept: "Total: ${Sum}" with Sum
            // = 5 gives "Total: 5".
            if (match.Success)
            {
                var v = match.Value;
                // Splitting on "$", the braces and commas leaves the name first, so
                // "${Price,0.00}" looks up "Price" and the part after the comma is ignored.
                var sArray = v.Split(new char[] { '$', '{', '}', ',' }, System.StringSplitOptions.RemoveEmptyEntries);

                var content = func(sArray[0]);
                if (content != null)
                {
                    v = System.Text.RegularExpressions.Regex.Replace(text, RegexCellPattern, m => func(m.Value.Split(new char[] { '$', '{', '}', ',' }, System.StringSplitOptions.RemoveEmptyEntries)[0]) ?? string.Empty);
                    return v;
                }
                else return string.Empty;
            }
            else
            {
                // A text that is exactly "{Name}" is replaced whole by the looked-up value, which
                // may be null here. Any other text without a placeholder yields an empty string.
                if (System.Text.RegularExpressions.Regex.IsMatch(text, RegexCellPattern2))
                {
                    var sArray = text.Split(new char[] { '{', '}', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    return func(sArray[0]);
                }
                else return string.Empty;
            }
        }

        /// <summary>
        /// controlDict maps a v:group id to an offset in the units of that group's margin-top: a
        /// group with "margin-top:120.5pt" and offset "30" becomes "margin-top:150.5pt". The part
        /// is read twice. XmlReader works out the new margins first, then the raw UTF-8 text is
        /// edited and written back over the part.
        /// </summary>
        public static void AutoHeightVmlControl(Dictionary<string, string> controlDict, VmlDrawingPart vmlPart)
        {
            Dictionary<string, string> heightDict = new Dictionary<string, string>();

            Stream stream = null;
            XmlReader reader = null;
            XmlTextWriter textWriter = null;

            try
            {
                stream = vmlPart.GetStream();
                reader = XmlReader.Create(stream);

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "v:group")
                        {
                            // Groups whose id is not a key of controlDict are left unchanged.
                            if (controlDict.Where(a => a.Key == reader.GetAttribute("id")).Count() == 0)
                            {
                                continue;
                            }

                            var oldHeight = string.Empty;

                            var style = reader.GetAttribute("style");

                            // The style is split into "name:value" entries, and the whole
                            // margin-top entry is kept so its units carry into the replacement. A
                            // group with no margin-top entry is not changed.
                            if (style.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(a => a.Split(':')[0] == "margin-top").Count() > 0)
                            {
                                oldHeight = reader.GetAttribute("style").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                            .Where(a => a.Split(':')[0] == "margin-top").First();

                                // Keyed by the group id, so groups sharing the same original
                                // margin are kept apart.
                                heightDict[reader.GetAttribute("id")] =
                                    Regex.Replace(oldHeight, @"\d+\.?\d+", m => (double.Parse(m.Value) + double.Parse(controlDict.Where(a => a.Key == reader.GetAttribute("id")).First().Value)).ToString());
                            }
                        }
                    }
                }

                // The reader has consumed the stream, so it is rewound and read in full to get the
                // original text for the edits.
                stream.Seek(0, SeekOrigin.Begin);
                var bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);

                var xmlString = Encoding.UTF8.GetString(bytes);

                foreach (var keyVal in heightDict)
                {
                    // Only the margin-top inside the start tag of the group with this id is rewritten.
                    xmlString = Regex.Replace(xmlString, "<v:group\\b[^>]*\\bid=[\"']" + Regex.Escape(keyVal.Key) + "[\"'][^>]*>", g => Regex.Replace(g.Value, "margin-top:[^;\"']*", n => keyVal.Value));
                }

                // FileMode.Create replaces the part's content. WriteRaw writes the edited text as
                // it is, without escaping.
                textWriter = new XmlTextWriter(vmlPart.GetStream(System.IO.FileMode.Create), Encoding.UTF8);

                textWriter.WriteRaw(xmlString);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (textWriter != null)
                {
                    // Flushing before Close makes sure the buffered text reaches the part.
                    textWriter.Flush();
                    textWriter.Close();
                }
                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// 根据图片框说明查找图片框
        /// </summary>
        /// <param name="wsDrawing"></param>
        /// <param name="descr"></param>
        /// <returns></returns>
        public static TwoCellAnchor GetImgByDescr(WorksheetDrawing wsDrawing, string descr)
        {
            // Matches anchors whose non-visual properties carry exactly this description. Two or
            // more matches throw, and none returns null, so each description must belong to a
            // single picture.
            var rets = wsDrawing.Descendants<TwoCellAnchor>().Where(a => a.Descendants<NonVisualDrawingProperties>().Where(b => b.Description == descr).Count() > 0);
            var retcount = rets.Count();

            if (retcount > 1)
            {
                throw new ApplicationException("给多张图片定义了相同的说明");
            }
            else if (retcount == 1)
            {
                return rets.First();
            }

            return null;
        }

        /// <summary>
        /// 返回Excel图片框
        /// </summary>
        /// <param name="wsDrawing"></param>
        /// <returns></returns>
        public static IEnumerable<TwoCellAnchor> GetImages(WorksheetDrawing wsDrawing)
        {
            // Selects anchors whose description is wholly a "{Name}" placeholder. The query is
            // lazy, so it runs against the drawing as it stands each time the result is
            // enumerated.
            var images = wsDrawing.Descendants<TwoCellAnchor>().Where(a => a.Descendants<NonVisualDrawingProperties>().Where(b => !string.IsNullOrEmpty(b.Description) && Regex.IsMatch(b.Description, RegexCellPattern2)).Count() > 0);
            return images;
        }

        public static string AddExcelImage(WorksheetPart wsPart, string imagePath)
        {
            WorksheetPart worksheetPart = wsPart;

            ImagePartType ipt;
            // The type comes from the text after the last dot, lower-cased, so "logo.JPG" counts
            // as JPEG. Any other extension throws before the package is changed.
            switch (imagePath.Substring(imagePath.LastIndexOf('.') + 1).ToLower())
            {
                case "png":
                    ipt = ImagePartType.Png;
                    break;
                case "jpg":
                case "jpeg":
                    ipt = ImagePartType.Jpeg;
                    break;
                case "gif":
                    ipt = ImagePartType.Gif;
                    break;
                default:
                    throw new ApplicationException("未能识别要添加到Excel图片的格式");
            }

            DrawingsPart drawingsPart;
            ImagePart imagePart;
            WorksheetDrawing ws;

            // A sheet with no drawings part gets a new one, and its image part receives the id the
            // worksheet uses for that drawings part. Otherwise the image joins the existing
            // drawings part.
            if (worksheetPart.DrawingsPart == null)
            {
                drawingsPart = worksheetPart.AddNewPart<DrawingsPart>();
                imagePart = drawingsPart.AddImagePart(ipt, worksheetPart.GetIdOfPart(drawingsPart));
                ws = new WorksheetDrawing();
            }
            else

            {
                drawingsPart = worksheetPart.DrawingsPart;
                imagePart = drawingsPart.AddImagePart(ipt);
                drawingsPart.CreateRelationshipToPart(imagePart);
                ws = drawingsPart.WorksheetDrawing;
            }

            // FileMode.Open needs the file to exist. Its bytes are copied into the image part.
            using (FileStream fileStream = new FileStream(imagePath, FileMode.Open))
            {
                imagePart.FeedData(fileStream);
            }

            var imgCount = drawingsPart.ImageParts.Count();

            // A Drawing element is appended to the worksheet only when this is the drawings part's
            // first image, so later images do not add a second one.
            if (imgCount == 1)
            {
                Drawing drawing = new Drawing();
                drawing.Id = drawingsPart.GetIdOfPart(imagePart);
                worksheetPart.Worksheet.Append(drawing);
            }

            // Returns the worksheet's relationship id for the drawings part.
            return worksheetPart.GetIdOfPart(drawingsPart);
        }
    }
}
