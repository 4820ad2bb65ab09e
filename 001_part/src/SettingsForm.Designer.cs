partial class SettingsForm {
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.label1 = new PlainLabel();
        this.serverComboBox = new PlainComboBox();
        this.label2 = new PlainLabel();
        this.userTextBox = new StyledTextBox();
        this.label3 = new PlainLabel();
        this.label4 = new PlainLabel();
        this.passwordTextBox = new StyledTextBox();
        this.connectionComboBox = new PlainComboBox();
        this.label5 = new PlainLabel();
        this.button1 = new DateButton();
        this.button2 = new DateButton();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 15);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(41, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Server:";
        // 
        // serverComboBox
        // 
        this.serverComboBox.FormattingEnabled = true;
        this.serverComboBox.Location = new System.Drawing.Point(110, 12);
        this.serverComboBox.Name = "serverComboBox";
        this.serverComboBox.Size = new System.Drawing.Size(230, 21);
        this.serverComboBox.TabIndex = 1;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(12, 45);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(64, 13);
        this.label4.TabIndex = 2;
        this.label4.Text = "Connection:";
        // 
        // connectionComboBox
        // 
        this.connectionComboBox.FormattingEnabled = true;
        this.connectionComboBox.Location = new System.Drawing.Point(110, 42);
        this.connectionComboBox.Name = "connectionComboBox";
        this.connectionComboBox.Size = new System.Drawing.Size(230, 21);
        this.connectionComboBox.TabIndex = 3;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 76);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(32, 13);
        this.label2.TabIndex = 4;
        this.label2.Text = "User:";
        // 
        // userTextBox
        // 
        this.userTextBox.Location = new System.Drawing.Point(110, 72);
        this.userTextBox.Name = "userTextBox";
        this.userTextBox.Size = new System.Drawing.Size(230, 23);
        this.userTextBox.TabIndex = 5;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(12, 107);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(56, 13);
        this.label3.TabIndex = 6;
        this.label3.Text = "Password:";
        // 
        // passwordTextBox
        // 
        this.passwordTextBox.Location = new System.Drawing.Point(110, 103);
        this.passwordTextBox.Name = "passwordTextBox";
        this.passwordTextBox.Size = new System.Drawing.Size(230, 23);
        this.passwordTextBox.TabIndex = 7;
        this.passwordTextBox.UseSystemPasswordChar = true;
        // 
        // label5
        // 
        this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label5.Location = new System.Drawing.Point(12, 140);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(328, 2);
        this.label5.TabIndex = 8;
        // 
        // button1
        // 
        this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.button1.Location = new System.Drawing.Point(114, 155);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(110, 23);
        this.button1.TabIndex = 9;
        this.button1.Text = "OK";
        this.button1.UseVisualStyleBackColor = true;
        // 
        // button2
        // 
        this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button2.Location = new System.Drawing.Point(230, 155);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(110, 23);
        this.button2.TabIndex = 10;
        this.button2.Text = "Cancel";
        this.button2.UseVisualStyleBackColor = true;
        // 
        // SettingsForm
        // 
        this.AcceptButton = this.button1;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button2;
        this.ClientSize = new System.Drawing.Size(352, 190);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.passwordTextBox);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.userTextBox);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.connectionComboBox);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.serverComboBox);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SettingsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Settings";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
