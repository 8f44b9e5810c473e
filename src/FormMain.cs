/*
 * Inspects one dropped file, or a single command-line argument, and fills the form's read-only
 * boxes with what it finds. Main reads the first four bytes to sort the file into a DS-checked
 * file, an ordinary PDF or anything else. For a DS-checked file it scans the tail for
 * cross-reference offsets, copies the spans between them into numbered temporary files, hashes the
 * first span and compares that hash with the checksum stored in the embedded XML. ResetBox runs at
 * the start of each pass, because later steps replace the placeholders and the NoImage picture it
 * puts in place. Steps are logged to a file beside the executable that the constructor rotates,
 * and the window state and position are kept in application settings between FormMain_Load and
 * FormMain_FormClosing.
 */
namespace DsApp
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Diagnostics;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Formats byte counts for display; in this form it is used only for the original-size
        /// field read from the XML.
        /// </summary>
        public static class FileUtils
        {
            /// <summary>
            /// Divides size by standard once per step and moves one unit up, until the value is at
            /// most standard or the last unit is reached. For 5000000 with the default 1024, the
            /// first step gives 4882.8125, which is still above 1024. The next step gives 4.768…,
            /// which is formatted with up to two decimals as 4.77 followed by the megabyte unit. A
            /// value of exactly 1024 stays in bytes, since the test is &lt;=.
            /// </summary>
            public static string ToReadableSize(double size, int scale = 0, int standard = 1024)
            {
                var units = new[] { "バイト", "キロバイト", "メガバイト", "ギガバイト" };
                // Reaching the last index stops the recursion, so sizes beyond the largest unit
                // are shown as a large number of that unit instead of indexing past the array.
                if (scale == units.Length - 1 || size <= standard)
                {
                    return size.ToString(".##") + units[scale];
                }

                return ToReadableSize(size / standard, scale + 1, standard);
            }
        }

        /// <summary>
        /// Appends one timestamped line to a log file whose name is the program path from the
        /// command line with .log added. Every log call in this form goes through here, including
        /// those made before InitializeComponent runs.
        /// </summary>
        public void OutputLog(string OutLog)
        {
            // Any failure, such as a locked or unwritable log file, is swallowed, so logging
            // cannot interrupt the check in progress.
            try
            {
                //出力先
                string LogPath = System.Environment.GetCommandLineArgs()[0] + ".log";

                //自身のプロセスを取得する
                Process MainPs = System.Diagnostics.Process.GetCurrentProcess();

                //ログ
                string LogDateTime = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // For example, PID 4321 becomes " (004321) ".
                string LogPID = " (" + string.Format("{0:000000}", MainPs.Id) + ") ";
                // Each line holds the date and time to the second, the padded process id, the
                // message and a newline. The message itself starts with a level tag such as INF,
                // WNG or ERR.
                string LogBody = LogDateTime + LogPID + OutLog + Environment.NewLine;

                //ファイル書き込み
                System.IO.File.AppendAllText(LogPath, LogBody);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies a byte range of InName into a new file OutName in 128-byte chunks. Reading starts
        /// at SPosition + StartOffset, and the count is EPosition − SPosition − EndOffset. With
        /// both offsets zero it copies exactly the span between two file positions: 7705 and 13703
        /// give 5998 bytes starting at 7705. A read failure is logged and shown in FileClass, and
        /// whatever was copied so far stays in OutName.
        /// </summary>
        public int OutputTemp(string InName, string OutName, int SPosition, int EPosition, int StartOffset, int EndOffset)
        {
            OutputLog("INF 一時ファイル作成");

            int Line = 128;
            byte[] Data = new byte[Line];

            //結果表示
            OutputLog("INF " + OutName);

            int r;//while内の一時書込変数

            using (FileStream rr = new FileStream(InName, FileMode.Open, FileAccess.Read))
            using (FileStream ww = new FileStream(OutName, FileMode.Create, FileAccess.Write))
            {
                rr.Position = SPosition + StartOffset;
                // From here on EPosition holds the number of bytes still to copy rather than an
                // end position.
                EPosition = EPosition - SPosition - EndOffset;

                while (true)
                {
                    try
                    {
                        // For the last, shorter chunk the buffer shrinks to the remainder. When
                        // the remainder reaches 0, Line and the buffer become empty, Read returns
                        // 0, and the loop ends through the r == 0 test.
                        if (EPosition < Line)
                        {
                            Line = EPosition;
                            Data = new byte[EPosition];
                        }
                        r = rr.Read(Data, 0, Line);
                        EPosition -= Line;
                    }
                    catch
                    {
                        OutputLog("ERR " + InName + "の読み込みに失敗");
                        // The red text is how a failed copy reaches Main, which checks
                        // FileClass.Text before it declares the file checked.
                        FileClass.ForeColor = System.Drawing.Color.Red;
                        FileClass.Text = "ファイルの読み込みに失敗しました";
                        break;
                    }

                    if (r == 0)
                    {
                        OutputLog("INF 元ファイル読み込み完了");
                        break;
                    }

                    ww.Write(Data, 0, r);
                }

                OutputLog("INF 一時ファイル書き込み完了");
            }
            // The result is 0 whenever the method returns, and Main does not look at it.
            return 0;
        }

        /// <summary>
        /// Hashes the whole file with MD5 and returns the 16 bytes as 32 lowercase hex digits
        /// without separators. For example, bytes AB 01 become "AB-01" from BitConverter and then
        /// "ab01". The lowercase form matters because Main compares it with ChecksumValue after
        /// lowering that too.
        /// </summary>
        public string MD5Sum(FileInfo fi)
        {
            using (FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read))
            {
                //MD5CryptoServiceProviderオブジェクトを作成
                byte[] hash = MD5.Create().ComputeHash(fs);
                OutputLog("INF ハッシュ値=" + BitConverter.ToString(hash).ToLower().Replace("-", ""));
                return BitConverter.ToString(hash).ToLower().Replace("-", "");
            }
        }

        /// <summary>
        /// Returns true only for a string of exactly 14 characters, all accepted by char.IsDigit,
        /// which is the length of a yyyyMMddHHmmss stamp. Any other length returns false at once.
        /// </summary>
        public bool IsDigitString(string s)
        {
            if (s.Length != 14)
            {
                return false;
            }

            // 数字かどうか判定
            if (string.IsNullOrEmpty(s)) return false;

            foreach (char c in s)
            {
                if (!char.IsDigit(c)) return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the result boxes back to their placeholder and FileName back to the drop prompt,
        /// and resets the colours that error paths turn red. Each box is refreshed right away
        /// because Main runs on the UI thread and would otherwise leave the old values painted
        /// until it finishes.
        /// </summary>
        public void ResetBox()
        {
            FileClass.ForeColor = System.Drawing.Color.Black;
            FileName.Text = "ファイルをドロップしてください（複数ファイル不可）";
            FileName.Refresh();
            FileClass.Text = "－";
            FileClass.Refresh();
            FileInfo.ForeColor = System.Drawing.Color.Black;
            FileInfo.Text = "－";
            FileInfo.Refresh();

            Hash.Text = "－";
            Hash.Refresh();
            DeliveryID.Text = "－";
            DeliveryID.Refresh();
            OriginalFileName.Text = "－";
            OriginalFileName.Refresh();
            ApplicationInfo.Text = "－";
            ApplicationInfo.Refresh();
            PDFCreationDate.Text = "－";
            PDFCreationDate.Refresh();
            PDFIdentification.Text = "－";
            PDFIdentification.Refresh();
            PDFOrgFileSize.Text = "－";
            PDFOrgFileSize.Refresh();
            PDFMediaSize.Text = "－";
            PDFMediaSize.Refresh();
            PDFTrimSize.Text = "－";
            PDFTrimSize.Refresh();
            PreflightCompany.Text = "－";
            PreflightCompany.Refresh();
            PreflightResponsible.Text = "－";
            PreflightResponsible.Refresh();
            PreflightProfile.Text = "－";
            PreflightProfile.Refresh();
            PreflightDate.Text = "－";
            PreflightDate.Refresh();
            PreflightResult.Text = "－";
            PreflightResult.Refresh();
            Optimized.Text = "－";
            Optimized.Refresh();
            QPChecked.Text = "－";
            QPChecked.Refresh();
            ChecksumValue.Text = "－";
            ChecksumValue.Refresh();
            PreflightWarnMessage.Text = "－";
            PreflightWarnMessage.Refresh();

            // The image shown before, a thumbnail or an earlier NoImage, is released once replaced.
            Image OldImage = pictureBox.Image;
            pictureBox.Image = DsHashChecker.Properties.Resources.NoImage;
            if (OldImage != null) OldImage.Dispose();
            pictureBox.Refresh();
        }

        /// <summary>
        /// Rotates the log before anything else is written. A log above 1,000,000 bytes replaces
        /// any earlier .old copy, and the new log starts with the rotation line. For example, a
        /// 1,200,000-byte name.log becomes name.log.old, and the next entry creates a fresh
        /// name.log.
        /// </summary>
        public FormMain()
        {
            //ログローテート
            string LogPath = System.Environment.GetCommandLineArgs()[0] + ".log";
            if (System.IO.File.Exists(LogPath))
            {
                System.IO.FileInfo Fi = new System.IO.FileInfo(LogPath);
                long Filesize = Fi.Length;
                if (Filesize > 1000000)
                {
                    // File.Delete does nothing when no .old file exists yet, so the first rotation
                    // goes through as well.
                    System.IO.File.Delete(LogPath + ".old");
                    System.IO.File.Move(LogPath, LogPath + ".old");
                    OutputLog("INF ログローテート実行");
                }
            }

            OutputLog("INF " + System.Reflection.Assembly.GetExecutingAssembly().Location + " 起動");
            // The start-up line is logged before the controls are built, so it comes before the
            // Load entry in the log.
            this.InitializeComponent();
        }

        /// <summary>
        /// Restores the window from the saved settings. The designer creates the form with Opacity
        /// 0, so it stays invisible until state and location have been applied here, and only then
        /// is made opaque.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            OutputLog("INF ロード");

            System.Windows.Forms.Application.ApplicationExit += new EventHandler(this.FormMain_ApplicationExit);

            //最小化されていたら元に戻す
            this.WindowState = DsHashChecker.Properties.Settings.Default.F1State;
            // A window saved as minimized is brought back as Normal, so the form does not start
            // minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }

            //最後に保存された位置を再現
            this.Location = DsHashChecker.Properties.Settings.Default.F1Location;
            this.Opacity = 1;

            //バージョンを表示
            System.Reflection.Assembly Ra = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyName An = Ra.GetName();
            // Shows the assembly version after a Ver. prefix, in the four-part form that
            // Version.ToString gives.
            AVersion.Text = "Ver." + An.Version.ToString();

            // フォームを再描画
            this.Refresh();
        }

        /// <summary>
        /// Hides the window at once and, for a Normal window, pulls it back inside the primary
        /// screen's working area before saving state and location. A maximized or minimized window
        /// returns early, so nothing is saved for it and the values stored in an earlier session
        /// stay in place.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Opacity = 0;
            //最大化・最小化されているときは通らない
            if (this.WindowState != FormWindowState.Normal)
            {
                return;
            }

            //画面外に出ないように位置を調整する
            Rectangle Wa = Screen.PrimaryScreen.WorkingArea;

            //大きさ調整
            if (Wa.Width < this.Width)
            {
                this.Width = Wa.Width;
            }
            if (Wa.Height < this.Height)
            {
                this.Height = Wa.Height;
            }

            //位置調整
            if (this.Left < Wa.Left)
            {
                this.Left = Wa.Left;
            }
            else if (Wa.Left + Wa.Width < this.Left + this.Width)
            {
                // Moves the window left so its right edge meets the working area's right edge.
                // With an area 1920 wide starting at 0 and a 400-pixel form at left 1800, the new
                // left is 1920 − 400 = 1520. The size is clamped first, so this left cannot fall
                // below the area's left.
                this.Left = (Wa.Left + Wa.Width) - this.Width;
            }

            if (this.Top < Wa.Top)
            {
                this.Top = Wa.Top;
            }
            else if (Wa.Top + Wa.Height < this.Top + this.Height)
            {
                this.Top = (Wa.Top + Wa.Height) - this.Height;
            }

            //ウィンドウサイズと位置を保存
            DsHashChecker.Properties.Settings.Default.F1State = this.WindowState;            
            if (this.WindowState == FormWindowState.Normal)
            {
                DsHashChecker.Properties.Settings.Default.F1Location = this.Location;
            }
            else
            {
                DsHashChecker.Properties.Settings.Default.F1Location = this.RestoreBounds.Location;
            }
            // Save writes the user settings that FormMain_Load reads on the next start.
            DsHashChecker.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clears the boxes once the form is visible. When the program was started with exactly one
        /// argument, it checks that path as if it had been dropped.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            Refresh();
            ResetBox();
            OutputLog("INF メインフォーム表示");

            //引数あり
            string[] CmdLine = System.Environment.GetCommandLineArgs();
            // GetCommandLineArgs puts the program path first, so a length of 2 means one argument;
            // with two or more arguments nothing is checked.
            if (CmdLine.Length == 2)
            {
                List<string> lstr = new List<string>();
                lstr.AddRange(CmdLine);
                // Removing the program path leaves a one-element array, the same shape Main
                // receives from a single dropped file.
                lstr.RemoveAt(0);
                string[] CmdLine2 = lstr.ToArray();
                this.Main(CmdLine2);
            }
        }

        /// <summary>
        /// Writes the closing log line when the application exits and then detaches itself. The new
        /// delegate equals the one added in FormMain_Load because it has the same target and
        /// method.
        /// </summary>
        private void FormMain_ApplicationExit(object sender, EventArgs e)
        {
            OutputLog("INF " + System.Reflection.Assembly.GetExecutingAssembly().Location + " 終了");

            Application.ApplicationExit -= new EventHandler(FormMain_ApplicationExit);
        }

        /// <summary>
        /// Accepts a drag only when it carries file paths, showing the copy effect; anything else,
        /// such as dragged text, is refused with None.
        /// </summary>
        private void FormMain_DragEnter(object sender, DragEventArgs e) /* ドラッグ&ドロップ */
        {
            OutputLog("INF ドラッグ&ドロップ");

            //コントロール内にドラッグされたとき実行される
            //ドラッグされたデータ形式を調べ、ファイルのときはコピーとする
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Passes every dropped path on; Main itself refuses more than one path and refuses
        /// folders.
        /// </summary>
        private void FormMain_DragDrop(object sender, DragEventArgs e) /* ドラッグ&ドロップ */
        {
            //ドロップされたすべてのファイル名を取得する
            string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            this.Main(fileName);
        }

        //テキストボックスのカーソルを表示する
        private void textbox_caret_control(object sender, EventArgs e)
        {
            // Puts the default arrow back as the current cursor if another cursor, such as the
            // wait cursor Main sets, is showing.
            if (Cursor.Current != Cursors.Default)
            {
                Cursor.Current = Cursors.Default;
            }

            //テキストボックス内にカーソルを表示する
            TextBox tb = (TextBox)sender;
            // Disables and re-enables the clicked box in one step, leaving it enabled as before.
            // The designer wires this to Click, DoubleClick and MouseCaptureChanged of the
            // read-only boxes.
            tb.Enabled = false;
            tb.Enabled = true;
        }

        //テキストボックスのカーソルを表示する
        private void textbox_cursor_control(object sender, EventArgs e)
        {
            //テキストボックス内にカーソルを設定する
            if (Cursor.Current != Cursors.Default)
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The designer binds MouseClick and MouseDoubleClick to this MouseEventArgs overload; it
        /// does the same cursor reset as the EventArgs version.
        /// </summary>
        private void textbox_cursor_control(object sender, MouseEventArgs e)
        {
            if (Cursor.Current != Cursors.Default)
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //文字列を検索して位置を取得する
        private int InvOffset(string InName, string InvStr)
        {
            // Returns the position of the first occurrence of InvStr in the whole file, or -1 when
            // it is absent. The stream is opened with FileShare.None, so the file must not be open
            // elsewhere while this runs.
            using (FileStream rr = new FileStream(InName, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                //ストリームから文字列を読み取るのにStreamReaderを使う
                StreamReader Sr = new StreamReader(rr, System.Text.Encoding.GetEncoding("ascii"));
                // The ASCII decoder turns each byte into exactly one character, so the character
                // index that IndexOf returns is also the byte offset in the file.
                string Str = Sr.ReadToEnd();

                //かっこの位置
                int Offset = Str.IndexOf(InvStr);
                OutputLog("INF オフセット位置調査(" + InvStr + "/" + Offset.ToString() + ")");
                return Offset;
            }
        }

        /// <summary>
        /// Checks one file end to end on the UI thread. It validates the input, classifies the file
        /// by its header, extracts and reports the embedded data for a DS-checked file, and finally
        /// sets Info to the done text. files comes from a drop or from the command line and is
        /// expected to hold one path.
        /// </summary>
        public void Main(string[] files)
        {
            ResetBox();

            //他のものと競合しないようにする
            string TemDir = System.AppDomain.CurrentDomain.BaseDirectory + "DsHashChecker.tmp\\";
            // CreateDirectory also returns normally when the folder already exists, so every pass
            // can call it.
            System.IO.DirectoryInfo Di = System.IO.Directory.CreateDirectory(TemDir);
            OutputLog("INF " + TemDir + "フォルダー作成(RET=" + Di.Exists + ")");

            //ドロップは複数ファイルドロップ不可
            if (1 < files.Length)
            {
                //3回タイトルバーの文字を赤くして点滅
                for (int i = 1; i <= 3; i++)
                {
                    this.FileName.ForeColor = System.Drawing.Color.Red;
                    this.FileName.Text = "複数ファイルはドラッグできません";
                    this.FileName.Refresh();
                    System.Threading.Thread.Sleep(200);
                    this.FileName.ForeColor = System.Drawing.Color.Black;
                    this.FileName.Refresh();
                    System.Threading.Thread.Sleep(200);
                }
                ResetBox();
                OutputLog("ERR 複数ファイルをドロップ");
                return;
            }

            //ドロップはフォルダードロップ不可
            if ((1 == files.Length) && (System.IO.File.GetAttributes(files[0]).HasFlag(FileAttributes.Directory)))
            {
                //3回タイトルバーの文字を赤くして点滅
                for (int i = 1; i <= 3; i++)
                {
                    this.FileName.ForeColor = System.Drawing.Color.Red;
                    this.FileName.Text = "フォルダーはドラッグできません";
                    this.FileName.Refresh();
                    System.Threading.Thread.Sleep(200);
                    this.FileName.ForeColor = System.Drawing.Color.Black;
                    this.FileName.Refresh();
                    System.Threading.Thread.Sleep(200);
                }
                ResetBox();
                OutputLog("ERR フォルダーをドロップ");
                return;
            }

            OutputLog("INF ★★★処理開始★★★");

            this.Info.ForeColor = System.Drawing.Color.Red;
            this.Info.Text = "処理中...しばらくお待ちください";
            this.Info.Refresh();

            //カーソルを砂時計にする
            Cursor cur = Cursor.Current;
            // The current cursor is kept in cur and restored as the last step of Main.
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            FileName.Text = System.IO.Path.GetFileName(files[0]); //ファイル名表示
            FileName.Refresh();
            OutputLog("INF ファイル名=" + files[0]);

            // Ex is upper-cased, so the later extension tests see ".PDF" for both "a.pdf" and
            // "a.Pdf".
            string Ex = System.IO.Path.GetExtension(files[0]).ToUpper();

            // Only the first four bytes are read to classify the file. The two accepted headers
            // select the PDF branch; anything else, including a file shorter than four bytes, goes
            // to the other-file branch.
            FileStream fs = new FileStream(files[0], FileMode.Open, FileAccess.Read);
            byte[] HeaderData = new byte[4];
            fs.Read(HeaderData, 0, HeaderData.Length); //4byte読込み
            String Header = Encoding.UTF8.GetString(HeaderData);
            OutputLog("INF ヘッダ=" + Header);
            fs.Close();

            // ヘッダが%PDFまたは%DSPだったら(PDFファイルまたはDSチェック済みファイル)
            if (("%PDF" == Header) || ("%DSP" == Header))
            {
                OutputLog("INF ヘッダでPDFファイルまたはDSチェック済みファイルと判断");
                String PdfFileName = files[0];

                //XrefOffsets = 相互参照テーブルのオフセット
                int[] XrefOffsets = new int[0];

                // This pass collects cross-reference offsets from the end of the file. Exactly
                // four of them are needed for the file to count as DS-checked.
                using (FileStream Sr = new FileStream(PdfFileName, FileMode.Open, FileAccess.Read))
                {
                    //ファイル長
                    System.IO.FileInfo RFi = new System.IO.FileInfo(PdfFileName);
                    long Filesize = RFi.Length;
                    OutputLog("INF ファイル長=" + Filesize.ToString());
                    //読込み
                    long RLine = Filesize < 1024 ? Filesize : 1024;
                    OutputLog("INF 末尾読込長=" + RLine.ToString());
                    byte[] Data = new byte[RLine];
                    // Only the last min(filesize, 1024) bytes are examined. A 500-byte file is
                    // read whole from position 0, and a 30,000-byte file is read from 28,976 on.
                    Sr.Position = Filesize - RLine;
                    Sr.Read(Data, 0, Data.Length);
                    /*
                    ここから文字列の処理
                    */
                    //文字列をテキストエンコード
                    String Text = Encoding.ASCII.GetString(Data);
                    // The tail is split into lines, so the first line may be a fragment cut at the
                    // 1024-byte boundary. That fragment is ignored unless it reads exactly xref or
                    // trailer.
                    StringReader Reader = new StringReader(Text);

                    //cnt = 相互参照セクション数
                    int cnt = 0;
                    bool flg = false;

                    while (true)
                    {
                        //1行取得する
                        String Str = Reader.ReadLine();
                        if (Str == null)
                        {
                            //読み終わったらぬける
                            break;
                        }

                        // xref～trailerの間
                        if ((Str == "trailer"))
                        {
                            OutputLog("INF trailer発見");
                            break;
                        }

                        // After xref, the following line is read and dropped, so counting starts
                        // with the line after it. From then on, each line's first space-separated
                        // field is parsed as an offset, until trailer or the fifth entry.
                        if ((Str == "xref"))
                        {
                            OutputLog("INF xref発見");
                            flg = true;
                            //xrefの次の行を取得する
                            Str = Reader.ReadLine();
                        }
                        else if (flg == true)
                        {
                            //相互参照テーブルに3が複数行記述されていて誤検知するので、相互参照テーブルのサイズを拡張
                            System.Array.Resize(ref XrefOffsets, cnt + 1);
                            //相互参照テーブルを取得する
                            string[] Cont = Str.Split(' ');
                            XrefOffsets[cnt] = int.Parse(Cont[0]);//0,7705,13703,21965,27369
                            cnt++;
                            // A fifth entry stops the scan, and that count is rejected below.
                            if (cnt == 5)
                            {
                                break;
                            }
                        }
                    }
                    // Five or more entries clear the list, so the length test further down fails
                    // and the file is treated as an ordinary PDF.
                    if (5 <= cnt)
                    {
                        OutputLog("ERR 相互参照テーブルが多すぎます(5以上)DSチェック済ファイルではないと判断");
                        XrefOffsets = new int[0];
                    }
                    // 4つめが取れてなかったら
                    if (cnt <= 3)
                    {
                        OutputLog("ERR 相互参照テーブルが少なすぎます(3以下)DSチェック済ファイルではないと判断");
                    }
                    // Exactly four xref entries are required. The fifth boundary is made up from
                    // the last endobj, so XrefOffsets always ends with five offsets on this path, and
                    // the length check further down relies on that.
                    if (cnt == 4)
                    {
                        // 最後のendobjの直後を5つ目として設定
                        string ENDOBJ = "endobj";
                        // LastIndexOf finds the last endobj in the tail text, and 7 skips its six
                        // letters plus one more byte. If no endobj is in the tail, −1 + 7 gives 6.
                        int AfterEndObj = Text.LastIndexOf(ENDOBJ) + 7;
                        System.Array.Resize(ref XrefOffsets, cnt + 1);
                        // Turns the tail index into a file offset. For a 30,000-byte file the tail
                        // starts at 28,976, so an endobj at tail index 400 gives 28,976 + 407 =
                        // 29,383.
                        XrefOffsets[cnt] = (int)Filesize - (int)RLine + AfterEndObj;
                        //相互参照テーブル全行を表示 5つ
                        for (int o = 0; o < XrefOffsets.Length; o++)
                        {
                            //ファイル内オフセット位置
                            OutputLog("INF 相互参照セクション=" + XrefOffsets[o].ToString());
                        }
                    }
                }

                //XMLファイルにDigitalSend PDF Formatが記述されているか
                int OrgFil = 0;
                // XrefOffsets has five entries only when cnt was exactly 4. Every other count leaves
                // OrgFil at 0, and the file takes the ordinary-PDF branch.
                if (XrefOffsets.Length == 5)
                {
                    // A file counts as DS-checked only when the 128 bytes starting at the second
                    // offset contain the marker text searched for here. The later copy puts that
                    // same range into the .3.xml segment.
                    byte[] UniData = new byte[128];
                    using (FileStream Ur = new FileStream(PdfFileName, FileMode.Open, FileAccess.Read))
                    {
                        Ur.Position = XrefOffsets[1];
                        Ur.Read(UniData, 0, UniData.Length);
                        bool Uni = Encoding.ASCII.GetString(UniData).Contains("DigitalSend PDF Format");
                        if (Uni == true)
                        {
                            OutputLog("INF XML内にDigitalSend PDF Formatの記述ありDSチェック済ファイルと判断");
                            //名称オリジナル
                            OrgFil = 1;
                        }
                        else
                        {
                            OutputLog("INF XML内にDigitalSend PDF Formatの記述なしDSチェック済ファイルではないと判断");
                        }
                    }
                }

                // From here the file is cut into five raw segments at the five offsets, and three
                // of them are trimmed to their stream contents. The results feed the hash, the
                // thumbnail and the XML fields.
                if (OrgFil == 1)
                {
                    ///////////////////////////////////////////////////////////////////
                    //・PDFファイルと判定できたのでDSメタデータ取得処理を開始する･//
                    ///////////////////////////////////////////////////////////////////

                    //一時的にファイルを書き出す
                    OutputLog("INF 一時ファイル作成");
                    Process MainPs = System.Diagnostics.Process.GetCurrentProcess();// 現在のプロセスを取得
                    // For example, process 4321 gives 004321_ followed by the 17-digit
                    // yyyyMMddHHmmssfff local time. Every temp name of this pass shares that
                    // prefix.
                    string TemTxt = string.Format("{0:000000}", MainPs.Id) + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                    string TempFileName1 = TemDir + TemTxt + ".1.dsp.tmp";
                    int Line = 128;
                    // Segment 1 is the file from its start up to XrefOffsets[0]. The 4 header bytes
                    // are subtracted because they are written separately above.
                    int Zan = XrefOffsets[0] - 4;
                    byte[] Data = new byte[Line];

                    //結果表示
                    OutputLog("INF " + TempFileName1);

                    using (FileStream rr = new FileStream(files[0], FileMode.Open, FileAccess.Read))
                    using (FileStream ww = new FileStream(TempFileName1, FileMode.Create, FileAccess.Write))
                    {
                        int r;//while内の一時書込変数

                        // Segment 1 starts with these four fixed bytes instead of the file's own
                        // header, and the source is read from position 4. So the hash of segment 1
                        // does not depend on which of the two accepted headers the file carries.
                        byte[] Head = { 0x25, 0x50, 0x44, 0x46 };
                        ww.Write(Head, 0, Head.Length);
                        rr.Position = 4;

                        while (true)
                        {
                            try
                            {
                                // Same chunked copy as OutputTemp, bounded by Zan, the number of
                                // bytes still to copy. A read failure is shown in FileClass and
                                // logged, and the partial file is still hashed afterwards.
                                if (Zan < Line)
                                {
                                    Line = Zan;
                                    Data = new byte[Zan];
                                }
                                r = rr.Read(Data, 0, Line);
                                Zan -= Line;
                            }
                            catch
                            {
                                OutputLog("ERR " + files[0] + "の読み込みに失敗");
                                FileClass.ForeColor = System.Drawing.Color.Red;
                                FileClass.Text = "ファイルの読み込みに失敗しました";
                                break;
                            }

                            if (r == 0)
                            {
                                OutputLog("INF 元ファイル読み込み完了");
                                break;
                            }

                            ww.Write(Data, 0, r);
                        }
                        OutputLog("INF 一時ファイル書き込み完了");
                    }

                    //2~6のファイルを書き出す
                    String TempFileName2 = TemDir + TemTxt + ".2.xmp.tmp";
                    // Segments 2 to 5 are the raw spans between consecutive offsets: 0–1, 1–2, 2–3
                    // and 3–4. The last one ends at the offset derived from endobj.
                    OutputTemp(files[0], TempFileName2, XrefOffsets[0], XrefOffsets[1], 0, 0);
                    String TempFileName3 = TemDir + TemTxt + ".3.xml.tmp";
                    OutputTemp(files[0], TempFileName3, XrefOffsets[1], XrefOffsets[2], 0, 0);
                    String TempFileName4 = TemDir + TemTxt + ".4.pre.tmp";
                    OutputTemp(files[0], TempFileName4, XrefOffsets[2], XrefOffsets[3], 0, 0);
                    String TempFileName5 = TemDir + TemTxt + ".5.thm.tmp";
                    OutputTemp(files[0], TempFileName5, XrefOffsets[3], XrefOffsets[4], 0, 0);
                    //5のファイルを再度書き出す
                    String TempFileName6 = TemDir + TemTxt + ".6.trim.xml";
                    int StPosTmp = 0;
                    int EnPosTmp = 0;
                    // Trimming keeps only the bytes between a segment's stream keyword and its
                    // endstream. StPosTmp is the index of the first "stream" plus 8, skipping the
                    // six letters and two bytes after them. OutputTemp copies length − EnPosTmp
                    // bytes, which simplifies to index(endstream) − StPosTmp. With stream at 100
                    // and endstream at 900 in the .3.xml file, 792 bytes are copied, starting 108
                    // bytes into the segment.
                    StPosTmp = InvOffset(TempFileName3, "stream") + 8;//XML内strartstream+8の位置
                    EnPosTmp = (XrefOffsets[2] - XrefOffsets[1]) + StPosTmp - InvOffset(TempFileName3, "endstream");//XML内endstreamの位置
                    OutputTemp(files[0], TempFileName6, XrefOffsets[1], XrefOffsets[2], StPosTmp, EnPosTmp);
                    //7のファイルを再度書き出す
                    String TempFileName7 = TemDir + TemTxt + ".7.trim.pre.jpg";
                    StPosTmp = InvOffset(TempFileName4, "stream") + 8;
                    EnPosTmp = (XrefOffsets[3] - XrefOffsets[2]) + StPosTmp - InvOffset(TempFileName4, "endstream");
                    OutputTemp(files[0], TempFileName7, XrefOffsets[2], XrefOffsets[3], StPosTmp, EnPosTmp);
                    //8のファイルを再度書き出す
                    String TempFileName8 = TemDir + TemTxt + ".8.trim.thm.jpg";
                    // The trimmed .5.thm segment becomes the .8 file that is loaded as the
                    // thumbnail.
                    StPosTmp = InvOffset(TempFileName5, "stream") + 8;
                    EnPosTmp = (XrefOffsets[4] - XrefOffsets[3]) + StPosTmp - InvOffset(TempFileName5, "endstream");
                    OutputTemp(files[0], TempFileName8, XrefOffsets[3], XrefOffsets[4], StPosTmp, EnPosTmp);

                    // All eight temp paths are collected for the cleanup below. Next, the MD5 of
                    // segment 1 goes into the Hash box, and the verdict at the end compares it
                    // with the ChecksumValue read from the XML.
                    String[] TempFile = { TempFileName1, TempFileName2, TempFileName3, TempFileName4, TempFileName5, TempFileName6, TempFileName7, TempFileName8 };
                    /*テンポラリ書き出し終わり*/

                    /*ここからMD5ハッシュ処理*/
                    OutputLog("INF ハッシュ(MD5)表示");
                    //ハッシュ値を含む表示
                    Hash.Text = MD5Sum(new FileInfo(TempFileName1));
                    // A read failure reported while the segments were copied stays shown.
                    if (FileClass.Text != "ファイルの読み込みに失敗しました")
                    {
                        FileClass.ForeColor = System.Drawing.Color.Black;
                        FileClass.Text = "DSチェック済ファイル";
                    }

                    /*ここから画像表示処理*/
                    FileStream FS = new FileStream(TempFileName8, FileMode.Open, FileAccess.Read);
                    // The picture is replaced only when segment 8 decodes as an image; the stream
                    // is closed in every case.
                    try
                    {
                        // FileStreamを指定して、Imageインスタンスを作成する
                        Image Img = System.Drawing.Image.FromStream(FS);
                        // PictureBoxに表示する
                        // The Bitmap copy does not need the stream, which is closed below. Data
                        // that is no image leaves NoImage shown.
                        Image OldImage = pictureBox.Image;
                        // ResetBox at the start of Main has already placed NoImage in the box, so
                        // OldImage is set, and it is disposed once the copy is shown.
                        pictureBox.Image = new Bitmap(Img);
                        OldImage.Dispose();
                        Img.Dispose();
                    }
                    catch
                    {
                        OutputLog("WNG サムネイル取得失敗");
                    }
                    finally
                    {
                        // FileStreamを閉じる
                        FS.Close();
                    }

                    /*ここからXMLを表示する処理*/
                    OutputLog("INF XML表示開始");

                    //XMLファイルを開く
                    XmlDocument Xml = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the extracted XML
                    // are not fetched while it loads.
                    Xml.XmlResolver = null;
                    // XML that does not parse leaves the document empty, so every field below shows "－".
                    try
                    {
                        Xml.Load(TempFileName6);
                    }
                    catch
                    {
                        OutputLog("WNG XML読み込み失敗");
                    }

                    //次でLastChildNodeの値が取得できないときはNullException
                    try
                    {
                        // Xml.LastChild is the document's last top-level node, normally the root
                        // element. Its indexer returns the first child element with that name, and
                        // Item.LastChild.Value is the text of that element's last child node. A
                        // missing element, an empty element or a failed load throws, and the catch
                        // shows "－".
                        var Item = Xml.LastChild["DeliveryID"];
                        this.DeliveryID.Text = Item.LastChild.Value;
                    }
                    catch
                    {
                        DeliveryID.Text = "－";
                        OutputLog("WNG DeliveryID取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["OriginalFileName"];
                        this.OriginalFileName.Text = Item.LastChild.Value;
                    }
                    catch
                    {
                        OriginalFileName.Text = "－";
                        OutputLog("WNG OriginalFileName取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["ApplicationInfo"];
                        this.ApplicationInfo.Text = Item.LastChild.Value;
                    }
                    catch
                    {
                        ApplicationInfo.Text = "－";
                        OutputLog("WNG ApplicationInfo取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PDFCreationDate"];
                        // Only a 14-digit value is parsed, with the fixed yyyyMMddHHmmss pattern,
                        // and shown through DateTime.ToString in the current culture's format. Any
                        // other value is copied as stored. A 14-digit value that is not a real
                        // date, such as one with month 13, throws and the box shows "－".
                        if (IsDigitString(Item.LastChild.Value) && (Item.LastChild.Value.Length == 14))
                        {
                            String format = "yyyyMMddHHmmss";
                            DateTime date = DateTime.ParseExact(Item.LastChild.Value, format, null);
                            this.PDFCreationDate.Text = date.ToString();
                        }
                        else
                        {
                            //数字＋文字あるのでそのまま入れる
                            this.PDFCreationDate.Text = Item.LastChild.Value;
                        }
                    }
                    catch
                    {
                        PDFCreationDate.Text = "－";
                        OutputLog("WNG PDFCreationDate取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PDFIdentification"];
                        this.PDFIdentification.Text = Item.LastChild.Value;
                    }
                    catch
                    {
                        PDFIdentification.Text = "－";
                        OutputLog("WNG PDFIdentification取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PDFOrgFileSize"];
                        // Shows the stored byte count twice, readable and raw. "5000000" gives
                        // 4.77 in megabytes followed by the raw count in parentheses. A value that
                        // is not a whole number makes long.Parse throw, and the box shows "－".
                        this.PDFOrgFileSize.Text = FileUtils.ToReadableSize(long.Parse(Item.LastChild.Value), 0, 1024) + " (" + Item.LastChild.Value + "バイト)";
                    }
                    catch
                    {
                        PDFOrgFileSize.Text = "－";
                        OutputLog("WNG PDFOrgFileSize取得失敗(null)");
                    }
                    try
                    {
                        var width = Xml.LastChild["PDFMediaWidth"];
                        var height = Xml.LastChild["PDFMediaHeight"];
                        // Height is listed first, then width, each in millimetres. Both elements
                        // must be present, or the box shows "－".
                        this.PDFMediaSize.Text = "天地" + height.LastChild.Value + "mm×左右" + width.LastChild.Value + "mm";
                    }
                    catch
                    {
                        PDFMediaSize.Text = "－";
                        OutputLog("WNGPDFMediaSize取得失敗(null)");
                    }
                    try
                    {
                        var width = Xml.LastChild["PDFTrimWidth"];
                        var height = Xml.LastChild["PDFTrimHeight"];
                        this.PDFTrimSize.Text = "天地" + height.LastChild.Value + "mm×左右" + width.LastChild.Value + "mm";
                    }
                    catch
                    {
                        PDFTrimSize.Text = "－";
                        OutputLog("WNG PDFTrimSize取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PreflightCompany"];
                        this.PreflightCompany.Text = Item.LastChild.Value;
                    }
                    catch
                    {
                        PreflightCompany.Text = "－";
                        OutputLog("WNG PreflightCompany取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PreflightResponsible"];
                        this.PreflightResponsible.Text = Item.LastChild.Value;
                    }
                    catch
                    {
                        PreflightResponsible.Text = "－";
                        OutputLog("WNG PreflightResponsible取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PreflightProfile"];
                        this.PreflightProfile.Text = Item.LastChild.Value;
                    }
                    catch
                    {
                        PreflightProfile.Text = "－";
                        OutputLog("WNG PreflightProfile取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PreflightDate"];
                        if (IsDigitString(Item.LastChild.Value) && (Item.LastChild.Value.Length == 14))
                        {
                            String format = "yyyyMMddHHmmss";
                            DateTime date = DateTime.ParseExact(Item.LastChild.Value, format, null);
                            this.PreflightDate.Text = date.ToString();
                        }
                        else
                        {
                            //数字＋文字あるのでそのまま入れる
                            this.PreflightDate.Text = Item.LastChild.Value;
                        }
                    }
                    catch
                    {
                        PreflightDate.Text = "－";
                        OutputLog("WNG PreflightDate取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["PreflightResult"];
                        // Normalises line breaks for the multi-line box, and each comma also
                        // starts a new line. For "A,B\r\nC", the first Replace gives "A,B\r\r\nC",
                        // the second gives "A\r\nB\r\r\nC", and the third collapses the doubled CR
                        // to "A\r\nB\r\nC".
                        this.PreflightResult.Text = Item.LastChild.Value.Replace("\n", "\r\n").Replace(",", "\r\n").Replace("\r\r\n", "\r\n");
                    }
                    catch
                    {
                        PreflightResult.Text = "－";
                        OutputLog("WNG PreflightResult取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["Optimized"];
                        // Only the exact text "1" counts as yes. Any other value, including "true"
                        // or "0", shows no, and a missing element shows "－".
                        if (Item.LastChild.Value == "1")
                        {
                            this.Optimized.Text = "はい";
                        }
                        else
                        {
                            this.Optimized.Text = "いいえ";
                        }
                    }
                    catch
                    {
                        Optimized.Text = "－";
                        OutputLog("WNG Optimized取得失敗(null)");
                    }
                    try
                    {
                        var Item = Xml.LastChild["QPChecked"];
                        if (Item.LastChild.Value == "1")
                        {
                            this.QPChecked.Text = "はい";
                        }
                        else
                        {
                            this.QPChecked.Text = "いいえ";
                        }
                    }
                    catch
                    {
                        QPChecked.Text = "－";
                        OutputLog("WNG QPChecked取得失敗(null)");
                    }
                    try
                    {
                        // The stored checksum is lower-cased so that it can equal the lowercase
                        // hex that MD5Sum returns.
                        var Item = Xml.LastChild["ChecksumValue"];
                        //大文字を小文字へ
                        this.ChecksumValue.Text = Item.LastChild.Value.ToLower();
                    }
                    catch
                    {
                        ChecksumValue.Text = "－";
                        OutputLog("WNG ChecksumValue取得失敗(null)");
                    }

                    try
                    {
                        var Item = Xml.LastChild["PreflightWarnMessage"];
                        // Same line-break and comma handling as the preflight result above.
                        PreflightWarnMessage.Text = Item.LastChild.Value.Replace("\n", "\r\n").Replace(",", "\r\n").Replace("\r\r\n", "\r\n");
                    }
                    catch
                    {
                        PreflightWarnMessage.Text = "－";
                        OutputLog("WNG PreflightWarnMessage取得失敗(null)");
                    }

                    OutputLog("INF XML表示完了");
                    // A file named NoDelete in the temp folder, whatever its content, keeps this
                    // pass's temp files; otherwise each file is deleted.
                    OutputLog("INF " + TemDir + "NoDelete");
                    //SEモードを作りテンポラリを削除しない
                    if (File.Exists(TemDir + "NoDelete"))
                    {
                        OutputLog("INF テンポラリを削除しません(SEモード)");
                    }
                    else
                    {
                        foreach (var delfile in TempFile)
                        {
                            System.IO.File.Delete(delfile);
                            OutputLog("INF " + delfile + "削除");
                            // A file still present after the first Delete gets one more attempt
                            // after 500 ms, and that attempt is logged as a warning.
                            if (System.IO.File.Exists(delfile))
                            {
                                //ファイルのロック解除されず１回では削除できないことあり。
                                System.Threading.Thread.Sleep(500);
                                System.IO.File.Delete(delfile);
                                OutputLog("WNG " + delfile + "削除");
                            }
                        }
                    }

                    //拡張子と納品枠IDから想定されるファイル名とを比較
                    string TmpText = "";

                    // A %DSP header requires the .dsp extension and a name whose first ten
                    // characters equal the DeliveryID. A %PDF header is checked only for the .pdf
                    // extension.
                    if ("%DSP" == Header)
                    {
                        TmpText = "DSWebにアップロード可能なDSチェック済PDFです\r\n";
                        // && binds tighter than ||, so the test reads: wrong extension, or the
                        // first ten characters of the name differ from DeliveryID. Ten spaces are
                        // appended first, so Substring never runs past a short name;
                        // "AB12345678_x.dsp" yields "AB12345678".
                        if ((Ex != ".dsp") && (Ex != ".DSP") || ((FileName.Text + "          ").Substring(0, 10) != DeliveryID.Text))
                        {
                            FileInfo.ForeColor = System.Drawing.Color.Red;
                            // The suggested name is DeliveryID, an underscore, OriginalFileName
                            // without its extension, and .dsp. For example, "AB12345678" and
                            // "cover.ai" give "AB12345678_cover.dsp".
                            TmpText = TmpText + "ファイル名または拡張子が異常です　想定されるファイル名は以下の通りです" + "\r\n" +
                            DeliveryID.Text + "_" + System.IO.Path.GetFileNameWithoutExtension(OriginalFileName.Text) + ".dsp" + "\r\n";
                            OutputLog("ERR ファイル名異常(納品枠IDまたは拡張子)");
                        }
                    }
                    else
                    {
                        TmpText = "DSWebからダウンロードしたDSチェック済PDFです\r\n";
                        //拡張子
                        if ((Ex != ".pdf") && (Ex != ".PDF"))
                        {
                            FileInfo.ForeColor = System.Drawing.Color.Red;
                            TmpText = TmpText + "拡張子が異常です　想定されるファイル名は以下の通りです" + "\r\n" +
                            System.IO.Path.GetFileNameWithoutExtension(FileName.Text) + ".pdf" + "\r\n";
                            OutputLog("ERR ファイル名異常(納品枠IDまたは拡張子)");
                        }
                    }
                    // The verdict rests on this exact string comparison: the stored checksum,
                    // lower-cased above, against the MD5 of segment 1. A missing checksum leaves
                    // "－", which never equals a hex hash, so it is reported as a mismatch.
                    if (ChecksumValue.Text == Hash.Text)
                    {
                        TmpText = TmpText + "描画領域のハッシュ(MD5)は一致しています　ファイルの破損はありません";
                        OutputLog("INF ハッシュ(MD5)一致");
                    }
                    else
                    {
                        FileInfo.ForeColor = System.Drawing.Color.Red;
                        TmpText = TmpText + "描画領域のハッシュ(MD5)が一致していません　ファイルが破損しています";
                        OutputLog("ERR ハッシュ(MD5)不一致");
                    }
                    FileInfo.Text = TmpText;
                }
                else
                {
                    // Without the DS segments, the hash covers the whole file and the class text
                    // is red; the extension decides only the explanation text.
                    Hash.Text = MD5Sum(new FileInfo(files[0]));
                    FileClass.ForeColor = System.Drawing.Color.Red;

                    if ((".pdf" == Ex) || (".PDF" == Ex))
                    {
                        FileClass.Text = "通常のPDF (DSチェック済ではない)";
                        FileInfo.Text = "DSチェック済PDFではありません (DS拡張情報がありません)" + "\r\n" + "通常のPDFです";
                        OutputLog("INF 通常のPDF");
                    }
                    else
                    {
                        FileClass.Text = "通常のPDF（DSチェック済ではない）";
                        FileInfo.ForeColor = System.Drawing.Color.Red;
                        FileInfo.Text = "DSチェック済PDFではありません (DS拡張情報がありません)" + "\r\n" +
                            "通常のPDFですが拡張子が異常です　想定されるファイル名は以下の通りです" + "\r\n" +
                             System.IO.Path.GetFileNameWithoutExtension(FileName.Text) + ".pdf";
                        OutputLog("ERR 通常のPDF(拡張子異常)");
                    }
                }
            } //ヘッダが%PDFの場合
            else
            {
                // Any other header gives a whole-file hash and red class text. The DS fields keep
                // their placeholders from ResetBox.
                OutputLog("INF ヘッダでPDFファイルまたはDSチェック済みファイルではないと判断");
                OutputLog("INF ハッシュ(MD5)表示");
                Hash.Text = MD5Sum(new FileInfo(files[0]));
                FileClass.ForeColor = System.Drawing.Color.Red;
                FileClass.Text = "その他ファイル";
                FileInfo.Text = "DSチェック済PDF／通常のPDF以外のその他ファイルです";
                OutputLog("INF その他ファイル");
                //LNKファイルの場合は実際に開いたファイルなのでハッシュを非表示
                if(System.IO.Path.GetExtension(files[0])== ".lnk")
                {
                    // The extension test is exact and case-sensitive, so only a lower-case .lnk
                    // clears the hash box.
                    Hash.Text = "";
                }
            }

                
            // Every path that got past the input checks reaches this point. Info returns to black,
            // and the cursor saved earlier is restored.
            Info.ForeColor = System.Drawing.Color.Black;
            Info.Text = "処理完了";
            OutputLog("INF ★★★処理完了★★★");
            Cursor.Current = cur; //カーソルを元に戻す
        }

        //ツールチップ
        private void DeliveryID_TextChanged(object sender, EventArgs e)
        {
            // Each TextChanged handler below copies its box's new text into that box's tooltip.
            // The tooltip follows every change, including the "－" placeholders set by ResetBox, so
            // long values that do not fit the box can be read there.
            toolTip1.SetToolTip(DeliveryID, DeliveryID.Text);
        }
        private void OriginalFileName_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(OriginalFileName, OriginalFileName.Text);
        }
        private void ChecksumValue_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(ChecksumValue, ChecksumValue.Text);
        }
        private void ApplicationInfo_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(ApplicationInfo, ApplicationInfo.Text);
        }
        private void PDFCreationDate_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PDFCreationDate, PDFCreationDate.Text);
        }
        private void PDFIdentification_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PDFIdentification, PDFIdentification.Text);
        }
        private void PDFOrgFileSize_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PDFOrgFileSize, PDFOrgFileSize.Text);
        }
        private void PDFMediaSize_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PDFMediaSize, PDFMediaSize.Text);
        }
        private void PDFTrimSize_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PDFTrimSize, PDFTrimSize.Text);
        }
        private void PreflightCompany_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PreflightCompany, PreflightCompany.Text);
        }
        private void PreflightResponsible_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PreflightResponsible, PreflightResponsible.Text);
        }
        private void PreflightProfile_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PreflightProfile, PreflightProfile.Text);
        }
        private void PreflightDate_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PreflightDate, PreflightDate.Text);
        }
        private void Optimized_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(Optimized, Optimized.Text);
        }
        private void QPChecked_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(QPChecked, QPChecked.Text);
        }
        private void PreflightWarnMessage_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PreflightWarnMessage, PreflightWarnMessage.Text);
        }
        private void PreflightResult_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PreflightResult, PreflightResult.Text);
        }
        /// <summary>
        /// FileInfo carries the multi-line verdict built at the end of Main, so its tooltip shows
        /// the full text with its line breaks.
        /// </summary>
        private void FileInfo_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(FileInfo, FileInfo.Text);
        }
        private void Hash_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(Hash, Hash.Text);
        }
        private void FileName_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(FileName, FileName.Text);
        }
        private void FileClass_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(FileClass, FileClass.Text);
        }

        //全部コピーボタンが押されたとき
        private void AllCopy_Click(object sender, EventArgs e)
        {
            // Builds a plain-text report of all boxes, one label per line. The multi-line boxes
            // (FileInfo, the warning and the result) have their CRLFs turned into commas, so each
            // stays on one line of the report.
            string TmpText =
               "ファイル名 : " + FileName.Text + "\r\n" +
               "種別 : " + FileClass.Text + "\r\n" +
               "情報 : " + FileInfo.Text.Replace("\r\n", ",") + "\r\n" +
               "ハッシュ(MD5) : " + Hash.Text + "\r\n" +
               "\r\n" +
               "－DS拡張情報－" + "\r\n" +
               "納品枠ID : " + DeliveryID.Text + "\r\n" +
               "元ファイル名 : " + OriginalFileName.Text + "\r\n" +
               "ハッシュ(MD5) : " + ChecksumValue.Text + "\r\n" +
               "制作アプリケーション : " + ApplicationInfo.Text + "\r\n" +
               "PDF作成日時 : " + PDFCreationDate.Text + "\r\n" +
               "PDF識別 : " + PDFIdentification.Text + "\r\n" +
               "オリジナルファイルサイズ : " + PDFOrgFileSize.Text + "\r\n" +
               "PDFメディアサイズ : " + PDFMediaSize.Text + "\r\n" +
               "PDFトリムサイズ : " + PDFTrimSize.Text + "\r\n" +
               "制作元会社 : " + PreflightCompany.Text + "\r\n" +
               "プリフライト担当者 : " + PreflightResponsible.Text + "\r\n" +
               "プリフライトプロファイル : " + PreflightProfile.Text + "\r\n" +
               "プリフライト日時 : " + PreflightDate.Text + "\r\n" +
               "オプティマイズ : " + Optimized.Text + "\r\n" +
               "QuickPrintチェック済 : " + QPChecked.Text + "\r\n" +
               "プリフライト警告 : " + PreflightWarnMessage.Text.Replace("\r\n", ",") + "\r\n" +
               "プリフライト結果 : " + PreflightResult.Text.Replace("\r\n", ",") + "\r\n";

            // Replaces the clipboard content with the report as text.
            Clipboard.SetText(TmpText);
        }

        //コピーボタンが押されたとき
        private void CCopy_Click(object sender, EventArgs e)
        {
            // Copies exactly what the Hash box shows: the 32-digit hex after a check, or the
            // placeholder after ResetBox.
            Clipboard.SetText(Hash.Text);
        }
    }
}
