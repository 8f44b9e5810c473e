/*
 * Provides the shared paths, reflection access and file builders used by CheckerTests. The log
 * path and TempDir are where the app itself writes. Dir is a fresh folder for each test process,
 * so input files never clash between runs. Controls and handlers are reached by their private
 * field and method names, so a renamed member surfaces as an exception in the test. WriteDs builds
 * on OrdinaryPdf, so the hash a DS file should show can be computed independently of the checker.
 */
namespace DsHashChecker.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DsApp;

    /// <summary>
    /// Runs the real FormMain as Program does, calls its handlers as Windows Forms does, and builds
    /// the input files the way the checker reads them.
    /// </summary>
    static class FormHelper
    {
        /// <summary>
        /// Matches where the app writes its log when it runs inside the test host: argument 0 plus
        /// ".log".
        /// </summary>
        public static readonly string LogPath = Environment.GetCommandLineArgs()[0] + ".log";
        /// <summary>
        /// The app's work folder for extracted parts, which tests expect to be empty after
        /// processing.
        /// </summary>
        public static readonly string TempDir = AppDomain.CurrentDomain.BaseDirectory + "DsHashChecker.tmp";
        /// <summary>
        /// Created once when the type initializes, and unique through a Guid; input files are
        /// written here and not deleted.
        /// </summary>
        public static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dshc-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Application.Run(new FormMain()) on an STA thread; act runs once the form is shown, then the form closes.</summary>
        public static void Run(Action<FormMain> act)
        {
            // An exception on the form thread would not reach the test thread, so it is stored and
            // rethrown after Join.
            Exception error = null;
            var thread = new Thread(() =>
            {
                var form = new FormMain();
                form.Shown += (s, e) =>
                {
                    try { act(form); } catch (Exception ex) { error = ex; }
                    // Closing even after a failure lets Application.Run return, so Join does not
                    // hang.
                    form.Close();
                };
                Application.Run(form);
            });
            // STA is required for the clipboard and drag-drop data objects.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrows with the original stack trace so xUnit reports the real failing assert.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static Control Get(FormMain form, string name)
        {
            // A wrong name makes GetField return null, and the call then throws.
            return (Control)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(FormMain form, string name)
        {
            return Get(form, name).Text;
        }

        public static void Handler(FormMain form, string name, EventArgs e)
        {
            // The handler gets the form as its sender, as a real event would.
            typeof(FormMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        public static DragEventArgs FileDrop(params string[] paths)
        {
            // The effect starts as None, so any Copy seen afterwards was set by the handler.
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        public static void Drop(FormMain form, params string[] paths)
        {
            Handler(form, "FormMain_DragDrop", FileDrop(paths));
        }

        public static string Md5(byte[] data)
        {
            // Lower-case hex with no dashes, 32 characters.
            return BitConverter.ToString(MD5.Create().ComputeHash(data)).Replace("-", "").ToLower();
        }

        public static string Log()
        {
            // ReadWrite sharing lets the log be read while the app may still hold it open.
            using (var s = new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var r = new StreamReader(s))
            {
                return r.ReadToEnd();
            }
        }

        public static string Write(string name, byte[] data)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>A PDF whose xref lists the free entry and three objects.</summary>
        public static byte[] OrdinaryPdf()
        {
            // The text is ASCII, so StringBuilder lengths equal byte offsets and the xref entries
            // are exact.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            string[] objects = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", "<< /Type /Page /Parent 2 0 R >>" };
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 4\n0000000000 65535 f\r\n");
            offsets.ForEach(o => pdf.Append(o.ToString("D10")).Append(" 00000 n\r\n"));
            pdf.Append("trailer\n<< /Size 4 /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>
        /// Element values for the DS XML. A null value is filled in by WriteDs with the checksum,
        /// and width and height are stored apart.
        /// </summary>
        public static readonly Dictionary<string, string> Fields = new Dictionary<string, string>
        {
            { "DeliveryID", "1234567890" }, { "OriginalFileName", "チラシ.pdf" }, { "ApplicationInfo", "InDesign 18" },
            { "PDFCreationDate", "20261201093015" }, { "PDFIdentification", "PDF/X-1a:2001" }, { "PDFOrgFileSize", "1536" },
            { "PDFMediaWidth", "210" }, { "PDFMediaHeight", "297" }, { "PDFTrimWidth", "200" }, { "PDFTrimHeight", "287" },
            { "PreflightCompany", "印刷株式会社" }, { "PreflightResponsible", "山田" }, { "PreflightProfile", "標準" },
            { "PreflightDate", "2026-12-02" }, { "PreflightResult", "a,b\nc" }, { "Optimized", "1" }, { "QPChecked", "0" },
            { "ChecksumValue", null }, { "PreflightWarnMessage", "w1,w2" },
        };

        /// <summary>
        /// An ordinary PDF followed by the DS objects (XMP, XML, preview, 40x60 thumbnail, and a fifth when asked), listed in
        /// the last xref. The stored checksum is the upper-case MD5 of the ordinary PDF unless one is given. The object
        /// numbered by damaged holds 100 zero bytes in place of its data.
        /// </summary>
        public static string WriteDs(string name, string header = "%DSP", int objects = 4, string checksum = null, string omit = null, int damaged = -1)
        {
            byte[] pdf = OrdinaryPdf();
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<DSInfo>\n");
            foreach (var f in Fields)
            {
                // The given checksum, or else the upper-case MD5 of the ordinary PDF, fills only
                // the null entry.
                if (f.Key != omit) xml.AppendFormat("<{0}>{1}</{0}>\n", f.Key, f.Value ?? checksum ?? Md5(pdf).ToUpper());
            }
            xml.Append("</DSInfo>\n");
            var thumb = new MemoryStream();
            // A blank 40x60 JPEG, so tests can tell it from NoImage by size.
            using (var bmp = new Bitmap(40, 60))
            {
                bmp.Save(thumb, ImageFormat.Jpeg);
            }
            // The array index is the number used by damaged, and the xref numbers the parts from
            // 10 in this order.
            var parts = new[]
            {
                new KeyValuePair<string, byte[]>("<< /Type /Metadata >>", Encoding.ASCII.GetBytes("<x:xmpmeta/>")),
                new KeyValuePair<string, byte[]>("<< /Title (DigitalSend PDF Format) >>", Encoding.UTF8.GetBytes(xml.ToString())),
                new KeyValuePair<string, byte[]>("<< /Subtype /Image >>", new byte[2000]),
                new KeyValuePair<string, byte[]>("<< /Subtype /Image >>", thumb.ToArray()),
                new KeyValuePair<string, byte[]>("<< >>", new byte[10]),
            };
            if (damaged >= 0) parts[damaged] = new KeyValuePair<string, byte[]>(parts[damaged].Key, new byte[100]);
            var file = new MemoryStream();
            Action<string> put = s => { byte[] b = Encoding.ASCII.GetBytes(s); file.Write(b, 0, b.Length); };
            put(header);
            // The first four bytes, %PDF, are skipped because header replaces them, so header must
            // be four ASCII characters.
            file.Write(pdf, 4, pdf.Length - 4);
            // Written after the ordinary xref, so this becomes the last section, holding objects
            // entries starting at object 10.
            var xref = new StringBuilder("xref\n10 " + objects + "\n");
            for (int i = 0; i < objects; i++)
            {
                // The offset is taken before the object is written, so the entry points at its "N
                // 0 obj" line.
                xref.Append(file.Length.ToString("D10")).Append(" 00000 n\r\n");
                put((10 + i) + " 0 obj\n" + parts[i].Key + "\nstream\r\n");
                file.Write(parts[i].Value, 0, parts[i].Value.Length);
                put("\r\nendstream\nendobj\n");
            }
            // startxref points at the xref just built, and Size covers objects 0 through 9 plus
            // the added ones.
            put(xref + "trailer\n<< /Size " + (10 + objects) + " >>\nstartxref\n" + file.Length + "\n%%EOF\n");
            return Write(name, file.ToArray());
        }
    }
}
