namespace DsApp
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormMain
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.TextBox FileName;
        private System.Windows.Forms.TextBox Hash;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label HashLavel;
        private System.Windows.Forms.TextBox FileClass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button CCopy;
        private System.Windows.Forms.TextBox Info;
        private System.Windows.Forms.TextBox DeliveryID;
        private System.Windows.Forms.TextBox OriginalFileName;
        private System.Windows.Forms.TextBox ApplicationInfo;
        private System.Windows.Forms.TextBox PDFCreationDate;
        private System.Windows.Forms.TextBox PDFIdentification;
        private System.Windows.Forms.TextBox PDFOrgFileSize;
        private System.Windows.Forms.TextBox PDFMediaSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox PDFTrimSize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox PreflightCompany;
        private System.Windows.Forms.TextBox PreflightResponsible;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox PreflightProfile;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox PreflightDate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox PreflightResult;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Optimized;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox QPChecked;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox ChecksumValue;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox PreflightWarnMessage;
        private System.Windows.Forms.TextBox FileInfo;
        private System.Windows.Forms.Label label17;
        //ツールチップ
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button AllCopy;
        private System.Windows.Forms.Label AVersion;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.PictureBox LOGO;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.FileName = new System.Windows.Forms.TextBox();
            this.Hash = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HashLavel = new System.Windows.Forms.Label();
            this.FileClass = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CCopy = new System.Windows.Forms.Button();
            this.Info = new System.Windows.Forms.TextBox();
            this.DeliveryID = new System.Windows.Forms.TextBox();
            this.OriginalFileName = new System.Windows.Forms.TextBox();
            this.ApplicationInfo = new System.Windows.Forms.TextBox();
            this.PDFCreationDate = new System.Windows.Forms.TextBox();
            this.PDFIdentification = new System.Windows.Forms.TextBox();
            this.PDFOrgFileSize = new System.Windows.Forms.TextBox();
            this.PDFMediaSize = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PDFTrimSize = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.PreflightCompany = new System.Windows.Forms.TextBox();
            this.PreflightResponsible = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.PreflightProfile = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.PreflightDate = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PreflightResult = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Optimized = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.QPChecked = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ChecksumValue = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.PreflightWarnMessage = new System.Windows.Forms.TextBox();
            this.FileInfo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.AllCopy = new System.Windows.Forms.Button();
            this.AVersion = new System.Windows.Forms.Label();
            LOGO = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(LOGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // LOGO
            // 
            resources.ApplyResources(LOGO, "LOGO");
            LOGO.Name = "LOGO";
            LOGO.TabStop = false;
            // 
            // FileName
            // 
            this.FileName.BackColor = System.Drawing.SystemColors.Window;
            this.FileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.FileName, "FileName");
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.ShortcutsEnabled = false;
            this.FileName.TabStop = false;
            this.FileName.Click += new System.EventHandler(this.textbox_caret_control);
            this.FileName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.FileName.TextChanged += new System.EventHandler(this.FileName_TextChanged);
            this.FileName.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.FileName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.FileName.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // Hash
            // 
            this.Hash.BackColor = System.Drawing.SystemColors.Window;
            this.Hash.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Hash, "Hash");
            this.Hash.Name = "Hash";
            this.Hash.ReadOnly = true;
            this.Hash.ShortcutsEnabled = false;
            this.Hash.TabStop = false;
            this.Hash.Click += new System.EventHandler(this.textbox_caret_control);
            this.Hash.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.Hash.TextChanged += new System.EventHandler(this.Hash_TextChanged);
            this.Hash.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.Hash.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.Hash.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // HashLavel
            // 
            resources.ApplyResources(this.HashLavel, "HashLavel");
            this.HashLavel.Name = "HashLavel";
            // 
            // FileClass
            // 
            this.FileClass.BackColor = System.Drawing.SystemColors.Window;
            this.FileClass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.FileClass, "FileClass");
            this.FileClass.Name = "FileClass";
            this.FileClass.ReadOnly = true;
            this.FileClass.ShortcutsEnabled = false;
            this.FileClass.TabStop = false;
            this.FileClass.Click += new System.EventHandler(this.textbox_caret_control);
            this.FileClass.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.FileClass.TextChanged += new System.EventHandler(this.FileClass_TextChanged);
            this.FileClass.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.FileClass.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.FileClass.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // CCopy
            // 
            resources.ApplyResources(this.CCopy, "CCopy");
            this.CCopy.Name = "CCopy";
            this.CCopy.TabStop = false;
            this.CCopy.UseVisualStyleBackColor = true;
            this.CCopy.Click += new System.EventHandler(this.CCopy_Click);
            // 
            // Info
            // 
            this.Info.BackColor = System.Drawing.SystemColors.Control;
            this.Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Info.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Info, "Info");
            this.Info.Name = "Info";
            this.Info.ReadOnly = true;
            this.Info.ShortcutsEnabled = false;
            this.Info.TabStop = false;
            this.Info.Click += new System.EventHandler(this.textbox_caret_control);
            this.Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.Info.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.Info.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // DeliveryID
            // 
            this.DeliveryID.BackColor = System.Drawing.SystemColors.Window;
            this.DeliveryID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.DeliveryID, "DeliveryID");
            this.DeliveryID.Name = "DeliveryID";
            this.DeliveryID.ReadOnly = true;
            this.DeliveryID.ShortcutsEnabled = false;
            this.DeliveryID.TabStop = false;
            this.DeliveryID.Click += new System.EventHandler(this.textbox_caret_control);
            this.DeliveryID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.DeliveryID.TextChanged += new System.EventHandler(this.DeliveryID_TextChanged);
            this.DeliveryID.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.DeliveryID.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.DeliveryID.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // OriginalFileName
            // 
            this.OriginalFileName.BackColor = System.Drawing.SystemColors.Window;
            this.OriginalFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.OriginalFileName, "OriginalFileName");
            this.OriginalFileName.Name = "OriginalFileName";
            this.OriginalFileName.ReadOnly = true;
            this.OriginalFileName.ShortcutsEnabled = false;
            this.OriginalFileName.TabStop = false;
            this.OriginalFileName.Click += new System.EventHandler(this.textbox_caret_control);
            this.OriginalFileName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.OriginalFileName.TextChanged += new System.EventHandler(this.OriginalFileName_TextChanged);
            this.OriginalFileName.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.OriginalFileName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.OriginalFileName.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // ApplicationInfo
            // 
            this.ApplicationInfo.BackColor = System.Drawing.SystemColors.Window;
            this.ApplicationInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.ApplicationInfo, "ApplicationInfo");
            this.ApplicationInfo.Name = "ApplicationInfo";
            this.ApplicationInfo.ReadOnly = true;
            this.ApplicationInfo.ShortcutsEnabled = false;
            this.ApplicationInfo.TabStop = false;
            this.ApplicationInfo.Click += new System.EventHandler(this.textbox_caret_control);
            this.ApplicationInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.ApplicationInfo.TextChanged += new System.EventHandler(this.ApplicationInfo_TextChanged);
            this.ApplicationInfo.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.ApplicationInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.ApplicationInfo.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // PDFCreationDate
            // 
            this.PDFCreationDate.BackColor = System.Drawing.SystemColors.Window;
            this.PDFCreationDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PDFCreationDate, "PDFCreationDate");
            this.PDFCreationDate.Name = "PDFCreationDate";
            this.PDFCreationDate.ReadOnly = true;
            this.PDFCreationDate.ShortcutsEnabled = false;
            this.PDFCreationDate.TabStop = false;
            this.PDFCreationDate.Click += new System.EventHandler(this.textbox_caret_control);
            this.PDFCreationDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFCreationDate.TextChanged += new System.EventHandler(this.PDFCreationDate_TextChanged);
            this.PDFCreationDate.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PDFCreationDate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFCreationDate.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // PDFIdentification
            // 
            this.PDFIdentification.BackColor = System.Drawing.SystemColors.Window;
            this.PDFIdentification.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PDFIdentification, "PDFIdentification");
            this.PDFIdentification.Name = "PDFIdentification";
            this.PDFIdentification.ReadOnly = true;
            this.PDFIdentification.ShortcutsEnabled = false;
            this.PDFIdentification.TabStop = false;
            this.PDFIdentification.Click += new System.EventHandler(this.textbox_caret_control);
            this.PDFIdentification.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFIdentification.TextChanged += new System.EventHandler(this.PDFIdentification_TextChanged);
            this.PDFIdentification.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PDFIdentification.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFIdentification.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // PDFOrgFileSize
            // 
            this.PDFOrgFileSize.BackColor = System.Drawing.SystemColors.Window;
            this.PDFOrgFileSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PDFOrgFileSize, "PDFOrgFileSize");
            this.PDFOrgFileSize.Name = "PDFOrgFileSize";
            this.PDFOrgFileSize.ReadOnly = true;
            this.PDFOrgFileSize.ShortcutsEnabled = false;
            this.PDFOrgFileSize.TabStop = false;
            this.PDFOrgFileSize.Click += new System.EventHandler(this.textbox_caret_control);
            this.PDFOrgFileSize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFOrgFileSize.TextChanged += new System.EventHandler(this.PDFOrgFileSize_TextChanged);
            this.PDFOrgFileSize.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PDFOrgFileSize.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFOrgFileSize.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // PDFMediaSize
            // 
            this.PDFMediaSize.BackColor = System.Drawing.SystemColors.Window;
            this.PDFMediaSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PDFMediaSize, "PDFMediaSize");
            this.PDFMediaSize.Name = "PDFMediaSize";
            this.PDFMediaSize.ReadOnly = true;
            this.PDFMediaSize.ShortcutsEnabled = false;
            this.PDFMediaSize.TabStop = false;
            this.PDFMediaSize.Click += new System.EventHandler(this.textbox_caret_control);
            this.PDFMediaSize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFMediaSize.TextChanged += new System.EventHandler(this.PDFMediaSize_TextChanged);
            this.PDFMediaSize.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PDFMediaSize.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFMediaSize.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // PDFTrimSize
            // 
            this.PDFTrimSize.BackColor = System.Drawing.SystemColors.Window;
            this.PDFTrimSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PDFTrimSize, "PDFTrimSize");
            this.PDFTrimSize.Name = "PDFTrimSize";
            this.PDFTrimSize.ReadOnly = true;
            this.PDFTrimSize.ShortcutsEnabled = false;
            this.PDFTrimSize.TabStop = false;
            this.PDFTrimSize.Click += new System.EventHandler(this.textbox_caret_control);
            this.PDFTrimSize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFTrimSize.TextChanged += new System.EventHandler(this.PDFTrimSize_TextChanged);
            this.PDFTrimSize.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PDFTrimSize.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PDFTrimSize.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // PreflightCompany
            // 
            this.PreflightCompany.BackColor = System.Drawing.SystemColors.Window;
            this.PreflightCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PreflightCompany, "PreflightCompany");
            this.PreflightCompany.Name = "PreflightCompany";
            this.PreflightCompany.ReadOnly = true;
            this.PreflightCompany.ShortcutsEnabled = false;
            this.PreflightCompany.TabStop = false;
            this.PreflightCompany.Click += new System.EventHandler(this.textbox_caret_control);
            this.PreflightCompany.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightCompany.TextChanged += new System.EventHandler(this.PreflightCompany_TextChanged);
            this.PreflightCompany.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PreflightCompany.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightCompany.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // PreflightResponsible
            // 
            this.PreflightResponsible.BackColor = System.Drawing.SystemColors.Window;
            this.PreflightResponsible.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PreflightResponsible, "PreflightResponsible");
            this.PreflightResponsible.Name = "PreflightResponsible";
            this.PreflightResponsible.ReadOnly = true;
            this.PreflightResponsible.ShortcutsEnabled = false;
            this.PreflightResponsible.TabStop = false;
            this.PreflightResponsible.Click += new System.EventHandler(this.textbox_caret_control);
            this.PreflightResponsible.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightResponsible.TextChanged += new System.EventHandler(this.PreflightResponsible_TextChanged);
            this.PreflightResponsible.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PreflightResponsible.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightResponsible.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // PreflightProfile
            // 
            this.PreflightProfile.BackColor = System.Drawing.SystemColors.Window;
            this.PreflightProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PreflightProfile, "PreflightProfile");
            this.PreflightProfile.Name = "PreflightProfile";
            this.PreflightProfile.ReadOnly = true;
            this.PreflightProfile.ShortcutsEnabled = false;
            this.PreflightProfile.TabStop = false;
            this.PreflightProfile.Click += new System.EventHandler(this.textbox_caret_control);
            this.PreflightProfile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightProfile.TextChanged += new System.EventHandler(this.PreflightProfile_TextChanged);
            this.PreflightProfile.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PreflightProfile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightProfile.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // PreflightDate
            // 
            this.PreflightDate.BackColor = System.Drawing.SystemColors.Window;
            this.PreflightDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PreflightDate, "PreflightDate");
            this.PreflightDate.Name = "PreflightDate";
            this.PreflightDate.ReadOnly = true;
            this.PreflightDate.ShortcutsEnabled = false;
            this.PreflightDate.TabStop = false;
            this.PreflightDate.Click += new System.EventHandler(this.textbox_caret_control);
            this.PreflightDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightDate.TextChanged += new System.EventHandler(this.PreflightDate_TextChanged);
            this.PreflightDate.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PreflightDate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightDate.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // PreflightResult
            // 
            this.PreflightResult.BackColor = System.Drawing.SystemColors.Window;
            this.PreflightResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PreflightResult, "PreflightResult");
            this.PreflightResult.Name = "PreflightResult";
            this.PreflightResult.ReadOnly = true;
            this.PreflightResult.ShortcutsEnabled = false;
            this.PreflightResult.TabStop = false;
            this.PreflightResult.Click += new System.EventHandler(this.textbox_caret_control);
            this.PreflightResult.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightResult.TextChanged += new System.EventHandler(this.PreflightResult_TextChanged);
            this.PreflightResult.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PreflightResult.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightResult.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // Optimized
            // 
            this.Optimized.BackColor = System.Drawing.SystemColors.Window;
            this.Optimized.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Optimized, "Optimized");
            this.Optimized.Name = "Optimized";
            this.Optimized.ReadOnly = true;
            this.Optimized.ShortcutsEnabled = false;
            this.Optimized.TabStop = false;
            this.Optimized.Click += new System.EventHandler(this.textbox_caret_control);
            this.Optimized.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.Optimized.TextChanged += new System.EventHandler(this.Optimized_TextChanged);
            this.Optimized.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.Optimized.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.Optimized.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // QPChecked
            // 
            this.QPChecked.BackColor = System.Drawing.SystemColors.Window;
            this.QPChecked.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.QPChecked, "QPChecked");
            this.QPChecked.Name = "QPChecked";
            this.QPChecked.ReadOnly = true;
            this.QPChecked.ShortcutsEnabled = false;
            this.QPChecked.TabStop = false;
            this.QPChecked.Click += new System.EventHandler(this.textbox_caret_control);
            this.QPChecked.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.QPChecked.TextChanged += new System.EventHandler(this.QPChecked_TextChanged);
            this.QPChecked.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.QPChecked.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.QPChecked.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // ChecksumValue
            // 
            this.ChecksumValue.BackColor = System.Drawing.SystemColors.Window;
            this.ChecksumValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.ChecksumValue, "ChecksumValue");
            this.ChecksumValue.Name = "ChecksumValue";
            this.ChecksumValue.ReadOnly = true;
            this.ChecksumValue.ShortcutsEnabled = false;
            this.ChecksumValue.TabStop = false;
            this.ChecksumValue.Click += new System.EventHandler(this.textbox_caret_control);
            this.ChecksumValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.ChecksumValue.TextChanged += new System.EventHandler(this.ChecksumValue_TextChanged);
            this.ChecksumValue.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.ChecksumValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.ChecksumValue.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // PreflightWarnMessage
            // 
            this.PreflightWarnMessage.BackColor = System.Drawing.SystemColors.Window;
            this.PreflightWarnMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.PreflightWarnMessage, "PreflightWarnMessage");
            this.PreflightWarnMessage.Name = "PreflightWarnMessage";
            this.PreflightWarnMessage.ReadOnly = true;
            this.PreflightWarnMessage.ShortcutsEnabled = false;
            this.PreflightWarnMessage.TabStop = false;
            this.PreflightWarnMessage.Click += new System.EventHandler(this.textbox_caret_control);
            this.PreflightWarnMessage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightWarnMessage.TextChanged += new System.EventHandler(this.PreflightWarnMessage_TextChanged);
            this.PreflightWarnMessage.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.PreflightWarnMessage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.PreflightWarnMessage.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // FileInfo
            // 
            this.FileInfo.BackColor = System.Drawing.SystemColors.Window;
            this.FileInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.FileInfo, "FileInfo");
            this.FileInfo.Name = "FileInfo";
            this.FileInfo.ReadOnly = true;
            this.FileInfo.ShortcutsEnabled = false;
            this.FileInfo.TabStop = false;
            this.FileInfo.Click += new System.EventHandler(this.textbox_caret_control);
            this.FileInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.FileInfo.TextChanged += new System.EventHandler(this.FileInfo_TextChanged);
            this.FileInfo.DoubleClick += new System.EventHandler(this.textbox_caret_control);
            this.FileInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textbox_cursor_control);
            this.FileInfo.MouseCaptureChanged += new System.EventHandler(this.textbox_caret_control);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // pictureBox
            // 
            resources.ApplyResources(this.pictureBox, "pictureBox");
            this.pictureBox.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.TabStop = false;
            // 
            // AllCopy
            // 
            resources.ApplyResources(this.AllCopy, "AllCopy");
            this.AllCopy.Name = "AllCopy";
            this.AllCopy.TabStop = false;
            this.AllCopy.UseVisualStyleBackColor = true;
            this.AllCopy.Click += new System.EventHandler(this.AllCopy_Click);
            // 
            // AVersion
            // 
            resources.ApplyResources(this.AVersion, "AVersion");
            this.AVersion.Name = "AVersion";
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.AVersion);
            this.Controls.Add(this.AllCopy);
            this.Controls.Add(this.FileInfo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.PreflightWarnMessage);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.ChecksumValue);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.QPChecked);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.Optimized);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.PreflightResult);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.PreflightDate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.PreflightProfile);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.PreflightResponsible);
            this.Controls.Add(this.PreflightCompany);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.PDFTrimSize);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PDFMediaSize);
            this.Controls.Add(this.PDFOrgFileSize);
            this.Controls.Add(this.PDFIdentification);
            this.Controls.Add(this.PDFCreationDate);
            this.Controls.Add(this.ApplicationInfo);
            this.Controls.Add(this.OriginalFileName);
            this.Controls.Add(this.DeliveryID);
            this.Controls.Add(this.Info);
            this.Controls.Add(this.CCopy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FileClass);
            this.Controls.Add(this.HashLavel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Hash);
            this.Controls.Add(this.FileName);
            this.Controls.Add(LOGO);
            this.Controls.Add(this.pictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Opacity = 0;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(LOGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }    

        #endregion
    }
}
