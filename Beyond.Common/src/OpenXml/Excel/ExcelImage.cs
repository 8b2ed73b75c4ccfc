/*
 * Holds the file name of an image, set through either constructor or the property.
 */
namespace Beyond.OpenXml.Excel
{
    public class ExcelImage
    {
        string fileName;

        public ExcelImage()
        {

        }

        public ExcelImage(string fileName)
        {
            this.FileName = fileName;
        }

        public string FileName { get => fileName; set => fileName = value; }
    }
}
