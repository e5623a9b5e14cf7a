using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace FileToolsGUI {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox InputFilesGroupBox;
        private System.Windows.Forms.GroupBox OutputGroupBox;
        public System.Windows.Forms.Button RunCommand;
        public System.Windows.Forms.Button ScheduleCommand;
        private System.Windows.Forms.Button Help;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button OutputToFileBrowse;
        public System.Windows.Forms.TextBox OutputFile;
        private System.Windows.Forms.CheckBox ViewFileOnOutput;
        private System.Windows.Forms.RadioButton OutputToDirectoryOption;
        private System.Windows.Forms.RadioButton SameDirAsSourceFiles;
        private System.Windows.Forms.Label OutputToFile;
        private System.Windows.Forms.Button OutputToDirBrowse;
        public System.Windows.Forms.TextBox OutputDirectory;
        private RadioButton IncrementOutput;
        private RadioButton OverwriteOutput;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private CheckBox LogEvents;
        private GroupBox LogGroupBox;
        private CheckBox OverwriteLog;
        private Button LogFileBrowse;
        public TextBox LogFile;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Button RemoveAll;
        private Button RemoveItem;
        private ListBox FilesList;
        private Button AddFiles;
        public Microsoft.VisualBasic.Compatibility.VB6.FileListBox fileListBox1;
        private Button AddFileSpec;
        private ComboBox FileSpecCombo;
        public Microsoft.VisualBasic.Compatibility.VB6.DriveListBox driveListBox1;
        public Microsoft.VisualBasic.Compatibility.VB6.DirListBox dirListBox1;
        private ComboBox VersionComboBox;
        private Label VersionLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.InputFilesGroupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.AddFileSpec = new System.Windows.Forms.Button();
            this.FileSpecCombo = new System.Windows.Forms.ComboBox();
            try {
                this.driveListBox1 = new Microsoft.VisualBasic.Compatibility.VB6.DriveListBox();
            } catch (Exception) {
            }
            this.dirListBox1 = new Microsoft.VisualBasic.Compatibility.VB6.DirListBox();
            this.AddFiles = new System.Windows.Forms.Button();
            this.fileListBox1 = new Microsoft.VisualBasic.Compatibility.VB6.FileListBox();
            this.RemoveAll = new System.Windows.Forms.Button();
            this.RemoveItem = new System.Windows.Forms.Button();
            this.FilesList = new System.Windows.Forms.ListBox();
            this.OutputGroupBox = new System.Windows.Forms.GroupBox();
            this.VersionComboBox = new System.Windows.Forms.ComboBox();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.IncrementOutput = new System.Windows.Forms.RadioButton();
            this.OverwriteOutput = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.OutputToFile = new System.Windows.Forms.Label();
            this.ViewFileOnOutput = new System.Windows.Forms.CheckBox();
            this.OutputToFileBrowse = new System.Windows.Forms.Button();
            this.OutputFile = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.OutputToDirBrowse = new System.Windows.Forms.Button();
            this.OutputDirectory = new System.Windows.Forms.TextBox();
            this.OutputToDirectoryOption = new System.Windows.Forms.RadioButton();
            this.SameDirAsSourceFiles = new System.Windows.Forms.RadioButton();
            this.RunCommand = new System.Windows.Forms.Button();
            this.ScheduleCommand = new System.Windows.Forms.Button();
            this.Help = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LogEvents = new System.Windows.Forms.CheckBox();
            this.LogGroupBox = new System.Windows.Forms.GroupBox();
            this.OverwriteLog = new System.Windows.Forms.CheckBox();
            this.LogFileBrowse = new System.Windows.Forms.Button();
            this.LogFile = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.InputFilesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.OutputGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.LogGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // InputFilesGroupBox
            // 
            this.InputFilesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InputFilesGroupBox.Controls.Add(this.splitContainer1);
            this.InputFilesGroupBox.Location = new System.Drawing.Point(1, 27);
            this.InputFilesGroupBox.Name = "InputFilesGroupBox";
            this.InputFilesGroupBox.Size = new System.Drawing.Size(429, 321);
            this.InputFilesGroupBox.TabIndex = 1;
            this.InputFilesGroupBox.TabStop = false;
            this.InputFilesGroupBox.Text = "&Input";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.RemoveAll);
            this.splitContainer1.Panel2.Controls.Add(this.RemoveItem);
            this.splitContainer1.Panel2.Controls.Add(this.FilesList);
            this.splitContainer1.Size = new System.Drawing.Size(423, 302);
            this.splitContainer1.SplitterDistance = 175;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.AddFileSpec);
            this.splitContainer2.Panel1.Controls.Add(this.FileSpecCombo);
            this.splitContainer2.Panel1.Controls.Add(this.driveListBox1);
            this.splitContainer2.Panel1.Controls.Add(this.dirListBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.AddFiles);
            this.splitContainer2.Panel2.Controls.Add(this.fileListBox1);
            this.splitContainer2.Size = new System.Drawing.Size(423, 175);
            this.splitContainer2.SplitterDistance = 203;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // AddFileSpec
            // 
            this.AddFileSpec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFileSpec.Location = new System.Drawing.Point(8, 144);
            this.AddFileSpec.Name = "AddFileSpec";
            this.AddFileSpec.Size = new System.Drawing.Size(195, 23);
            this.AddFileSpec.TabIndex = 17;
            this.AddFileSpec.Text = "Add File Spe&c";
            this.AddFileSpec.UseVisualStyleBackColor = true;
            this.AddFileSpec.Click += new System.EventHandler(this.AddFileSpec_Click);
            // 
            // FileSpecCombo
            // 
            this.FileSpecCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileSpecCombo.DropDownWidth = 407;
            this.FileSpecCombo.FormattingEnabled = true;
            this.FileSpecCombo.Location = new System.Drawing.Point(8, 112);
            this.FileSpecCombo.Name = "FileSpecCombo";
            this.FileSpecCombo.Size = new System.Drawing.Size(192, 21);
            this.FileSpecCombo.TabIndex = 16;
            this.FileSpecCombo.DropDown += new System.EventHandler(this.FileSpecCombo_DropDown);
            this.FileSpecCombo.SelectedIndexChanged += new System.EventHandler(this.FileSpecCombo_SelectedIndexChanged);
            this.FileSpecCombo.TextChanged += new System.EventHandler(this.FileSpecCombo_TextChanged);
            // 
            // driveListBox1
            // 
            this.driveListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.driveListBox1.FormattingEnabled = true;
            this.driveListBox1.Location = new System.Drawing.Point(8, 0);
            this.driveListBox1.Name = "driveListBox1";
            this.driveListBox1.Size = new System.Drawing.Size(192, 21);
            this.driveListBox1.TabIndex = 14;
            this.driveListBox1.SelectedIndexChanged += new System.EventHandler(this.driveListBox1_SelectedIndexChanged);
            this.driveListBox1.SelectionChangeCommitted += new System.EventHandler(this.driveListBox1_SelectionChangeCommitted);
            // 
            // dirListBox1
            // 
            this.dirListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dirListBox1.FormattingEnabled = true;
            this.dirListBox1.IntegralHeight = false;
            this.dirListBox1.Location = new System.Drawing.Point(8, 27);
            this.dirListBox1.Name = "dirListBox1";
            this.dirListBox1.Size = new System.Drawing.Size(193, 81);
            this.dirListBox1.TabIndex = 15;
            this.dirListBox1.SelectedIndexChanged += new System.EventHandler(this.dirListBox1_SelectedIndexChanged);
            this.dirListBox1.SelectedValueChanged += new System.EventHandler(this.dirListBox1_SelectedValueChanged);
            this.dirListBox1.DoubleClick += new System.EventHandler(this.dirListBox1_DoubleClick);
            // 
            // AddFiles
            // 
            this.AddFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFiles.Location = new System.Drawing.Point(0, 144);
            this.AddFiles.Name = "AddFiles";
            this.AddFiles.Size = new System.Drawing.Size(209, 23);
            this.AddFiles.TabIndex = 16;
            this.AddFiles.Text = "Add &Files";
            this.AddFiles.UseVisualStyleBackColor = true;
            this.AddFiles.Click += new System.EventHandler(this.AddFiles_Click);
            // 
            // fileListBox1
            // 
            this.fileListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileListBox1.FormattingEnabled = true;
            this.fileListBox1.Location = new System.Drawing.Point(-1, -1);
            this.fileListBox1.Name = "fileListBox1";
            this.fileListBox1.Pattern = "*.*";
            this.fileListBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.fileListBox1.Size = new System.Drawing.Size(213, 134);
            this.fileListBox1.TabIndex = 15;
            this.fileListBox1.SelectedIndexChanged += new System.EventHandler(this.fileListBox1_SelectedIndexChanged);
            this.fileListBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.fileListBox1_MouseDoubleClick);
            // 
            // RemoveAll
            // 
            this.RemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RemoveAll.Location = new System.Drawing.Point(206, 91);
            this.RemoveAll.Name = "RemoveAll";
            this.RemoveAll.Size = new System.Drawing.Size(209, 23);
            this.RemoveAll.TabIndex = 20;
            this.RemoveAll.Text = "Remove All";
            this.RemoveAll.UseVisualStyleBackColor = true;
            this.RemoveAll.Click += new System.EventHandler(this.RemoveAll_Click);
            // 
            // RemoveItem
            // 
            this.RemoveItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RemoveItem.Location = new System.Drawing.Point(8, 91);
            this.RemoveItem.Name = "RemoveItem";
            this.RemoveItem.Size = new System.Drawing.Size(192, 23);
            this.RemoveItem.TabIndex = 19;
            this.RemoveItem.Text = "Remove Item";
            this.RemoveItem.UseVisualStyleBackColor = true;
            this.RemoveItem.Click += new System.EventHandler(this.RemoveItem_Click);
            // 
            // FilesList
            // 
            this.FilesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilesList.FormattingEnabled = true;
            this.FilesList.HorizontalScrollbar = true;
            this.FilesList.Location = new System.Drawing.Point(8, 3);
            this.FilesList.Name = "FilesList";
            this.FilesList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.FilesList.Size = new System.Drawing.Size(411, 82);
            this.FilesList.TabIndex = 18;
            this.FilesList.SelectedIndexChanged += new System.EventHandler(this.FilesList_SelectedIndexChanged);
            this.FilesList.SizeChanged += new System.EventHandler(this.FilesList_SizeChanged);
            // 
            // OutputGroupBox
            // 
            this.OutputGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputGroupBox.Controls.Add(this.VersionComboBox);
            this.OutputGroupBox.Controls.Add(this.VersionLabel);
            this.OutputGroupBox.Controls.Add(this.IncrementOutput);
            this.OutputGroupBox.Controls.Add(this.OverwriteOutput);
            this.OutputGroupBox.Controls.Add(this.tabControl1);
            this.OutputGroupBox.Location = new System.Drawing.Point(1, 354);
            this.OutputGroupBox.Name = "OutputGroupBox";
            this.OutputGroupBox.Size = new System.Drawing.Size(429, 162);
            this.OutputGroupBox.TabIndex = 2;
            this.OutputGroupBox.TabStop = false;
            this.OutputGroupBox.Text = "&Output";
            // 
            // VersionComboBox
            // 
            this.VersionComboBox.FormattingEnabled = true;
            this.VersionComboBox.Location = new System.Drawing.Point(227, 138);
            this.VersionComboBox.Name = "VersionComboBox";
            this.VersionComboBox.Size = new System.Drawing.Size(191, 21);
            this.VersionComboBox.TabIndex = 5;
            this.VersionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // VersionLabel
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(224, 122);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(45, 13);
            this.VersionLabel.TabIndex = 4;
            this.VersionLabel.Text = "Versio&n:";
            // 
            // IncrementOutput
            // 
            this.IncrementOutput.AutoSize = true;
            this.IncrementOutput.Checked = true;
            this.IncrementOutput.Location = new System.Drawing.Point(21, 139);
            this.IncrementOutput.Name = "IncrementOutput";
            this.IncrementOutput.Size = new System.Drawing.Size(155, 17);
            this.IncrementOutput.TabIndex = 3;
            this.IncrementOutput.TabStop = true;
            this.IncrementOutput.Text = "In&crement output file names";
            this.IncrementOutput.UseVisualStyleBackColor = true;
            this.IncrementOutput.CheckedChanged += new System.EventHandler(this.IncrementOutput_CheckedChanged);
            // 
            // OverwriteOutput
            // 
            this.OverwriteOutput.AutoSize = true;
            this.OverwriteOutput.Location = new System.Drawing.Point(21, 122);
            this.OverwriteOutput.Name = "OverwriteOutput";
            this.OverwriteOutput.Size = new System.Drawing.Size(124, 17);
            this.OverwriteOutput.TabIndex = 2;
            this.OverwriteOutput.Text = "Over&write output files";
            this.OverwriteOutput.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(11, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(408, 98);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.OutputToFile);
            this.tabPage1.Controls.Add(this.ViewFileOnOutput);
            this.tabPage1.Controls.Add(this.OutputToFileBrowse);
            this.tabPage1.Controls.Add(this.OutputFile);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(400, 72);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "As Single File";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // OutputToFile
            // 
            this.OutputToFile.AutoSize = true;
            this.OutputToFile.Location = new System.Drawing.Point(6, 8);
            this.OutputToFile.Name = "OutputToFile";
            this.OutputToFile.Size = new System.Drawing.Size(70, 13);
            this.OutputToFile.TabIndex = 0;
            this.OutputToFile.Text = "Output &to file:";
            // 
            // ViewFileOnOutput
            // 
            this.ViewFileOnOutput.AutoSize = true;
            this.ViewFileOnOutput.Location = new System.Drawing.Point(6, 51);
            this.ViewFileOnOutput.Name = "ViewFileOnOutput";
            this.ViewFileOnOutput.Size = new System.Drawing.Size(113, 17);
            this.ViewFileOnOutput.TabIndex = 3;
            this.ViewFileOnOutput.Text = "&View file on output";
            this.ViewFileOnOutput.UseVisualStyleBackColor = true;
            // 
            // OutputToFileBrowse
            // 
            this.OutputToFileBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputToFileBrowse.AutoSize = true;
            this.OutputToFileBrowse.Location = new System.Drawing.Point(307, 25);
            this.OutputToFileBrowse.Name = "OutputToFileBrowse";
            this.OutputToFileBrowse.Size = new System.Drawing.Size(87, 23);
            this.OutputToFileBrowse.TabIndex = 2;
            this.OutputToFileBrowse.Text = "&Browse...";
            this.OutputToFileBrowse.UseVisualStyleBackColor = true;
            this.OutputToFileBrowse.Click += new System.EventHandler(this.OutputToFileBrowse_Click);
            // 
            // OutputFile
            // 
            this.OutputFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputFile.Location = new System.Drawing.Point(6, 25);
            this.OutputFile.Name = "OutputFile";
            this.OutputFile.Size = new System.Drawing.Size(295, 20);
            this.OutputFile.TabIndex = 1;
            this.OutputFile.TextChanged += new System.EventHandler(this.OutputFile_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.OutputToDirBrowse);
            this.tabPage2.Controls.Add(this.OutputDirectory);
            this.tabPage2.Controls.Add(this.OutputToDirectoryOption);
            this.tabPage2.Controls.Add(this.SameDirAsSourceFiles);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(400, 72);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "As Multiple Files";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // OutputToDirBrowse
            // 
            this.OutputToDirBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputToDirBrowse.AutoSize = true;
            this.OutputToDirBrowse.Enabled = false;
            this.OutputToDirBrowse.Location = new System.Drawing.Point(306, 48);
            this.OutputToDirBrowse.Name = "OutputToDirBrowse";
            this.OutputToDirBrowse.Size = new System.Drawing.Size(88, 23);
            this.OutputToDirBrowse.TabIndex = 9;
            this.OutputToDirBrowse.Text = "&Browse...";
            this.OutputToDirBrowse.UseVisualStyleBackColor = true;
            this.OutputToDirBrowse.Click += new System.EventHandler(this.OutputToDirBrowse_Click);
            // 
            // OutputDirectory
            // 
            this.OutputDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputDirectory.Enabled = false;
            this.OutputDirectory.Location = new System.Drawing.Point(25, 48);
            this.OutputDirectory.Name = "OutputDirectory";
            this.OutputDirectory.Size = new System.Drawing.Size(275, 20);
            this.OutputDirectory.TabIndex = 8;
            this.OutputDirectory.TextChanged += new System.EventHandler(this.OutputDirectory_TextChanged);
            // 
            // OutputToDirectoryOption
            // 
            this.OutputToDirectoryOption.AutoSize = true;
            this.OutputToDirectoryOption.Location = new System.Drawing.Point(6, 29);
            this.OutputToDirectoryOption.Name = "OutputToDirectoryOption";
            this.OutputToDirectoryOption.Size = new System.Drawing.Size(115, 17);
            this.OutputToDirectoryOption.TabIndex = 5;
            this.OutputToDirectoryOption.Text = "Output to &directory:";
            this.OutputToDirectoryOption.UseVisualStyleBackColor = true;
            this.OutputToDirectoryOption.CheckedChanged += new System.EventHandler(this.OutputToDirectoryOption_CheckedChanged);
            // 
            // SameDirAsSourceFiles
            // 
            this.SameDirAsSourceFiles.AutoSize = true;
            this.SameDirAsSourceFiles.Checked = true;
            this.SameDirAsSourceFiles.Location = new System.Drawing.Point(6, 6);
            this.SameDirAsSourceFiles.Name = "SameDirAsSourceFiles";
            this.SameDirAsSourceFiles.Size = new System.Drawing.Size(210, 17);
            this.SameDirAsSourceFiles.TabIndex = 4;
            this.SameDirAsSourceFiles.TabStop = true;
            this.SameDirAsSourceFiles.Text = "Output to sa&me directory as source files";
            this.SameDirAsSourceFiles.UseVisualStyleBackColor = true;
            // 
            // RunCommand
            // 
            this.RunCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RunCommand.Enabled = false;
            this.RunCommand.Location = new System.Drawing.Point(1, 613);
            this.RunCommand.Name = "RunCommand";
            this.RunCommand.Size = new System.Drawing.Size(98, 24);
            this.RunCommand.TabIndex = 4;
            this.RunCommand.Text = "&Run Command";
            this.RunCommand.UseVisualStyleBackColor = true;
            this.RunCommand.Click += new System.EventHandler(this.RunCommand_Click);
            // 
            // ScheduleCommand
            // 
            this.ScheduleCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ScheduleCommand.Enabled = false;
            this.ScheduleCommand.Location = new System.Drawing.Point(105, 613);
            this.ScheduleCommand.Name = "ScheduleCommand";
            this.ScheduleCommand.Size = new System.Drawing.Size(117, 24);
            this.ScheduleCommand.TabIndex = 5;
            this.ScheduleCommand.Text = "&Schedule Command";
            this.ScheduleCommand.UseVisualStyleBackColor = true;
            this.ScheduleCommand.Click += new System.EventHandler(this.ScheduleCommand_Click);
            // 
            // Help
            // 
            this.Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Help.Location = new System.Drawing.Point(332, 613);
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(98, 24);
            this.Help.TabIndex = 7;
            this.Help.Text = "&Help";
            this.Help.UseVisualStyleBackColor = true;
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // Cancel
            // 
            this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cancel.Location = new System.Drawing.Point(228, 613);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(98, 24);
            this.Cancel.TabIndex = 6;
            this.Cancel.Text = "Ca&ncel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(432, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripMenuItem1,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(143, 6);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // LogEvents
            // 
            this.LogEvents.AutoSize = true;
            this.LogEvents.Location = new System.Drawing.Point(21, 19);
            this.LogEvents.Name = "LogEvents";
            this.LogEvents.Size = new System.Drawing.Size(94, 17);
            this.LogEvents.TabIndex = 13;
            this.LogEvents.Text = "&Log events to:";
            this.LogEvents.UseVisualStyleBackColor = true;
            this.LogEvents.CheckedChanged += new System.EventHandler(this.LogEvents_CheckedChanged);
            // 
            // LogGroupBox
            // 
            this.LogGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogGroupBox.Controls.Add(this.OverwriteLog);
            this.LogGroupBox.Controls.Add(this.LogFileBrowse);
            this.LogGroupBox.Controls.Add(this.LogFile);
            this.LogGroupBox.Controls.Add(this.LogEvents);
            this.LogGroupBox.Location = new System.Drawing.Point(1, 522);
            this.LogGroupBox.Name = "LogGroupBox";
            this.LogGroupBox.Size = new System.Drawing.Size(429, 85);
            this.LogGroupBox.TabIndex = 3;
            this.LogGroupBox.TabStop = false;
            this.LogGroupBox.Text = "Log";
            // 
            // OverwriteLog
            // 
            this.OverwriteLog.AutoSize = true;
            this.OverwriteLog.Enabled = false;
            this.OverwriteLog.Location = new System.Drawing.Point(21, 62);
            this.OverwriteLog.Name = "OverwriteLog";
            this.OverwriteLog.Size = new System.Drawing.Size(142, 17);
            this.OverwriteLog.TabIndex = 17;
            this.OverwriteLog.Text = "Overwrite e&xisting log file";
            this.OverwriteLog.UseVisualStyleBackColor = true;
            // 
            // LogFileBrowse
            // 
            this.LogFileBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LogFileBrowse.AutoSize = true;
            this.LogFileBrowse.Enabled = false;
            this.LogFileBrowse.Location = new System.Drawing.Point(322, 36);
            this.LogFileBrowse.Name = "LogFileBrowse";
            this.LogFileBrowse.Size = new System.Drawing.Size(87, 23);
            this.LogFileBrowse.TabIndex = 16;
            this.LogFileBrowse.Text = "&Browse...";
            this.LogFileBrowse.UseVisualStyleBackColor = true;
            this.LogFileBrowse.Click += new System.EventHandler(this.LogEventsFileBrowse_Click);
            // 
            // LogFile
            // 
            this.LogFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogFile.Enabled = false;
            this.LogFile.Location = new System.Drawing.Point(21, 36);
            this.LogFile.Name = "LogFile";
            this.LogFile.Size = new System.Drawing.Size(295, 20);
            this.LogFile.TabIndex = 15;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(432, 640);
            this.Controls.Add(this.LogGroupBox);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Help);
            this.Controls.Add(this.ScheduleCommand);
            this.Controls.Add(this.RunCommand);
            this.Controls.Add(this.OutputGroupBox);
            this.Controls.Add(this.InputFilesGroupBox);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 667);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Navisworks Batch Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.InputFilesGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.OutputGroupBox.ResumeLayout(false);
            this.OutputGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.LogGroupBox.ResumeLayout(false);
            this.LogGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
