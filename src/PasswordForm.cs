/*
 * Dialog that collects a task name, a user and a password, with its captions and both error
 * messages taken from the string table passed to LoadNames. Callers prefill it with FillForm, show
 * it, and read the three values back through the getters once it closes. A close with the OK
 * result is vetoed while the task name contains a forbidden character or names a task FTUtil
 * reports as existing, so an OK result means both checks passed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Pelvotor.FileToolsUtils;

namespace FileToolsGUI
{
    public partial class PasswordForm : Form
    {
        public PasswordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the dictionary indexer for all eleven keys, so a table missing any of them throws
        /// KeyNotFoundException partway through. Until this runs, both error messages are empty
        /// strings.
        /// </summary>
        public void LoadNames( Dictionary<string, string> names )
        {
            this.Text = names[ "filetools_schedule" ];
            grpName.Text = names[ "filetools_schedule_name" ];
            lblTaskName.Text = names[ "filetools_schedule_task_name" ];
            grpSecurity.Text = names[ "filetools_schedule_security" ];
            lblRunAs.Text = names[ "filetools_schedule_user" ];
            lblUser.Text = names[ "filetools_schedule_username" ];
            lblPassword.Text = names[ "filetools_schedule_password" ];
            OK.Text = names[ "filetools_schedule_ok" ];
            Cancel.Text = names[ "filetools_schedule_cancel" ];
            m_invalid_entry_caption = names[ "filetools_schedule_invalid_name" ];
            m_task_name_already_exists = names[ "filetools_schedule_task_name_already_exists" ];
        }

        public void FillForm( string task, string username, string pwd )
        {
            Taskname.Text = task;
            User.Text = username;
            Password.Text = pwd;
        }

        public string GetTaskname()
        {
            return Taskname.Text;
        }

        public string GetUser()
        {
            return User.Text;
        }

        public string GetPassword()
        {
            return Password.Text;
        }

        private void PasswordForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Only an OK close is validated; Cancel or the close box leaves without checks.
            if ( DialogResult != DialogResult.OK )
            {
                return;
            }

            char[] invalid_chars = new char[] { '.', '\\', '/', ':', '*', '?', '"', '<', '>', '|' };
            // A name such as "a.b" is rejected: focus and selection go back to the box, and
            // e.Cancel keeps the dialog open.
            if ( Taskname.Text.IndexOfAny( invalid_chars ) != -1 )
            {
                Taskname.Focus();
                Taskname.SelectAll();
                MessageBox.Show( m_invalid_entry_caption, this.Text );
                e.Cancel = true;
                return;
            }

            if ( FTUtil.TaskNameExists( Taskname.Text ) )
            {
                Taskname.Focus();
                Taskname.SelectAll();
                MessageBox.Show( m_task_name_already_exists, this.Text );
                e.Cancel = true;
                return;
            }
        }
    }
}
