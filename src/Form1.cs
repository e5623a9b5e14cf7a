/*
 * Runs the main batch form. The user builds a list of input paths or wildcard specs from the
 * drive, folder and file pickers, picks single-file or per-directory output, logging and a
 * version, and then runs the task at once or schedules it. ExtractNWTask turns the controls into
 * an NWTask and LoadNWTask does the reverse, so task-file save, open, immediate run and scheduling
 * all pass through these two methods. Several handlers share one rule for enabling Run and
 * Schedule, and the Save menu items follow the list contents and m_last_saved_file. LoadState and
 * SaveState persist the form's settings, and every user-visible string is looked up in m_names,
 * which must be filled before LoadNames, FillFileSpecCombo or any browse or message path runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Net.NetworkInformation;
using Autodesk.Pelvotor.FileToolsUtils;

namespace FileToolsGUI
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set to the most recently constructed form.
        /// </summary>
        private static Form1 s_this = null;
        /// <summary>
        /// Path used by Save and as the Open dialog's starting name; empty means no task file has
        /// been saved or opened yet, and temporary files are never stored here.
        /// </summary>
        private string m_last_saved_file = "";
        /// <summary>
        /// Text table keyed by control name or message key; a missing key makes the indexer throw
        /// KeyNotFoundException wherever it is read.
        /// </summary>
        public Dictionary<string, string> m_names = new Dictionary<string, string>();
        /// <summary>
        /// Next number to try when proposing a scheduled task title; persisted by SaveState so
        /// numbering continues across sessions.
        /// </summary>
        public int m_last_scheduled_task_num = 1;
        /// <summary>
        /// Maps each display entry of FileSpecCombo back to its raw spec string; rebuilt by
        /// FillFileSpecCombo.
        /// </summary>
        public Dictionary<string, string> m_file_spec_desc = new Dictionary<string, string>();
        public string m_help_file = "";
        public string m_help_url = "";

        /// <summary>
        /// InitializeComponent must run first so every control field is non-null before any other
        /// member touches them.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            s_this = this;
        }

        /// <summary>
        /// Walks the control tree and replaces Text with the m_names entry whose key is the
        /// control's Name; controls without an entry keep their designer text.
        /// </summary>
        private void _LoadNames(Control.ControlCollection control_set)
        {
            foreach (Control c in control_set) {
                if (m_names.ContainsKey(c.Name)) {
                    c.Text = m_names[c.Name];
                }

                // Exact type checks, so a subclass of GroupBox, TabControl or SplitContainer is
                // not descended into.
                if (c.GetType() == typeof(GroupBox)) {
                    _LoadNames(c.Controls);
                }
                if (c.GetType() == typeof(TabControl)) {
                    // A TabControl's Controls are its tab pages, so this renames the pages
                    // themselves and the loop below renames their children.
                    _LoadNames(c.Controls);
                    foreach (TabPage tp in ((TabControl)c).TabPages) {
                        _LoadNames(tp.Controls);
                    }
                }
                if (c.GetType() == typeof(SplitContainer)) {
                    _LoadNames(((SplitContainer)c).Panel1.Controls);
                    _LoadNames(((SplitContainer)c).Panel2.Controls);
                }
            }
        }

        /// <summary>
        /// Expects filespecs as a flat array of alternating description and spec, e.g. {"Text",
        /// "*.txt", "All", "*.*"}, so an even length is required; with desc_contains_spec the
        /// description is shown unchanged.
        /// </summary>
        public void FillFileSpecCombo(String[] filespecs, bool desc_contains_spec = false)
        {
            String current_text = this.FileSpecCombo.Text;

            this.FileSpecCombo.Items.Clear();
            m_file_spec_desc.Clear();
            // Format with {0} as description and {1} as spec; with "{0} ({1})" the pair above
            // shows as "Text (*.txt)".
            String file_spec_combo_entry_format = m_names["file_spec_combo_entry_format"];
            Dictionary<String, bool> exists = new Dictionary<String, bool>();
            for (int i = 0; i < filespecs.Length; i += 2) {
                String desc = filespecs[i];
                String spec = filespecs[i+1];
                // Duplicate specs are dropped, keeping the first description seen for each.
                if (!exists.ContainsKey(spec)) {
                    exists[spec] = true;
                    String nice_desc = desc;
                    if (!desc_contains_spec) {
                        nice_desc = String.Format(file_spec_combo_entry_format, desc, spec);
                    }
                    m_file_spec_desc[nice_desc] = spec;
                    this.FileSpecCombo.Items.Add(nice_desc);
                }
            }
            // Text typed or chosen before the refill is kept; otherwise the first entry is
            // selected, and an empty list throws ArgumentOutOfRangeException, which leaves the
            // combo blank.
            if (current_text.Length > 0) {
                this.FileSpecCombo.Text = current_text;
            } else {
                try {
                    this.FileSpecCombo.Text = this.FileSpecCombo.Items[0] as String;
                } catch (System.ArgumentOutOfRangeException) {}
            }
        }

        /// <summary>
        /// Selects the last entry, so "2019" at index 4 is the default until LoadState or
        /// LoadNWTask picks another.
        /// </summary>
        public void FillVersionCombo()
        {
            String[] versions = new String[] {
                "2015", "2016", "2017", "2018", "2019"
            };

            this.VersionComboBox.Items.Clear();
            this.VersionComboBox.Items.AddRange(versions);
            this.VersionComboBox.SelectedIndex = this.VersionComboBox.Items.Count - 1;
        }

        /// <summary>
        /// Menu items are ToolStripItems, not Controls, so the tree walk misses them and they are
        /// set here by key.
        /// </summary>
        public void LoadNames()
        {
            this._LoadNames(this.Controls);
            this.fileToolStripMenuItem.Text = m_names["fileToolStripMenuItem"];
            this.newToolStripMenuItem.Text = m_names["newToolStripMenuItem"];
            this.openToolStripMenuItem.Text = m_names["openToolStripMenuItem"];
            this.saveToolStripMenuItem.Text = m_names["saveToolStripMenuItem"];
            this.saveAsToolStripMenuItem.Text = m_names["saveAsToolStripMenuItem"];
            this.exitToolStripMenuItem.Text = m_names["exitToolStripMenuItem"];
            this.helpToolStripMenuItem.Text = m_names["helpToolStripMenuItem"];
            // The inner Help item reuses the outer menu's text key.
            this.helpToolStripMenuItem1.Text = m_names["helpToolStripMenuItem"];
            this.Text = m_names["filetools_title"];
        }

        private void IncrementOutput_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void driveListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Points the folder list at the chosen drive root.
        /// </summary>
        private void driveListBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try {
                this.dirListBox1.Path = driveListBox1.Drive;
                this.dirListBox1_SelectedIndexChanged(sender, e);
            } catch (IOException) {
                MessageBox.Show(String.Format(m_names["filetools_drive_not_accessible"], driveListBox1.Drive), this.Text);
                driveListBox1.Drive = Path.GetPathRoot(dirListBox1.Path);
            }
        }

        private void dirListBox1_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void dirListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds one entry per ';'-separated spec, joined to the current folder, e.g. folder C:\data
        /// and "*.a;*.b" add C:\data\*.a and C:\data\*.b; the pattern is stored as is, not the
        /// files it matches.
        /// </summary>
        private void AddFileSpec_Click(object sender, EventArgs e)
        {
            foreach (var fs in this.GetCurrentFileSpecs()) {
                this.AddToFilesList(Path.Combine(dirListBox1.Path, fs));
            }
        }

        private void RemoveItem_Click(object sender, EventArgs e)
        {
            // Selected items are copied first because removing from Items while enumerating
            // SelectedItems would change that collection during enumeration.
            List<String> items = new List<String>();
            foreach (var item in this.FilesList.SelectedItems) {
                items.Add(item as String);
            }
            foreach (var item in items) {
                this.FilesList.Items.Remove(item);
            }
            // Nothing left to save, so both save commands are turned off.
            if (this.FilesList.Items.Count == 0) {
                saveAsToolStripMenuItem.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Skips a path already in the list (exact, case-sensitive string match).
        /// </summary>
        private void AddToFilesList(String f)
        {
            if (!this.FilesList.Items.Contains(f)) {
                this.FilesList.Items.Add(f);
            }

            // Menu state changes only on the first item: Save As becomes available, and Save only
            // if a task file path is already known.
            if (FilesList.Items.Count == 0) {
                saveAsToolStripMenuItem.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
            } else if (FilesList.Items.Count == 1) {
                saveAsToolStripMenuItem.Enabled = true;
                saveToolStripMenuItem.Enabled = (m_last_saved_file.Length > 0);
            }
        }

        /// <summary>
        /// Adds every file selected in the file list, using the folder that list is showing.
        /// </summary>
        private void AddToFilesList()
        {
            foreach (String file in this.fileListBox1.SelectedItems) {
                String f = Path.Combine(fileListBox1.Path, file);
                 AddToFilesList(f);
            }
        }

        private void AddFiles_Click(object sender, EventArgs e)
        {
            this.AddToFilesList();
        }

        private void clear_fileslist()
        {
            this.FilesList.Items.Clear();
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Enabled = false;
        }

        private void RemoveAll_Click(object sender, EventArgs e)
        {
            clear_fileslist();
        }

        private void fileListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void fileListBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.AddToFilesList();
        }

        /// <summary>
        /// Widens the drop-down to the widest item in pixels, adding room for a scroll bar when
        /// there are more items than MaxDropDownItems; e.g. a 450-pixel item with a 17-pixel bar
        /// gives 467. The width only grows, never below its current value.
        /// </summary>
        private void FileSpecCombo_DropDown(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            int width = senderComboBox.DropDownWidth;
            Graphics g = senderComboBox.CreateGraphics();
            Font font = senderComboBox.Font;
            int vertScrollBarWidth =
                (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
            int newWidth;
            foreach (string s in senderComboBox.Items)
            {
                newWidth = (int)g.MeasureString(s, font).Width
                    + vertScrollBarWidth;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            g.Dispose();
            senderComboBox.DropDownWidth = width;
        }

        private void FileSpecCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Display entries map back to their spec; anything typed by hand is used verbatim as the
        /// pattern.
        /// </summary>
        public String GetCurrentFileSpec()
        {
            if (this.m_file_spec_desc.ContainsKey(FileSpecCombo.Text)) {
                return this.m_file_spec_desc[FileSpecCombo.Text];
            }
            return FileSpecCombo.Text;
        }

        /// <summary>
        /// Same lookup as GetCurrentFileSpec, split on ';'; empty text yields one empty string. As
        /// an iterator it reads the combo text only when enumeration starts.
        /// </summary>
        public IEnumerable<String> GetCurrentFileSpecs()
        {
            String[] specs;
            if (this.m_file_spec_desc.ContainsKey(FileSpecCombo.Text)) {
                specs = this.m_file_spec_desc[FileSpecCombo.Text].Split(new Char[] { ';' });
            } else {
                specs = FileSpecCombo.Text.Split(new Char[] { ';' });
            }
            foreach (var spec in specs) {
                yield return spec;
            }
        }

        /// <summary>
        /// Every text edit re-filters the file list; a pattern the list rejects disables it until
        /// the text becomes valid again.
        /// </summary>
        private void FileSpecCombo_TextChanged(object sender, EventArgs e)
        {
            try {
                fileListBox1.Pattern = this.GetCurrentFileSpec();
                fileListBox1.Enabled = true;
            } catch (Exception) {
                fileListBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Clears only the input list and the remembered file; output and log settings are left as
        /// they are.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clear_fileslist();
            m_last_saved_file = "";
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OutputToFileBrowse_Click(object sender, EventArgs e)
        {
            // saveFileDialog1 is shared by three browse actions, so Title, FileName and Filter are
            // reset before each use.
            this.saveFileDialog1.Title = m_names["save_output_as"];
            // Prefills the dialog with the current output name minus its extension and any
            // trailing dots.
            this.saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(OutputFile.Text).TrimEnd(new Char[]{ '.'});
            this.saveFileDialog1.DefaultExt = Path.GetExtension(saveFileDialog1.FileName);
            this.saveFileDialog1.Filter = m_names["output_file_specs"];
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK) {
                this.OutputFile.Text = this.saveFileDialog1.FileName;
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same pattern as the output browse, for the log file path.
        /// </summary>
        private void LogEventsFileBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Title = m_names["save_log_as"];
            this.saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(LogFile.Text).TrimEnd(new char[] { '.'});
            this.saveFileDialog1.DefaultExt = Path.GetExtension(saveFileDialog1.FileName);
            // The log file may not exist yet, so the dialog must accept a new name.
            this.saveFileDialog1.CheckFileExists = false;
            this.saveFileDialog1.Filter = m_names["log_file_specs"];
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK) {
                this.LogFile.Text = this.saveFileDialog1.FileName;
            }
        }

        private void OutputToDirBrowse_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.Description = m_names["folder_browse_desc"];
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                this.OutputDirectory.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Raised for both check and uncheck of this radio button. Choosing the same-directory
        /// option always enables Run and Schedule, while an explicit directory needs non-empty
        /// text.
        /// </summary>
        private void OutputToDirectoryOption_CheckedChanged(object sender, EventArgs e)
        {
            OutputToDirBrowse.Enabled = OutputToDirectoryOption.Checked;
            OutputDirectory.Enabled = OutputToDirectoryOption.Checked;
            if (!OutputToDirectoryOption.Checked) {
                RunCommand.Enabled = true;
                ScheduleCommand.Enabled = true;
            } else {
                RunCommand.Enabled = (OutputDirectory.Text.Length > 0);
                ScheduleCommand.Enabled = (OutputDirectory.Text.Length > 0);
            }
        }

        /// <summary>
        /// The log path, browse button and overwrite option are only usable while logging is on.
        /// </summary>
        private void LogEvents_CheckedChanged(object sender, EventArgs e)
        {
            LogFile.Enabled = LogEvents.Checked;
            LogFileBrowse.Enabled = LogEvents.Checked;
            OverwriteLog.Enabled = LogEvents.Checked;
        }

        /// <summary>
        /// Reads a task file into the form. The list is cleared first and the NWTask is seeded from
        /// the form's current state before Load reads the file into it.
        /// </summary>
        public void LoadTextFile(String filename)
        {
            FilesList.Items.Clear();
            CNWStreamReader sr = new CNWStreamReader();
            // Shared failure path: close the reader, leave the list empty and report the error, so
            // a failed open never shows a half-loaded list.
            Action<Exception> ShowError = (exc) => {
                sr.Close();
                this.FilesList.Items.Clear();
                MessageBox.Show(exc.Message, this.Text);
            };
            NWTask nwt = this.ExtractNWTask();
            try {
                sr.m_sr = File.OpenText(filename);
                nwt.Load(sr);
            } catch (IOException ioexc) {
                ShowError(ioexc);
                return;
            } catch (SystemException exc) {
                ShowError(exc);
                return;
            }
            // Only a fully parsed task reaches the controls.
            this.LoadNWTask(nwt);

            saveToolStripMenuItem.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;
            // Temp files written by RunCommand are not remembered, so a later Save does not write
            // into a temp file.
            if (!FTUtil.IsTempFile(filename)) {
                m_last_saved_file = filename;
            }
            sr.Close();
        }

        /// <summary>
        /// Writes the form's current state, not any NWTask a caller holds; File.CreateText creates
        /// or truncates the file.
        /// </summary>
        public void SaveTextFile(String filename)
        {
            NWTask nwt = this.ExtractNWTask();
            CNWStreamWriter sr = new CNWStreamWriter();
            try {
                sr.m_sr = File.CreateText(filename);
                nwt.Save(sr);
                // The path is remembered only after a successful write of a non-temporary file.
                if (!FTUtil.IsTempFile(filename)) {
                    m_last_saved_file = filename;
                }
            } catch (Exception exc) when (exc is IOException || exc is UnauthorizedAccessException) {
                MessageBox.Show(String.Format(m_names["failed_saving_task_file"], filename, exc.Message));
            } finally {
                sr.Close();
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Title = m_names["open_file_title"];
            this.openFileDialog1.FileName = m_last_saved_file;
            this.openFileDialog1.Filter = m_names["save_filter"];
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK) {
                this.LoadTextFile(this.openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Returns the dialog result with the chosen path so ScheduleCommand can refer to the saved
        /// task file; the file is written only when the user confirms.
        /// </summary>
        private KeyValuePair<DialogResult, String> SaveTextFileAs()
        {
            this.saveFileDialog1.Title = m_names["save_task_file_as"];
            this.saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(m_last_saved_file).TrimEnd(new Char[] { '.'});
            this.saveFileDialog1.DefaultExt = Path.GetExtension(saveFileDialog1.FileName);
            this.saveFileDialog1.Filter = m_names["save_filter"];
            DialogResult rc = this.saveFileDialog1.ShowDialog();
            if (rc == DialogResult.OK) {
                this.SaveTextFile(this.saveFileDialog1.FileName);
            }
            return new KeyValuePair<DialogResult, string>(rc, saveFileDialog1.FileName);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveTextFileAs();
        }

        private void FilesList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On a size change of the list control, Save As follows whether any items exist and Save
        /// is turned off.
        /// </summary>
        private void FilesList_SizeChanged(object sender, EventArgs e)
        {
            this.saveAsToolStripMenuItem.Enabled = (this.FilesList.Items.Count > 0);
            this.saveToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Snapshots the controls into a new NWTask. The selected output tab decides the output
        /// kind: the first tab gives File with the output path, the second gives SameDirAsSource
        /// with an empty output or Dir with the directory text.
        /// </summary>
        public NWTask ExtractNWTask()
        {
            NWTask nwt = new NWTask();

            for (int i = 0; i < this.FilesList.Items.Count; ++i) {
                nwt.m_input_files.Add(this.FilesList.Items[i] as String);
            }
            if (this.IsFileOutputSelected()) {
                nwt.m_output_type = NWTask.OutputType.File;
                nwt.m_output = this.OutputFile.Text;
                nwt.m_view_on_output = this.ViewFileOnOutput.Checked;
            } else {
                // Viewing on output only applies to single-file output.
                nwt.m_view_on_output = false;
                if (SameDirAsSourceFiles.Checked) {
                    nwt.m_output_type = NWTask.OutputType.SameDirAsSource;
                    nwt.m_output = "";
                } else {
                    nwt.m_output_type = NWTask.OutputType.Dir;
                    nwt.m_output = this.OutputDirectory.Text;
                }
            }
            // IncrementOutput is the other radio button, so only the overwrite flag is stored.
            nwt.m_overwrite_output = this.OverwriteOutput.Checked;
            // An empty log path stands for logging off; LoadNWTask uses the same rule to set
            // LogEvents.
            if (this.LogEvents.Checked) {
                nwt.m_log_file = this.LogFile.Text;
                nwt.m_overwrite_log = this.OverwriteLog.Checked;
            } else {
                nwt.m_log_file = "";
            }
            // An empty version keeps whatever default NWTask holds.
            if (VersionComboBox.Text != "") {
                nwt.m_output_file_version = VersionComboBox.Text;
            }
            return nwt;
        }

        /// <summary>
        /// Inverse of ExtractNWTask: rebuilds the list through AddToFilesList, which also re-drops
        /// duplicates and updates the save menu state.
        /// </summary>
        public void LoadNWTask(NWTask nwt)
        {
            this.clear_fileslist();
            foreach (var f in nwt.m_input_files) {
                AddToFilesList(f);
            }
            this.ViewFileOnOutput.Checked = nwt.m_view_on_output;
            switch (nwt.m_output_type) {
                case NWTask.OutputType.File:
                    // Selecting the tab makes ExtractNWTask report the same output kind again.
                    this.OutputFile.Text = nwt.m_output;
                    this.tabControl1.SelectTab(this.tabPage1);
                    break;

                default:
                    this.OutputDirectory.Text = nwt.m_output;
                    // Checking one radio button of the pair unchecks the other, and the
                    // CheckedChanged handler refreshes button enablement.
                    if (nwt.m_output_type == NWTask.OutputType.SameDirAsSource) {
                        this.SameDirAsSourceFiles.Checked = true;
                    } else {
                        this.OutputToDirectoryOption.Checked = true;
                    }
                    this.tabControl1.SelectTab(this.tabPage2);
                    break;
            }
            this.OverwriteOutput.Checked = nwt.m_overwrite_output;
            // Both radio buttons are set so exactly one is checked whatever the previous state
            // was.
            this.IncrementOutput.Checked = !nwt.m_overwrite_output;
            this.LogFile.Text = nwt.m_log_file;
            this.LogEvents.Checked = (nwt.m_log_file.Length > 0);
            this.OverwriteLog.Checked = nwt.m_overwrite_log;
            if (nwt.m_output_file_version.Length > 0) {
                this.VersionComboBox.SelectedItem = nwt.m_output_file_version;
            }
        }

        /// <summary>
        /// Runs the current task at once in a hidden runner process. It stops early if the runner
        /// is missing from the application folder or if the output would overwrite an input.
        /// </summary>
        private void RunCommand_Click(object sender, EventArgs e)
        {
            String runner = m_names["scheduled_task_runner"];
            if (!File.Exists(Path.Combine(FTUtil.AppPath(), runner))) {
                MessageBox.Show(String.Format(m_names["taskrunner_not_found"], runner), this.Text);
                return;
            }

            NWTask nwt = ExtractNWTask();
            if (OutputInInput(nwt)) {
                return;
            }

            // The task is written to a new temp file whose path is passed to the runner;
            // SaveTextFile re-extracts the form state, so the file matches nwt.
            String pathname =Path.GetTempFileName();
            SaveTextFile(pathname);
            nwt.m_input_source_file = pathname;
            String[] args = nwt.GenerateCommandLineArgs(true);
            var p = new System.Diagnostics.Process() {
                StartInfo = {
                    FileName = runner,
                    Arguments = String.Join(" ", args),
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                    WorkingDirectory = FTUtil.AppPath()
                }
            };
            p.Start();
            // Disposing only releases the Process handle; the runner keeps going and this form
            // does not wait for it.
            p.Dispose();
        }

        /// <summary>
        /// Applies the shared rule for Run and Schedule: file output needs a file name,
        /// same-directory output always qualifies, and directory output needs a directory name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (IsFileOutputSelected()) {
                RunCommand.Enabled = OutputFile.Text.Length > 0;
                ScheduleCommand.Enabled = OutputFile.Text.Length > 0;
            } else {
                if (SameDirAsSourceFiles.Checked) {
                    RunCommand.Enabled = true;
                    ScheduleCommand.Enabled = true;
                } else {
                    RunCommand.Enabled = OutputDirectory.Text.Length > 0;
                    ScheduleCommand.Enabled = OutputDirectory.Text.Length > 0;
                }
            }
        }

        /// <summary>
        /// Only the file tab depends on this text, so edits while the directory tab is shown leave
        /// the buttons alone.
        /// </summary>
        private void OutputFile_TextChanged(object sender, EventArgs e)
        {
            if (IsFileOutputSelected()) {
                if (OutputFile.Text.Length > 0) {
                    RunCommand.Enabled = true;
                    ScheduleCommand.Enabled = true;
                } else {
                    RunCommand.Enabled = false;
                    ScheduleCommand.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only matters when the directory tab is shown with an explicit directory chosen.
        /// </summary>
        private void OutputDirectory_TextChanged(object sender, EventArgs e)
        {
            if (IsDirOutputSelected() && !SameDirAsSourceFiles.Checked) {
                if (OutputDirectory.Text.Length > 0) {
                    RunCommand.Enabled = true;
                    ScheduleCommand.Enabled = true;
                } else {
                    RunCommand.Enabled = false;
                    ScheduleCommand.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Schedules the task instead of running it: validates, saves the task file through Save
        /// As, asks for task name and account, then creates and configures a scheduler work item.
        /// </summary>
        private void ScheduleCommand_Click(object sender, EventArgs e)
        {
            NWTask nwt = ExtractNWTask();
            if (OutputInInput(nwt)) {
                return;
            }

            KeyValuePair<DialogResult, String> taskfile = SaveTextFileAs();
            // Only Cancel stops here; the returned path is used as the task's input file.
            if (DialogResult.Cancel == taskfile.Key) {
                return;
            }

            String def_user = FTUtil.Combine(new String[] { SystemInformation.UserDomainName, SystemInformation.UserName });
            PasswordForm pf = new PasswordForm();
            pf.LoadNames(m_names);
            String def_name = "";
            String tn;

            // Tries successive numbers, incrementing each time, until FTUtil.TaskNameExists
            // reports the title free; e.g. starting at 3 with 3 and 4 taken, it proposes 5 and
            // leaves the counter at 6.
            for (int i = 0; i < 10000; ++i) {            // prevent infinite loop
                def_name = String.Format(m_names["scheduled_task_title"], m_last_scheduled_task_num.ToString());
                ++m_last_scheduled_task_num;
                if (!FTUtil.TaskNameExists(def_name)) {
                    break;
                }
            }

            pf.FillForm(def_name, def_user, "");
            if (pf.ShowDialog() == DialogResult.Cancel) {
                return;
            }

            // The runner reads the saved task file, not the in-memory nwt.
            nwt.m_input_source_file = taskfile.Value;
            String[] nwt_args = nwt.GenerateCommandLineArgs(true);

            Guid CLSID_CTask = new Guid(0x148BD520, 0xA2AB, 0x11CE, 0xB1, 0x1F, 0x00, 0xAA, 0x00, 0x53, 0x05, 0x03);
            Guid IID_ITask = new Guid(0x148BD524, 0xA2AB, 0x11CE, 0xB1, 0x1F, 0x00, 0xAA, 0x00, 0x53, 0x05, 0x03);

            Object task = Activator.CreateInstance(Type.GetTypeFromCLSID(CLSID_CTask));
            ITaskScheduler ts = CreateTaskScheduler();
            Object ptask;

            tn = pf.GetTaskname();
            // The work item gets the name from the password form, which may differ from the
            // proposed default.
            ts.NewWorkItem(tn, ref CLSID_CTask, ref IID_ITask, out ptask);

            ITask t = ptask as ITask;
            t.SetParameters(String.Join(" ", nwt_args));
            // The runner is named relative to the working directory set next, the application
            // folder.
            t.SetApplicationName(m_names["scheduled_task_runner"]);
            t.SetWorkingDirectory(FTUtil.AppPath());

            t.SetCreator(m_names["scheduled_task_creator"]);
            t.SetAccountInformation(pf.GetUser(), pf.GetPassword());
            // Opens the work item's property dialog owned by this window, so the user can review
            // it before it is kept.
            t.EditWorkItem(this.Handle, 0);
        }

        /// <summary>
        /// Restores the form from user settings, ignoring a stored drive or folder that is no
        /// longer reachable.
        /// </summary>
        public void LoadState()
        {
            try {
                LogFile.Text = Settings.Default.LogFile;
                LogEvents.Checked = Settings.Default.LogEvents;
                OutputDirectory.Text = Settings.Default.OutputDirectory;
                OutputFile.Text = Settings.Default.OutputFile;
                OverwriteLog.Checked = Settings.Default.OverwriteLog;
                SameDirAsSourceFiles.Checked = Settings.Default.SameDirAsSourceFiles;
                // Restores the radio pair explicitly so exactly one option is checked.
                OutputToDirectoryOption.Checked = !SameDirAsSourceFiles.Checked;
                ViewFileOnOutput.Checked = Settings.Default.ViewOutput;
                OverwriteOutput.Checked = Settings.Default.OverwriteOutput;
                IncrementOutput.Checked = !OverwriteOutput.Checked;
                m_last_scheduled_task_num = Settings.Default.TasksScheduled;
                if (Settings.Default.Drive.Length>0) {
                    try {
                        driveListBox1.Drive = Settings.Default.Drive;
                    } catch (IOException) { }
                }
                if (Settings.Default.Folder.Length > 0) {
                    try {
                        dirListBox1.Path = Settings.Default.Folder;
                    } catch (IOException) { }
                }
                if (Settings.Default.FileSpec.Length > 0) {
                    String s = Settings.Default.FileSpec;
                    // A saved spec not produced by FillFileSpecCombo is added as a plain entry; it
                    // has no m_file_spec_desc mapping, so it is used verbatim.
                    if (!this.FileSpecCombo.Items.Contains(s)) {
                        this.FileSpecCombo.Items.Add(s);
                    }
                    this.FileSpecCombo.Text = s;
                }
                // Selects the tab by its saved Name.
                tabControl1.SelectTab(Settings.Default.TabSelected);
                // Called directly so Run and Schedule match the restored values even when the
                // restored tab was already selected.
                this.tabControl1_Selected(this, new TabControlEventArgs(this.tabControl1.SelectedTab, this.tabControl1.TabIndex, TabControlAction.Selecting));
                // The saved size is applied only to a resizable window and only when it is at
                // least the current size, which never goes below MinimumSize.
                if ((FormBorderStyle == FormBorderStyle.Sizable || FormBorderStyle == FormBorderStyle.SizableToolWindow) &&
                    Settings.Default.Width >= this.Width && Settings.Default.Height >= this.Height) {
                    this.Width = Settings.Default.Width;
                    this.Height = Settings.Default.Height;
                }

                VersionComboBox.Text = Settings.Default.OutputFileVersion;
            } finally {
                // Runs even if restoring failed part way, so the file list always shows the folder
                // list's current path.
                fileListBox1.Path = dirListBox1.Path;
            }
        }

        /// <summary>
        /// Mirror of LoadState, saved on every close, whether from Exit, Cancel or the window
        /// frame.
        /// </summary>
        public void SaveState()
        {
            Settings.Default.LogEvents = LogEvents.Checked;
            Settings.Default.LogFile = LogFile.Text;
            Settings.Default.OutputDirectory = OutputDirectory.Text;
            Settings.Default.OutputFile = OutputFile.Text;
            Settings.Default.OverwriteLog = OverwriteLog.Checked;
            Settings.Default.SameDirAsSourceFiles = SameDirAsSourceFiles.Checked;
            Settings.Default.TasksScheduled = this.m_last_scheduled_task_num;
            Settings.Default.OverwriteOutput = OverwriteOutput.Checked;
            Settings.Default.ViewOutput = ViewFileOnOutput.Checked;
            Settings.Default.Drive = driveListBox1.Drive;
            Settings.Default.Folder = dirListBox1.Path;
            Settings.Default.FileSpec = FileSpecCombo.Text;
            Settings.Default.TabSelected = tabControl1.SelectedTab.Name;
            Settings.Default.Width = this.Width;
            Settings.Default.Height = this.Height;
            Settings.Default.OutputFileVersion = this.VersionComboBox.Text;

            Settings.Default.Save();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveState();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the last saved or opened task file without a dialog.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveTextFile(this.m_last_saved_file);
        }

        /// <summary>
        /// Refreshes the file list only on double-click; a single selection change in the folder
        /// list does not move it.
        /// </summary>
        private void dirListBox1_DoubleClick(object sender, EventArgs e)
        {
            fileListBox1.Path = dirListBox1.Path;
            fileListBox1.Pattern = this.GetCurrentFileSpec();
        }

        /// <summary>
        /// True when any network interface is up, which does not guarantee the help URL can be
        /// reached.
        /// </summary>
        private bool IsOnline()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public void ShowHelp()
        {
            // Opens the URL or file with its associated shell program.
            Process.Start(IsOnline() ? m_help_url : m_help_file);
        }

        private void Help_Click(object sender, EventArgs e)
        {
            this.ShowHelp();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.ShowHelp();
        }

        /// <summary>
        /// Returns true, after showing a message, when expanding the input specs would match the
        /// output path, so RunCommand and ScheduleCommand stop before writing over an input.
        /// </summary>
        private bool OutputInInput(NWTask nwt)
        {
            String output;
            String msg;
            if (IsDirOutputSelected()) {
                // For directory output a probe file named a.nwd in the output directory stands for
                // any output written there.
                output = FTUtil.Combine(new String[] { OutputDirectory.Text, "a.nwd" });
                if (SameDirAsSourceFiles.Checked) {
                    msg = "filetools_do_not_use_nwd_specs_if_output_dir_is_input_dir";
                } else {
                    msg = "filetools_output_is_input_dir";
                }
            } else {
                output = this.OutputFile.Text;
                msg = "filetools_output_is_input_file";
            }
            // The fake file system holds only the output path, so Expand can only yield a match on
            // that exact file; e.g. inputs C:\out\*.nwd with directory C:\out give probe
            // C:\out\a.nwd.
            CDummyFileSystem fs = new CDummyFileSystem();
            fs.m_files.Add(output);
            var task = new CNWTaskInputFiles();
            task.m_file_specs = nwt.m_input_files;
            var ext = new List<String>();
            // Only inputs with the output's extension are expanded.
            ext.Add(Path.GetExtension(output));
            String output_lc = output.ToLower();
            foreach (var input in task.Expand(ext, fs)) {
                // Paths are compared case-insensitively, as the file system does.
                if (input.ToLower() == output_lc) {
                    // The message is formatted with the full input path and its file name.
                    MessageBox.Show(String.Format(m_names[msg], input, Path.GetFileName(input)), m_names["filetools_title"]);
                    return true;
                }
            }
            return false;
        }


        private bool IsFileOutputSelected()
        {
            // Output kind is defined by which tab is showing, not by any separate flag.
            return this.tabControl1.SelectedTab == this.tabPage1;
        }

        private bool IsDirOutputSelected()
        {
            return this.tabControl1.SelectedTab == this.tabPage2;
        }

        public ITaskScheduler CreateTaskScheduler()
        {
            Guid CLSID_CTaskScheduler = new Guid(0x148BD52A, 0xA2AB, 0x11CE, 0xB1, 0x1F, 0x00, 0xAA, 0x00, 0x53, 0x05, 0x03);
            // throwOnError makes an unregistered class throw instead of returning null; the cast
            // yields null if the object lacks ITaskScheduler.
            return Activator.CreateInstance(Type.GetTypeFromCLSID(CLSID_CTaskScheduler, true)) as ITaskScheduler;
        }
    }
}
