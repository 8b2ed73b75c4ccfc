using System;
using System.Drawing;
using System.Drawing.Imaging;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Beyond.Common
{
    public class BarcodeHelper
    {
        /// <summary>
        /// Writes a Code 128 barcode of the given width and height to path. Any failure, such as
        /// characters Code 128 can't encode or a bad path, is swallowed, and no file is written.
        /// </summary>
        public static void makeBarcode128BmpFile(string path, string code, int width, int height)
        {
            try
            {
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                BarcodeWriter writer2 = writer;

                // PureBarcode leaves out the human-readable text under the bars.
                writer2.Options.PureBarcode = true;
                writer2.Options.Width = width;
                writer2.Options.Height = height;

                Bitmap image = writer2.Write(code);
                // Saved in JPEG format whatever the file extension in path.
                image.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Same as makeBarcode128BmpFile but returns the bitmap; null means encoding failed.
        /// </summary>
        public static Bitmap makeBarcode128(string code, int width, int height)
        {
            try
            {
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = BarcodeFormat.CODE_128;
                BarcodeWriter writer2 = writer;

                writer2.Options.PureBarcode = true;
                writer2.Options.Width = width;
                writer2.Options.Height = height;
                return writer2.Write(code);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }


}
