using System.Windows.Forms;

namespace FileToolsGUI
{
    partial class PasswordForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( PasswordForm ) );
            this.Taskname = new System.Windows.Forms.TextBox();
            this.Cancel = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.lblTaskName = new System.Windows.Forms.Label();
            this.grpName = new System.Windows.Forms.GroupBox();
            this.grpSecurity = new System.Windows.Forms.GroupBox();
            this.Password = new System.Windows.Forms.TextBox();
            this.User = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblRunAs = new System.Windows.Forms.Label();
            this.grpName.SuspendLayout();
            this.grpSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // Taskname
            // 
            this.Taskname.Location = new System.Drawing.Point( 10, 37 );
            this.Taskname.Name = "Taskname";
            this.Taskname.Size = new System.Drawing.Size( 241, 20 );
            this.Taskname.TabIndex = 1;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point( 203, 191 );
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size( 75, 23 );
            this.Cancel.TabIndex = 3;
            this.Cancel.Text = "&Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point( 122, 191 );
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size( 75, 23 );
            this.OK.TabIndex = 2;
            this.OK.Text = "&OK";
            this.OK.UseVisualStyleBackColor = true;
            // 
            // lblTaskName
            // 
            this.lblTaskName.AutoSize = true;
            this.lblTaskName.Location = new System.Drawing.Point( 7, 21 );
            this.lblTaskName.Name = "lblTaskName";
            this.lblTaskName.Size = new System.Drawing.Size( 63, 13 );
            this.lblTaskName.TabIndex = 0;
            this.lblTaskName.Text = "&Task name:";
            // 
            // grpName
            // 
            this.grpName.Controls.Add( this.lblTaskName );
            this.grpName.Controls.Add( this.Taskname );
            this.grpName.Location = new System.Drawing.Point( 12, 12 );
            this.grpName.Name = "grpName";
            this.grpName.Size = new System.Drawing.Size( 267, 72 );
            this.grpName.TabIndex = 0;
            this.grpName.TabStop = false;
            this.grpName.Text = "Name";
            // 
            // grpSecurity
            // 
            this.grpSecurity.Controls.Add( this.Password );
            this.grpSecurity.Controls.Add( this.User );
            this.grpSecurity.Controls.Add( this.lblPassword );
            this.grpSecurity.Controls.Add( this.lblUser );
            this.grpSecurity.Controls.Add( this.lblRunAs );
            this.grpSecurity.Location = new System.Drawing.Point( 12, 90 );
            this.grpSecurity.Name = "grpSecurity";
            this.grpSecurity.Size = new System.Drawing.Size( 266, 95 );
            this.grpSecurity.TabIndex = 1;
            this.grpSecurity.TabStop = false;
            this.grpSecurity.Text = "Security";
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point( 89, 60 );
            this.Password.Name = "Password";
            this.Password.PasswordChar = '*';
            this.Password.Size = new System.Drawing.Size( 162, 20 );
            this.Password.TabIndex = 4;
            // 
            // User
            // 
            this.User.Location = new System.Drawing.Point( 89, 38 );
            this.User.Name = "User";
            this.User.Size = new System.Drawing.Size( 162, 20 );
            this.User.TabIndex = 2;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point( 11, 63 );
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size( 56, 13 );
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "&Password:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point( 11, 41 );
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size( 32, 13 );
            this.lblUser.TabIndex = 1;
            this.lblUser.Text = "&User:";
            // 
            // lblRunAs
            // 
            this.lblRunAs.AutoSize = true;
            this.lblRunAs.Location = new System.Drawing.Point( 11, 18 );
            this.lblRunAs.Name = "lblRunAs";
            this.lblRunAs.Size = new System.Drawing.Size( 129, 13 );
            this.lblRunAs.TabIndex = 0;
            this.lblRunAs.Text = "Run as the following user:";
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size( 292, 223 );
            this.Controls.Add( this.grpSecurity );
            this.Controls.Add( this.grpName );
            this.Controls.Add( this.OK );
            this.Controls.Add( this.Cancel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Schedule";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(PasswordForm_FormClosing);
            this.grpName.ResumeLayout( false );
            this.grpName.PerformLayout();
            this.grpSecurity.ResumeLayout( false );
            this.grpSecurity.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private TextBox Taskname;
        private Button Cancel;
        private Button OK;
        private Label lblTaskName;
        private GroupBox grpName;
        private GroupBox grpSecurity;
        private TextBox Password;
        private TextBox User;
        private Label lblPassword;
        private Label lblUser;
        private Label lblRunAs;
        private string m_invalid_entry_caption = "";
        private string m_task_name_already_exists = "";
    }
}
