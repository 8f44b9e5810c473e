/*
 * xUnit tests that drive the real FormMain through FormHelper. Most tests build an input file, run
 * the form on its own STA thread, feed it a drop by calling the private drag handlers, and read
 * private controls by field name. They then check text, colours, image sizes, the clipboard, the
 * shared log file, TempDir or the saved settings. Each test uses a single Run call, or runs the
 * form twice in order, because Run blocks until the form closes. The log file, TempDir and
 * Settings.Default are shared by every test, so assertions look only at what a test adds or at
 * state the app empties.
 */
namespace DsHashChecker.Tests
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using DsApp;
    using DsHashChecker.Properties;
    using Xunit;
    using static FormHelper;

    public class CheckerTests
    {
        /// <summary>
        /// The FileName text after a reset or after a refused drop.
        /// </summary>
        const string Prompt = "ファイルをドロップしてください（複数ファイル不可）";
        /// <summary>
        /// The FileClass text expected for a PDF that carries no DS data.
        /// </summary>
        const string Ordinary = "通常のPDF (DSチェック済ではない)";
        /// <summary>
        /// Private field names whose Text is the dash placeholder while no file is loaded. The
        /// start test uses them to check the reset state.
        /// </summary>
        static readonly string[] DsBoxes = { "Hash", "DeliveryID", "OriginalFileName", "ApplicationInfo", "PDFCreationDate", "PDFIdentification", "PDFOrgFileSize", "PDFMediaSize", "PDFTrimSize", "PreflightCompany", "PreflightResponsible", "PreflightProfile", "PreflightDate", "PreflightResult", "Optimized", "QPChecked", "ChecksumValue", "PreflightWarnMessage" };

        [Fact]
        public void Start_OpensResetWindowWhereItWasLeft()
        {
            // A minimized saved state must still open as Normal at the saved location.
            Settings.Default.F1State = FormWindowState.Minimized;
            Settings.Default.F1Location = new Point(20, 30);
            // The log is appended to by every test, so only text past this offset belongs to this
            // start. The offset is 0 when no log exists yet.
            int logStart = File.Exists(LogPath) ? Log().Length : 0;
            Run(f =>
            {
                Assert.Equal(FormWindowState.Normal, f.WindowState);
                Assert.Equal(new Point(20, 30), f.Location);
                Assert.Equal(Prompt, Text(f, "FileName"));
                Assert.All(DsBoxes, name => Assert.Equal("－", Text(f, name)));
                Assert.Equal("Ver." + typeof(FormMain).Assembly.GetName().Version, Text(f, "AVersion"));
                Assert.Equal(Resources.NoImage.Size, ((PictureBox)Get(f, "pictureBox")).Image.Size);
            });
            // The log is only read after Run returns, so it already holds everything the start
            // wrote.
            string log = Log().Substring(logStart);
            Assert.Contains("INF " + typeof(FormMain).Assembly.Location + " 起動", log);
            Assert.Contains(") INF ロード", log);
            Assert.Contains(") INF メインフォーム表示", log);
        }

        [Fact]
        public void Start_MovesALogOverOneMillionBytesToOld()
        {
            // One byte past one million, so the first start must rotate it, replacing the older
            // .old content.
            File.WriteAllText(LogPath, new string('x', 1000001));
            File.WriteAllText(LogPath + ".old", "older");
            new FormMain().Dispose();
            Assert.Equal(1000001, new FileInfo(LogPath + ".old").Length);
            Assert.Contains("ログローテート実行", Log());
            // The log is now short, so a second start must not rotate it, and .old keeps the
            // 1000001 bytes.
            new FormMain().Dispose();
            Assert.Equal(1000001, new FileInfo(LogPath + ".old").Length);
            // Removed so other tests' starts are not affected by a leftover .old file.
            File.Delete(LogPath + ".old");
        }

        [Fact]
        public void StartCommand_ChecksTheFileGivenAsOnlyArgument()
        {
            string pdf = Write("arg.pdf", OrdinaryPdf());
            // The app writes its log as its own path plus ".log", so the log of this separate
            // process lies next to the exe.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DsHashChecker.exe");
            File.Delete(exe + ".log");
            using (var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + pdf + "\"") { UseShellExecute = false }))
            {
                string log = "";
                // Polls 600 times at 100 ms, about 60 seconds, until the completion message
                // appears.
                for (int i = 0; i < 600 && !log.Contains("処理完了"); i++)
                {
                    Thread.Sleep(100);
                    log = File.Exists(exe + ".log") ? File.ReadAllText(exe + ".log") : "";
                }
                // The window stays open after processing, so the process is ended here before the
                // log is checked.
                p.Kill();
                Assert.Contains("INF ファイル名=" + pdf, log);
                Assert.Contains("INF ハッシュ値=" + Md5(OrdinaryPdf()), log);
                Assert.Contains("INF 通常のPDF", log);
            }
        }

        [Fact]
        public void DsCheckedFile_ShowsHashFieldsAndThumbnail()
        {
            // The ID_name.dsp pattern matches the expected name for a %DSP header, so FileInfo
            // stays black.
            string path = WriteDs("1234567890_チラシ.dsp");
            Run(f =>
            {
                Drop(f, path);
                Assert.Equal("1234567890_チラシ.dsp", Text(f, "FileName"));
                Assert.Equal("DSチェック済ファイル", Text(f, "FileClass"));
                // The file starts with %DSP, but the hash shown is the MD5 of the embedded
                // ordinary PDF with its %PDF header.
                Assert.Equal(Md5(OrdinaryPdf()), Text(f, "Hash"));
                // The stored checksum is upper-case in the XML, so this passes only if the form
                // shows it in the same case as the hash.
                Assert.Equal(Text(f, "Hash"), Text(f, "ChecksumValue"));
                Assert.Equal("1234567890", Text(f, "DeliveryID"));
                Assert.Equal("チラシ.pdf", Text(f, "OriginalFileName"));
                Assert.Equal("InDesign 18", Text(f, "ApplicationInfo"));
                // The 14-digit creation value is shown as a DateTime in the current culture's
                // format.
                Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 15).ToString(), Text(f, "PDFCreationDate"));
                Assert.Equal("PDF/X-1a:2001", Text(f, "PDFIdentification"));
                // 1536 bytes through ToReadableSize, with the exact byte count appended.
                Assert.Equal("1.5キロバイト (1536バイト)", Text(f, "PDFOrgFileSize"));
                // Height comes first: a width of 210 and a height of 297 are shown as 297 then
                // 210.
                Assert.Equal("天地297mm×左右210mm", Text(f, "PDFMediaSize"));
                Assert.Equal("天地287mm×左右200mm", Text(f, "PDFTrimSize"));
                Assert.Equal("印刷株式会社", Text(f, "PreflightCompany"));
                Assert.Equal("山田", Text(f, "PreflightResponsible"));
                Assert.Equal("標準", Text(f, "PreflightProfile"));
                Assert.Equal("2026-12-02", Text(f, "PreflightDate"));
                // The commas and the newline in the stored result both become CRLF.
                Assert.Equal("a\r\nb\r\nc", Text(f, "PreflightResult"));
                Assert.Equal("はい", Text(f, "Optimized"));
                Assert.Equal("いいえ", Text(f, "QPChecked"));
                Assert.Equal("w1\r\nw2", Text(f, "PreflightWarnMessage"));
                // The 40x60 image comes from the thumbnail object, not the 2000-byte preview.
                Assert.Equal(new Size(40, 60), ((PictureBox)Get(f, "pictureBox")).Image.Size);
                Assert.Equal(Color.Black, Get(f, "FileInfo").ForeColor);
                Assert.Contains("ハッシュ(MD5)は一致しています", Text(f, "FileInfo"));
                // Extracted temp files are removed once processing ends.
                Assert.Empty(Directory.GetFiles(TempDir));
            });
        }

        /// <summary>
        /// Cases: a %DSP file whose ID differs from its DeliveryID; a %DSP file named .pdf; a %PDF
        /// file named .dsp; and a correctly named %PDF file, which is the only one expected to stay
        /// black.
        /// </summary>
        [Theory]
        [InlineData("%DSP", "9999999999_チラシ.dsp", "1234567890_チラシ.dsp")]
        [InlineData("%DSP", "1234567890_チラシ.pdf", "1234567890_チラシ.dsp")]
        [InlineData("%PDF", "dl.dsp", "dl.pdf")]
        [InlineData("%PDF", "dl.pdf", null)]
        public void DsCheckedFile_NameAndExtensionRules(string header, string name, string expected)
        {
            string path = WriteDs(name, header);
            Run(f =>
            {
                Drop(f, path);
                // Red marks a name that differs from the expected one.
                Assert.Equal(expected == null ? Color.Black : Color.Red, Get(f, "FileInfo").ForeColor);
                Assert.StartsWith(header == "%DSP" ? "DSWebにアップロード可能" : "DSWebからダウンロードした", Text(f, "FileInfo"));
                if (expected != null) Assert.Contains("想定されるファイル名は以下の通りです\r\n" + expected + "\r\n", Text(f, "FileInfo"));
            });
        }

        [Fact]
        public void DsCheckedFile_StoredChecksumMismatchIsBroken()
        {
            // Thirty-two zeros never equal the computed MD5, so the checksum comparison fails.
            string path = WriteDs("1234567890_broken.dsp", checksum: new string('0', 32));
            Run(f =>
            {
                Drop(f, path);
                Assert.Equal(Color.Red, Get(f, "FileInfo").ForeColor);
                Assert.Contains("ファイルが破損しています", Text(f, "FileInfo"));
            });
        }

        [Fact]
        public void DsCheckedFile_MissingElementShowsDashAndTheRestFill()
        {
            string path = WriteDs("1234567890_missing.dsp", omit: "PreflightCompany");
            Run(f =>
            {
                Drop(f, path);
                Assert.Equal("－", Text(f, "PreflightCompany"));
                Assert.Equal("山田", Text(f, "PreflightResponsible"));
                Assert.Equal("1234567890", Text(f, "DeliveryID"));
                // The missing element is logged as a warning while the other fields still fill.
                Assert.Contains("WNG PreflightCompany取得失敗", Log());
            });
        }

        /// <summary>
        /// 1 zeroes the XML object and 3 the thumbnail, the part indexes used by WriteDs.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(3)]
        public void DsCheckedFile_XmlOrThumbnailThatDoesNotLoadStillFinishes(int damaged)
        {
            string path = WriteDs("1234567890_damaged.dsp", damaged: damaged);
            Run(f =>
            {
                Drop(f, path);
                Assert.Equal("DSチェック済ファイル", Text(f, "FileClass"));
                // Without the XML every DS field falls back to the dash, while the class is still
                // detected.
                Assert.Equal(damaged == 1 ? "－" : "1234567890", Text(f, "DeliveryID"));
                Assert.Equal(damaged == 3 ? Resources.NoImage.Size : new Size(40, 60), ((PictureBox)Get(f, "pictureBox")).Image.Size);
                Assert.Equal("処理完了", Text(f, "Info"));
                Assert.Empty(Directory.GetFiles(TempDir));
            });
        }

        [Fact]
        public void DsCheckedFile_NoDeleteKeepsTempFiles()
        {
            string path = WriteDs("1234567890_keep.dsp");
            // A NoDelete marker file in TempDir keeps the extracted files.
            File.WriteAllText(Path.Combine(TempDir, "NoDelete"), "");
            try
            {
                Run(f => Drop(f, path));
                // Nine files in total, the marker included.
                Assert.Equal(9, Directory.GetFiles(TempDir).Length);
            }
            finally
            {
                // TempDir is emptied so later tests that expect an empty TempDir still pass.
                foreach (string file in Directory.GetFiles(TempDir)) File.Delete(file);
            }
        }

        /// <summary>
        /// Only a last xref section with exactly four entries marks a DS file; three or five
        /// entries fall back to an ordinary PDF.
        /// </summary>
        [Theory]
        [InlineData(3)]
        [InlineData(5)]
        public void XrefOfOtherThanFourEntries_IsOrdinaryPdf(int objects)
        {
            string path = WriteDs("xref" + objects + ".pdf", "%PDF", objects);
            Run(f =>
            {
                Drop(f, path);
                Assert.Equal(Ordinary, Text(f, "FileClass"));
                // An ordinary PDF is hashed over all its bytes, DS objects included.
                Assert.Equal(Md5(File.ReadAllBytes(path)), Text(f, "Hash"));
            });
        }

        /// <summary>
        /// A file with PDF content but a .txt name gets a red notice naming the .pdf form.
        /// </summary>
        [Theory]
        [InlineData("plain.pdf", null)]
        [InlineData("plain.txt", "plain.pdf")]
        public void OrdinaryPdf_HashesWholeFileAndChecksExtension(string name, string expected)
        {
            string path = Write(name, OrdinaryPdf());
            Run(f =>
            {
                Drop(f, path);
                Assert.Equal(Md5(OrdinaryPdf()), Text(f, "Hash"));
                Assert.StartsWith("通常のPDF", Text(f, "FileClass"));
                Assert.Equal(expected == null ? Color.Black : Color.Red, Get(f, "FileInfo").ForeColor);
                if (expected != null) Assert.EndsWith("想定されるファイル名は以下の通りです\r\n" + expected, Text(f, "FileInfo"));
            });
        }

        [Theory]
        [InlineData("notes.txt", true)]
        [InlineData("shortcut.lnk", false)]
        public void OtherFile_ShowsItsHashButNotForLnk(string name, bool hashShown)
        {
            string path = Write(name, new byte[] { 1, 2, 3 });
            Run(f =>
            {
                Drop(f, path);
                Assert.Equal("その他ファイル", Text(f, "FileClass"));
                // For .lnk files the hash box is left empty rather than showing the dash.
                Assert.Equal(hashShown ? Md5(new byte[] { 1, 2, 3 }) : "", Text(f, "Hash"));
            });
        }

        [Theory]
        [InlineData(true, "ERR 複数ファイルをドロップ")]
        [InlineData(false, "ERR フォルダーをドロップ")]
        public void Drop_RefusesSeveralFilesOrAFolder(bool several, string logged)
        {
            string file = Write("one.pdf", OrdinaryPdf());
            Run(f =>
            {
                // Passing the same path twice counts as several files; Dir is a folder.
                if (several) Drop(f, file, file); else Drop(f, Dir);
                Assert.Equal(Prompt, Text(f, "FileName"));
                Assert.Equal("－", Text(f, "FileClass"));
                Assert.Equal("－", Text(f, "Hash"));
                // The refusal must be the last line written to the log.
                Assert.EndsWith(logged + Environment.NewLine, Log());
            });
        }

        [Fact]
        public void DragEnter_AcceptsFilesOnly()
        {
            Run(f =>
            {
                // A folder path is still accepted on enter, because only the FileDrop format is
                // checked; text data is refused.
                var files = FileDrop(Dir);
                Handler(f, "FormMain_DragEnter", files);
                Assert.Equal(DragDropEffects.Copy, files.Effect);
                var text = new DragEventArgs(new DataObject(DataFormats.Text, "x"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);
                Handler(f, "FormMain_DragEnter", text);
                Assert.Equal(DragDropEffects.None, text.Effect);
            });
        }

        [Fact]
        public void CopyButtons_PutHashOrAllFieldsOnClipboard()
        {
            string path = WriteDs("1234567890_copy.dsp");
            Run(f =>
            {
                Drop(f, path);
                ((Button)Get(f, "CCopy")).PerformClick();
                // CCopy copies the hash alone.
                Assert.Equal(Md5(OrdinaryPdf()), Clipboard.GetText());
                ((Button)Get(f, "AllCopy")).PerformClick();
                string all = Clipboard.GetText();
                // AllCopy writes "label : value" lines joined by CRLF.
                Assert.StartsWith("ファイル名 : 1234567890_copy.dsp\r\n種別 : DSチェック済ファイル\r\n", all);
                Assert.Contains("\r\nハッシュ(MD5) : " + Md5(OrdinaryPdf()) + "\r\n\r\n－DS拡張情報－\r\n納品枠ID : 1234567890\r\n", all);
                Assert.Contains("\r\n情報 : DSWebにアップロード可能なDSチェック済PDFです,描画領域", all);
                // Multi-line values are joined with commas on one line, as with w1,w2 and a,b,c.
                Assert.EndsWith("\r\nプリフライト警告 : w1,w2\r\nプリフライト結果 : a,b,c\r\n", all);
            });
        }

        [Theory]
        [InlineData(50, 60, 50, 60)]
        [InlineData(-100, -80, 0, 0)]
        public void Close_SavesLocationInsideWorkingAreaForNextStart(int x, int y, int savedX, int savedY)
        {
            // The location set while shown is saved when the form closes.
            Run(f => f.Location = new Point(x, y));
            Settings.Default.Reload();
            // Saved points are offsets into the primary screen's working area; the (-100, -80)
            // case is pulled to its top-left corner, (0, 0).
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            var saved = new Point(wa.Left + savedX, wa.Top + savedY);
            Assert.Equal(saved, Settings.Default.F1Location);
            // The next start must open at the saved point.
            Run(f => Assert.Equal(saved, f.Location));
        }

        /// <summary>
        /// Only strings of exactly 14 digits pass: 13 or 15 characters, a letter, or an empty
        /// string all fail.
        /// </summary>
        [Theory]
        [InlineData("20261201093015", true)]
        [InlineData("2026120109301", false)]
        [InlineData("202612010930150", false)]
        [InlineData("2026120109301x", false)]
        [InlineData("", false)]
        public void IsDigitString_OnlyFourteenDigits(string s, bool expected)
        {
            using (var f = new FormMain())
            {
                Assert.Equal(expected, f.IsDigitString(s));
            }
        }

        /// <summary>
        /// 1024 stays in bytes, 1536 gives 1.5 KB, 5368709120 (5 x 1024^3) gives 5 GB, and
        /// 2199023255552 (2048 x 1024^3) still gives GB, so GB is the largest unit.
        /// </summary>
        [Theory]
        [InlineData(1024, "1024バイト")]
        [InlineData(1536, "1.5キロバイト")]
        [InlineData(5368709120, "5ギガバイト")]
        [InlineData(2199023255552, "2048ギガバイト")]
        public void ToReadableSize_UnitEdges(double size, string expected)
        {
            Assert.Equal(expected, FormMain.FileUtils.ToReadableSize(size));
        }
    }
}
