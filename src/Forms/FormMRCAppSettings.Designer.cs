namespace MarsRoverCenterLibrary.Forms
{
    partial class FormMRCAppSettings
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
        this.button_Save = new System.Windows.Forms.Button();
        this.button_cancel = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.checkBox1 = new System.Windows.Forms.CheckBox();
        this.textBox_proxy_adresse = new System.Windows.Forms.TextBox();
        this.textBox_proxy_port = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.textBox_proxy_user = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.textBox_proxy_password = new System.Windows.Forms.TextBox();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // button_Save
        // 
        this.button_Save.Location = new System.Drawing.Point( 454, 455 );
        this.button_Save.Name = "button_Save";
        this.button_Save.Size = new System.Drawing.Size( 102, 23 );
        this.button_Save.TabIndex = 1;
        this.button_Save.Text = "Save";
        this.button_Save.UseVisualStyleBackColor = true;
        this.button_Save.Click += new System.EventHandler( this.button_Save_Click );
        // 
        // button_cancel
        // 
        this.button_cancel.Location = new System.Drawing.Point( 345, 455 );
        this.button_cancel.Name = "button_cancel";
        this.button_cancel.Size = new System.Drawing.Size( 103, 23 );
        this.button_cancel.TabIndex = 2;
        this.button_cancel.Text = "Cancel";
        this.button_cancel.UseVisualStyleBackColor = true;
        this.button_cancel.Click += new System.EventHandler( this.button_cancel_Click );
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point( 12, 15 );
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size( 93, 13 );
        this.label1.TabIndex = 3;
        this.label1.Text = "Web Raw Image :";
        // 
        // checkBox1
        // 
        this.checkBox1.AutoSize = true;
        this.checkBox1.Checked = global::MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy;
        this.checkBox1.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", global::MarsRoverCenterLibrary.Properties.Settings.Default, "UseProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.checkBox1.Location = new System.Drawing.Point( 15, 62 );
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.Size = new System.Drawing.Size( 74, 17 );
        this.checkBox1.TabIndex = 4;
        this.checkBox1.Text = "Use Proxy";
        this.checkBox1.UseVisualStyleBackColor = true;
        // 
        // textBox_proxy_adresse
        // 
        this.textBox_proxy_adresse.DataBindings.Add( new System.Windows.Forms.Binding( "Text", global::MarsRoverCenterLibrary.Properties.Settings.Default, "ProxyAdress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_adresse.DataBindings.Add( new System.Windows.Forms.Binding( "Enabled", global::MarsRoverCenterLibrary.Properties.Settings.Default, "UseProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_adresse.Enabled = global::MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy;
        this.textBox_proxy_adresse.Location = new System.Drawing.Point( 139, 91 );
        this.textBox_proxy_adresse.Name = "textBox_proxy_adresse";
        this.textBox_proxy_adresse.Size = new System.Drawing.Size( 417, 20 );
        this.textBox_proxy_adresse.TabIndex = 5;
        this.textBox_proxy_adresse.Text = global::MarsRoverCenterLibrary.Properties.Settings.Default.ProxyAdress;
        // 
        // textBox_proxy_port
        // 
        this.textBox_proxy_port.DataBindings.Add( new System.Windows.Forms.Binding( "Text", global::MarsRoverCenterLibrary.Properties.Settings.Default, "ProxyPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_port.DataBindings.Add( new System.Windows.Forms.Binding( "Enabled", global::MarsRoverCenterLibrary.Properties.Settings.Default, "UseProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_port.Enabled = global::MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy;
        this.textBox_proxy_port.Location = new System.Drawing.Point( 139, 118 );
        this.textBox_proxy_port.Name = "textBox_proxy_port";
        this.textBox_proxy_port.Size = new System.Drawing.Size( 417, 20 );
        this.textBox_proxy_port.TabIndex = 6;
        this.textBox_proxy_port.Text = global::MarsRoverCenterLibrary.Properties.Settings.Default.ProxyPort.ToString();
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point( 13, 91 );
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size( 80, 13 );
        this.label2.TabIndex = 7;
        this.label2.Text = "Proxy Adresse :";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point( 13, 118 );
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size( 61, 13 );
        this.label3.TabIndex = 8;
        this.label3.Text = "Proxy Port :";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point( 13, 167 );
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size( 64, 13 );
        this.label5.TabIndex = 11;
        this.label5.Text = "Proxy User :";
        // 
        // textBox_proxy_user
        // 
        this.textBox_proxy_user.DataBindings.Add( new System.Windows.Forms.Binding( "Text", global::MarsRoverCenterLibrary.Properties.Settings.Default, "ProxyUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_user.DataBindings.Add( new System.Windows.Forms.Binding( "Enabled", global::MarsRoverCenterLibrary.Properties.Settings.Default, "UseProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_user.Enabled = global::MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy;
        this.textBox_proxy_user.Location = new System.Drawing.Point( 139, 164 );
        this.textBox_proxy_user.Name = "textBox_proxy_user";
        this.textBox_proxy_user.Size = new System.Drawing.Size( 417, 20 );
        this.textBox_proxy_user.TabIndex = 9;
        this.textBox_proxy_user.Text = global::MarsRoverCenterLibrary.Properties.Settings.Default.ProxyUser;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point( 13, 194 );
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size( 82, 13 );
        this.label4.TabIndex = 13;
        this.label4.Text = "Proxy Password";
        // 
        // textBox_proxy_password
        // 
        this.textBox_proxy_password.DataBindings.Add( new System.Windows.Forms.Binding( "Text", global::MarsRoverCenterLibrary.Properties.Settings.Default, "ProxyPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_password.DataBindings.Add( new System.Windows.Forms.Binding( "Enabled", global::MarsRoverCenterLibrary.Properties.Settings.Default, "UseProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox_proxy_password.Enabled = global::MarsRoverCenterLibrary.Properties.Settings.Default.UseProxy;
        this.textBox_proxy_password.Location = new System.Drawing.Point( 139, 191 );
        this.textBox_proxy_password.Name = "textBox_proxy_password";
        this.textBox_proxy_password.PasswordChar = '*';
        this.textBox_proxy_password.Size = new System.Drawing.Size( 417, 20 );
        this.textBox_proxy_password.TabIndex = 12;
        this.textBox_proxy_password.Text = global::MarsRoverCenterLibrary.Properties.Settings.Default.ProxyPassword;
        // 
        // textBox1
        // 
        this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.textBox1.DataBindings.Add( new System.Windows.Forms.Binding( "Text", global::MarsRoverCenterLibrary.Properties.Settings.Default, "RawImageRoot", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
        this.textBox1.Location = new System.Drawing.Point( 139, 12 );
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size( 417, 20 );
        this.textBox1.TabIndex = 0;
        this.textBox1.Text = global::MarsRoverCenterLibrary.Properties.Settings.Default.RawImageRoot;
        // 
        // FormMRCAppSettings
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size( 568, 490 );
        this.Controls.Add( this.label4 );
        this.Controls.Add( this.textBox_proxy_password );
        this.Controls.Add( this.label5 );
        this.Controls.Add( this.textBox_proxy_user );
        this.Controls.Add( this.label3 );
        this.Controls.Add( this.label2 );
        this.Controls.Add( this.textBox_proxy_port );
        this.Controls.Add( this.textBox_proxy_adresse );
        this.Controls.Add( this.checkBox1 );
        this.Controls.Add( this.label1 );
        this.Controls.Add( this.button_cancel );
        this.Controls.Add( this.button_Save );
        this.Controls.Add( this.textBox1 );
        this.Name = "FormMRCAppSettings";
        this.Text = "Mars Rover Center Settings";
        this.ResumeLayout( false );
        this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox_proxy_adresse;
        private System.Windows.Forms.TextBox textBox_proxy_port;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_proxy_user;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_proxy_password;
    }
}
