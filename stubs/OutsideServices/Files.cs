// Stand-in for the image/file server (WCF endpoint UploadFileSoap, contract uploadImage.UploadFileSoap, namespace
// http://tempuri.org/): uploads are stored under the temp folder (outside-services/files) and answered with their URL,
// GetImage answers the stored bytes, and /upload/files/… serves the stored files (a carrier label PDF is drawn
// for a label URL handed out by the carrier stand-ins).
using System;
using System.IO;
using System.Text;

namespace OutsideServices
{
    public static class Files
    {
        /// <summary>
        /// /upload/UploadFile.asmx: an operation with fileByteArray (+ fileName, folder) stores the file and answers its
        /// URL as {op}Result; GetImage…(path) answers the bytes stored at that path or URL (no result when there are none).
        /// </summary>
        public static void UploadFileService(Call call)
        {
            var operation = Soap.Operation(call);
            string bytes = Soap.Arg(operation, "fileByteArray");
            if (bytes != null)
            {
                string fileName = Path.GetFileName(Soap.Arg(operation, "fileName") ?? "");
                if (fileName.Length == 0) { Soap.Fault(call, "fileName is required"); return; }
                string relative = ((Soap.Arg(operation, "folder") ?? "").Trim('/', '\\') + "/" + fileName).TrimStart('/');
                string local = Local(relative);
                Directory.CreateDirectory(Path.GetDirectoryName(local));
                File.WriteAllBytes(local, Convert.FromBase64String(bytes));
                Soap.ReplyResult(call, operation, Program.Prefix + "upload/files/" + relative);
                return;
            }
            if (operation.Name.LocalName.StartsWith("GetImage", StringComparison.OrdinalIgnoreCase))
            {
                string local = Local(Soap.Arg(operation, "path") ?? Soap.Arg(operation, "fileName") ?? "");
                Soap.ReplyResult(call, operation, local != null && File.Exists(local) ? Convert.ToBase64String(File.ReadAllBytes(local)) : null);
                return;
            }
            Soap.Fault(call, operation.Name.LocalName + " is not served here");
        }

        /// <summary>/upload/files/{path}: the stored file; a missing labels/{number}.pdf is drawn first.</summary>
        public static void Download(Call call)
        {
            string relative = Uri.UnescapeDataString(call.Path.Substring("/upload/files/".Length));
            string local = Local(relative);
            if (local != null && !File.Exists(local) && relative.StartsWith("labels/") && relative.EndsWith(".pdf"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(local));
                File.WriteAllBytes(local, LabelPdf(System.Text.RegularExpressions.Regex.Replace(Path.GetFileNameWithoutExtension(local), "[^A-Za-z0-9-]", "")));
            }
            if (local == null || !File.Exists(local)) { call.Status = 404; call.Reply("no file " + relative, "text/plain; charset=utf-8"); return; }
            call.ContentType = relative.EndsWith(".pdf") ? "application/pdf" : relative.EndsWith(".png") ? "image/png" : relative.EndsWith(".jpg") || relative.EndsWith(".jpeg") ? "image/jpeg" : "application/octet-stream";
            call.Answer = File.ReadAllBytes(local);
        }

        /// <summary>The stored file for a relative path or a URL of this server; null when the path leaves the store.</summary>
        static string Local(string path)
        {
            int at = path.IndexOf("/upload/files/", StringComparison.OrdinalIgnoreCase);
            if (at >= 0) path = path.Substring(at + "/upload/files/".Length);
            string root = Path.GetFullPath(Program.FileRoot);
            string local = Path.GetFullPath(Path.Combine(root, path.TrimStart('/', '\\')));
            return local.StartsWith(root + Path.DirectorySeparatorChar) ? local : null;
        }

        /// <summary>A one-page 100×150 mm PDF label showing the tracking number (and the USPS label parts, Couriers).</summary>
        internal static byte[] LabelPdf(string number)
        {
            string text = "BT /F1 20 Tf 30 300 Td (" + number + ") Tj ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 283 425] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                offsets[i] = pdf.Length;
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
