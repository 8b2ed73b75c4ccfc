// Stand-in for ChineseConverter.dll (Simplified/Traditional Chinese conversion), which no registry serves.
// The conversion is handed on to the opencc program (Debian package opencc).
using System.Diagnostics;
using System.Text;

namespace Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter
{
    public enum ChineseConversionDirection
    {
        SimplifiedToTraditional,
        TraditionalToSimplified
    }

    public static class ChineseConverter
    {
        public static string Convert(string text, ChineseConversionDirection direction)
        {
            if (string.IsNullOrEmpty(text)) return text;
            // Unlike the library, which converts in-process, this stub starts the external opencc
            // program and throws when it cannot be found.
            var info = new ProcessStartInfo("opencc", direction == ChineseConversionDirection.SimplifiedToTraditional ? "-c s2t.json" : "-c t2s.json")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (var process = Process.Start(info))
            {
                var input = new System.IO.StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false));
                input.Write(text);
                input.Close();
                string converted = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return converted;
            }
        }
    }
}
