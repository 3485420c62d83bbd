namespace ZentaZa
{
    partial class FormExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.lblOutput = new System.Windows.Forms.Label();
            this.cmbOutput = new System.Windows.Forms.ComboBox();
            this.pnlDestination = new System.Windows.Forms.Panel();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txtbDestination = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.pnlServer = new System.Windows.Forms.Panel();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtbServer = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtbUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtbPassword = new System.Windows.Forms.TextBox();
            this.pnlPst = new System.Windows.Forms.Panel();
            this.chkSprtfile = new System.Windows.Forms.CheckBox();
            this.chkSplitfile = new System.Windows.Forms.CheckBox();
            this.cmbSplitsize = new System.Windows.Forms.ComboBox();
            this.pnlNameformat = new System.Windows.Forms.Panel();
            this.lblNameformat = new System.Windows.Forms.Label();
            this.cmbNameformat = new System.Windows.Forms.ComboBox();
            this.chkDatefilter = new System.Windows.Forms.CheckBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.chkSysfolder = new System.Windows.Forms.CheckBox();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.lblCurfile = new System.Windows.Forms.Label();
            this.lblCurfolder = new System.Windows.Forms.Label();
            this.lblMailcount = new System.Windows.Forms.Label();
            this.lblTotalmail = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblReading = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlOptions.SuspendLayout();
            this.pnlDestination.SuspendLayout();
            this.pnlServer.SuspendLayout();
            this.pnlPst.SuspendLayout();
            this.pnlNameformat.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.lblOutput);
            this.pnlOptions.Controls.Add(this.cmbOutput);
            this.pnlOptions.Controls.Add(this.pnlDestination);
            this.pnlOptions.Controls.Add(this.pnlServer);
            this.pnlOptions.Controls.Add(this.pnlPst);
            this.pnlOptions.Controls.Add(this.pnlNameformat);
            this.pnlOptions.Controls.Add(this.chkDatefilter);
            this.pnlOptions.Controls.Add(this.lblFrom);
            this.pnlOptions.Controls.Add(this.dtpFrom);
            this.pnlOptions.Controls.Add(this.lblTo);
            this.pnlOptions.Controls.Add(this.dtpTo);
            this.pnlOptions.Controls.Add(this.chkSysfolder);
            this.pnlOptions.Location = new System.Drawing.Point(0, 0);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(524, 212);
            this.pnlOptions.TabIndex = 0;
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Location = new System.Drawing.Point(12, 15);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(80, 13);
            this.lblOutput.TabIndex = 0;
            this.lblOutput.Text = "Output Format :";
            // 
            // cmbOutput
            // 
            this.cmbOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput.FormattingEnabled = true;
            this.cmbOutput.Items.AddRange(new object[] {
            "PST",
            "EML",
            "MSG",
            "MBOX",
            "VCF",
            "Office 365 / Exchange"});
            this.cmbOutput.Location = new System.Drawing.Point(130, 12);
            this.cmbOutput.Name = "cmbOutput";
            this.cmbOutput.Size = new System.Drawing.Size(200, 21);
            this.cmbOutput.TabIndex = 1;
            this.cmbOutput.SelectedIndexChanged += new System.EventHandler(this.cmbOutput_SelectedIndexChanged);
            // 
            // pnlDestination
            // 
            this.pnlDestination.Controls.Add(this.lblDestination);
            this.pnlDestination.Controls.Add(this.txtbDestination);
            this.pnlDestination.Controls.Add(this.btnBrowse);
            this.pnlDestination.Location = new System.Drawing.Point(12, 45);
            this.pnlDestination.Name = "pnlDestination";
            this.pnlDestination.Size = new System.Drawing.Size(500, 30);
            this.pnlDestination.TabIndex = 2;
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(0, 6);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(101, 13);
            this.lblDestination.TabIndex = 0;
            this.lblDestination.Text = "Destination Folder :";
            // 
            // txtbDestination
            // 
            this.txtbDestination.Location = new System.Drawing.Point(118, 3);
            this.txtbDestination.Name = "txtbDestination";
            this.txtbDestination.Size = new System.Drawing.Size(296, 20);
            this.txtbDestination.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(420, 1);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 24);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // pnlServer
            // 
            this.pnlServer.Controls.Add(this.lblServer);
            this.pnlServer.Controls.Add(this.txtbServer);
            this.pnlServer.Controls.Add(this.lblUser);
            this.pnlServer.Controls.Add(this.txtbUser);
            this.pnlServer.Controls.Add(this.lblPassword);
            this.pnlServer.Controls.Add(this.txtbPassword);
            this.pnlServer.Location = new System.Drawing.Point(12, 45);
            this.pnlServer.Name = "pnlServer";
            this.pnlServer.Size = new System.Drawing.Size(500, 90);
            this.pnlServer.TabIndex = 3;
            this.pnlServer.Visible = false;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(0, 6);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(85, 13);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = "Server Address :";
            // 
            // txtbServer
            // 
            this.txtbServer.Location = new System.Drawing.Point(118, 3);
            this.txtbServer.Name = "txtbServer";
            this.txtbServer.Size = new System.Drawing.Size(382, 20);
            this.txtbServer.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(0, 36);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(66, 13);
            this.lblUser.TabIndex = 2;
            this.lblUser.Text = "User Name :";
            // 
            // txtbUser
            // 
            this.txtbUser.Location = new System.Drawing.Point(118, 33);
            this.txtbUser.Name = "txtbUser";
            this.txtbUser.Size = new System.Drawing.Size(382, 20);
            this.txtbUser.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(0, 66);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(59, 13);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "Password :";
            // 
            // txtbPassword
            // 
            this.txtbPassword.Location = new System.Drawing.Point(118, 63);
            this.txtbPassword.Name = "txtbPassword";
            this.txtbPassword.Size = new System.Drawing.Size(382, 20);
            this.txtbPassword.TabIndex = 5;
            this.txtbPassword.UseSystemPasswordChar = true;
            // 
            // pnlPst
            // 
            this.pnlPst.Controls.Add(this.chkSprtfile);
            this.pnlPst.Controls.Add(this.chkSplitfile);
            this.pnlPst.Controls.Add(this.cmbSplitsize);
            this.pnlPst.Location = new System.Drawing.Point(12, 80);
            this.pnlPst.Name = "pnlPst";
            this.pnlPst.Size = new System.Drawing.Size(500, 60);
            this.pnlPst.TabIndex = 4;
            // 
            // chkSprtfile
            // 
            this.chkSprtfile.AutoSize = true;
            this.chkSprtfile.Location = new System.Drawing.Point(0, 5);
            this.chkSprtfile.Name = "chkSprtfile";
            this.chkSprtfile.Size = new System.Drawing.Size(226, 17);
            this.chkSprtfile.TabIndex = 0;
            this.chkSprtfile.Text = "Create a separate PST for each OST file";
            this.chkSprtfile.UseVisualStyleBackColor = true;
            // 
            // chkSplitfile
            // 
            this.chkSplitfile.AutoSize = true;
            this.chkSplitfile.Location = new System.Drawing.Point(0, 34);
            this.chkSplitfile.Name = "chkSplitfile";
            this.chkSplitfile.Size = new System.Drawing.Size(111, 17);
            this.chkSplitfile.TabIndex = 1;
            this.chkSplitfile.Text = "Split PST by size :";
            this.chkSplitfile.UseVisualStyleBackColor = true;
            this.chkSplitfile.CheckedChanged += new System.EventHandler(this.chkSplitfile_CheckedChanged);
            // 
            // cmbSplitsize
            // 
            this.cmbSplitsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSplitsize.Enabled = false;
            this.cmbSplitsize.FormattingEnabled = true;
            this.cmbSplitsize.Items.AddRange(new object[] {
            "1 MB",
            "500 MB",
            "1 GB",
            "2 GB",
            "5 GB",
            "10 GB"});
            this.cmbSplitsize.Location = new System.Drawing.Point(118, 32);
            this.cmbSplitsize.Name = "cmbSplitsize";
            this.cmbSplitsize.Size = new System.Drawing.Size(100, 21);
            this.cmbSplitsize.TabIndex = 2;
            // 
            // pnlNameformat
            // 
            this.pnlNameformat.Controls.Add(this.lblNameformat);
            this.pnlNameformat.Controls.Add(this.cmbNameformat);
            this.pnlNameformat.Location = new System.Drawing.Point(12, 80);
            this.pnlNameformat.Name = "pnlNameformat";
            this.pnlNameformat.Size = new System.Drawing.Size(500, 30);
            this.pnlNameformat.TabIndex = 5;
            this.pnlNameformat.Visible = false;
            // 
            // lblNameformat
            // 
            this.lblNameformat.AutoSize = true;
            this.lblNameformat.Location = new System.Drawing.Point(0, 6);
            this.lblNameformat.Name = "lblNameformat";
            this.lblNameformat.Size = new System.Drawing.Size(69, 13);
            this.lblNameformat.TabIndex = 0;
            this.lblNameformat.Text = "File Naming :";
            // 
            // cmbNameformat
            // 
            this.cmbNameformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNameformat.FormattingEnabled = true;
            this.cmbNameformat.Items.AddRange(new object[] {
            "Subject",
            "Subject + Date(DD - MM - YYYY)",
            "From + Subject + Date(YYYY - MM - DD)",
            "Date(DD - MM - YYYY) + From + Subject",
            "Date(YYYY - MM - DD) + From + Subject",
            "Date(MM - DD - YYYY) + From + Subject",
            "Date(YYYY - MM - DD) + Subject"});
            this.cmbNameformat.Location = new System.Drawing.Point(118, 3);
            this.cmbNameformat.Name = "cmbNameformat";
            this.cmbNameformat.Size = new System.Drawing.Size(296, 21);
            this.cmbNameformat.TabIndex = 1;
            // 
            // chkDatefilter
            // 
            this.chkDatefilter.AutoSize = true;
            this.chkDatefilter.Location = new System.Drawing.Point(12, 153);
            this.chkDatefilter.Name = "chkDatefilter";
            this.chkDatefilter.Size = new System.Drawing.Size(78, 17);
            this.chkDatefilter.TabIndex = 6;
            this.chkDatefilter.Text = "Date Filter";
            this.chkDatefilter.UseVisualStyleBackColor = true;
            this.chkDatefilter.CheckedChanged += new System.EventHandler(this.chkDatefilter_CheckedChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(130, 155);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(36, 13);
            this.lblFrom.TabIndex = 7;
            this.lblFrom.Text = "From :";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(172, 151);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(130, 20);
            this.dtpFrom.TabIndex = 8;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(318, 155);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(26, 13);
            this.lblTo.TabIndex = 9;
            this.lblTo.Text = "To :";
            // 
            // dtpTo
            // 
            this.dtpTo.Enabled = false;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(350, 151);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(130, 20);
            this.dtpTo.TabIndex = 10;
            // 
            // chkSysfolder
            // 
            this.chkSysfolder.AutoSize = true;
            this.chkSysfolder.Location = new System.Drawing.Point(12, 185);
            this.chkSysfolder.Name = "chkSysfolder";
            this.chkSysfolder.Size = new System.Drawing.Size(137, 17);
            this.chkSysfolder.TabIndex = 11;
            this.chkSysfolder.Text = "Include system folders";
            this.chkSysfolder.UseVisualStyleBackColor = true;
            // 
            // pnlProgress
            // 
            this.pnlProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProgress.Controls.Add(this.lblCurfile);
            this.pnlProgress.Controls.Add(this.lblCurfolder);
            this.pnlProgress.Controls.Add(this.lblMailcount);
            this.pnlProgress.Controls.Add(this.lblTotalmail);
            this.pnlProgress.Controls.Add(this.lblTime);
            this.pnlProgress.Controls.Add(this.lblReading);
            this.pnlProgress.Location = new System.Drawing.Point(12, 218);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(500, 110);
            this.pnlProgress.TabIndex = 1;
            // 
            // lblCurfile
            // 
            this.lblCurfile.AutoSize = true;
            this.lblCurfile.Location = new System.Drawing.Point(8, 10);
            this.lblCurfile.Name = "lblCurfile";
            this.lblCurfile.Size = new System.Drawing.Size(29, 13);
            this.lblCurfile.TabIndex = 0;
            this.lblCurfile.Text = "File :";
            // 
            // lblCurfolder
            // 
            this.lblCurfolder.AutoSize = true;
            this.lblCurfolder.Location = new System.Drawing.Point(8, 34);
            this.lblCurfolder.Name = "lblCurfolder";
            this.lblCurfolder.Size = new System.Drawing.Size(42, 13);
            this.lblCurfolder.TabIndex = 1;
            this.lblCurfolder.Text = "Folder :";
            // 
            // lblMailcount
            // 
            this.lblMailcount.AutoSize = true;
            this.lblMailcount.Location = new System.Drawing.Point(8, 58);
            this.lblMailcount.Name = "lblMailcount";
            this.lblMailcount.Size = new System.Drawing.Size(38, 13);
            this.lblMailcount.TabIndex = 2;
            this.lblMailcount.Text = "Items :";
            // 
            // lblTotalmail
            // 
            this.lblTotalmail.AutoSize = true;
            this.lblTotalmail.Location = new System.Drawing.Point(8, 82);
            this.lblTotalmail.Name = "lblTotalmail";
            this.lblTotalmail.Size = new System.Drawing.Size(65, 13);
            this.lblTotalmail.TabIndex = 3;
            this.lblTotalmail.Text = "Total Items :";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(300, 58);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(108, 13);
            this.lblTime.TabIndex = 4;
            this.lblTime.Text = "Elapsed Time : 00:00";
            // 
            // lblReading
            // 
            this.lblReading.AutoSize = true;
            this.lblReading.ForeColor = System.Drawing.Color.Maroon;
            this.lblReading.Location = new System.Drawing.Point(300, 82);
            this.lblReading.Name = "lblReading";
            this.lblReading.Size = new System.Drawing.Size(105, 13);
            this.lblReading.TabIndex = 5;
            this.lblReading.Text = "Reading messages...";
            this.lblReading.Visible = false;
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(118, 342);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(94, 28);
            this.btnConvert.TabIndex = 2;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnPause
            // 
            this.btnPause.Enabled = false;
            this.btnPause.Location = new System.Drawing.Point(218, 342);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(94, 28);
            this.btnPause.TabIndex = 3;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(318, 342);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(94, 28);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(418, 342);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 382);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zentedor OST Converter - Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormExport_FormClosing);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.pnlDestination.ResumeLayout(false);
            this.pnlDestination.PerformLayout();
            this.pnlServer.ResumeLayout(false);
            this.pnlServer.PerformLayout();
            this.pnlPst.ResumeLayout(false);
            this.pnlPst.PerformLayout();
            this.pnlNameformat.ResumeLayout(false);
            this.pnlNameformat.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.ComboBox cmbOutput;
        private System.Windows.Forms.Panel pnlDestination;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtbDestination;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Panel pnlServer;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtbServer;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtbUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtbPassword;
        private System.Windows.Forms.Panel pnlPst;
        private System.Windows.Forms.CheckBox chkSprtfile;
        private System.Windows.Forms.CheckBox chkSplitfile;
        private System.Windows.Forms.ComboBox cmbSplitsize;
        private System.Windows.Forms.Panel pnlNameformat;
        private System.Windows.Forms.Label lblNameformat;
        private System.Windows.Forms.ComboBox cmbNameformat;
        private System.Windows.Forms.CheckBox chkDatefilter;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.CheckBox chkSysfolder;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Label lblCurfile;
        private System.Windows.Forms.Label lblCurfolder;
        private System.Windows.Forms.Label lblMailcount;
        private System.Windows.Forms.Label lblTotalmail;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblReading;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer timer1;
    }
}
