partial class DetailsForm {
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.firstButton = new DateButton();
        this.secondButton = new DateButton();
        this.label1 = new PlainLabel();
        this.thirdButton = new DateButton();
        this.label2 = new PlainLabel();
        this.detailTextBox = new StyledTextBox();
        this.label3 = new PlainLabel();
        this.label4 = new PlainLabel();
        this.label5 = new PlainLabel();
        this.label6 = new PlainLabel();
        this.firstGroupBox = new System.Windows.Forms.GroupBox();
        this.label7 = new PlainLabel();
        this.label8 = new PlainLabel();
        this.label9 = new PlainLabel();
        this.label10 = new PlainLabel();
        this.label11 = new PlainLabel();
        this.label12 = new PlainLabel();
        this.secondGroupBox = new System.Windows.Forms.GroupBox();
        this.label13 = new PlainLabel();
        this.label14 = new PlainLabel();
        this.label15 = new PlainLabel();
        this.label16 = new PlainLabel();
        this.label17 = new PlainLabel();
        this.label18 = new PlainLabel();
        this.firstGroupBox.SuspendLayout();
        this.secondGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.White;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.label1.ForeColor = System.Drawing.Color.Blue;
        this.label1.Location = new System.Drawing.Point(32, 22);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(0, 13);
        this.label1.TabIndex = 1;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.White;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label2.ForeColor = System.Drawing.Color.Blue;
        this.label2.Location = new System.Drawing.Point(64, 39);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(0, 13);
        this.label2.TabIndex = 2;
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.White;
        this.label3.Dock = System.Windows.Forms.DockStyle.Top;
        this.label3.Location = new System.Drawing.Point(0, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(435, 81);
        this.label3.TabIndex = 0;
        // 
        // label4
        // 
        this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label4.Location = new System.Drawing.Point(0, 81);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(436, 2);
        this.label4.TabIndex = 3;
        // 
        // firstGroupBox
        // 
        this.firstGroupBox.Controls.Add(this.label12);
        this.firstGroupBox.Controls.Add(this.label11);
        this.firstGroupBox.Controls.Add(this.label10);
        this.firstGroupBox.Controls.Add(this.label9);
        this.firstGroupBox.Controls.Add(this.label8);
        this.firstGroupBox.Controls.Add(this.label7);
        this.firstGroupBox.Location = new System.Drawing.Point(12, 92);
        this.firstGroupBox.Name = "firstGroupBox";
        this.firstGroupBox.Size = new System.Drawing.Size(411, 88);
        this.firstGroupBox.TabIndex = 4;
        this.firstGroupBox.TabStop = false;
        this.firstGroupBox.Text = "Server";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(12, 20);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(80, 13);
        this.label7.TabIndex = 0;
        this.label7.Text = "Name:";
        // 
        // label8
        // 
        this.label8.AutoEllipsis = true;
        this.label8.Location = new System.Drawing.Point(120, 20);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(280, 13);
        this.label8.TabIndex = 1;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(12, 42);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(80, 13);
        this.label9.TabIndex = 2;
        this.label9.Text = "Authentication:";
        // 
        // label10
        // 
        this.label10.AutoEllipsis = true;
        this.label10.Location = new System.Drawing.Point(120, 42);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(280, 13);
        this.label10.TabIndex = 3;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(12, 64);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(80, 13);
        this.label11.TabIndex = 4;
        this.label11.Text = "User:";
        // 
        // label12
        // 
        this.label12.AutoEllipsis = true;
        this.label12.Location = new System.Drawing.Point(120, 64);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(280, 13);
        this.label12.TabIndex = 5;
        // 
        // secondGroupBox
        // 
        this.secondGroupBox.Controls.Add(this.label18);
        this.secondGroupBox.Controls.Add(this.label17);
        this.secondGroupBox.Controls.Add(this.label16);
        this.secondGroupBox.Controls.Add(this.label15);
        this.secondGroupBox.Controls.Add(this.label14);
        this.secondGroupBox.Controls.Add(this.label13);
        this.secondGroupBox.Location = new System.Drawing.Point(12, 186);
        this.secondGroupBox.Name = "secondGroupBox";
        this.secondGroupBox.Size = new System.Drawing.Size(411, 88);
        this.secondGroupBox.TabIndex = 5;
        this.secondGroupBox.TabStop = false;
        this.secondGroupBox.Text = "Workstation";
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(12, 20);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(80, 13);
        this.label13.TabIndex = 0;
        this.label13.Text = "Computer:";
        // 
        // label14
        // 
        this.label14.AutoEllipsis = true;
        this.label14.Location = new System.Drawing.Point(120, 20);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(280, 13);
        this.label14.TabIndex = 1;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(12, 42);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(80, 13);
        this.label15.TabIndex = 2;
        this.label15.Text = "Windows user:";
        // 
        // label16
        // 
        this.label16.AutoEllipsis = true;
        this.label16.Location = new System.Drawing.Point(120, 42);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(280, 13);
        this.label16.TabIndex = 3;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(12, 64);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(80, 13);
        this.label17.TabIndex = 4;
        this.label17.Text = "Database:";
        // 
        // label18
        // 
        this.label18.AutoEllipsis = true;
        this.label18.Location = new System.Drawing.Point(120, 64);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(280, 13);
        this.label18.TabIndex = 5;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(12, 283);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(42, 13);
        this.label5.TabIndex = 6;
        this.label5.Text = "Details:";
        // 
        // detailTextBox
        // 
        this.detailTextBox.Location = new System.Drawing.Point(15, 299);
        this.detailTextBox.Name = "detailTextBox";
        this.detailTextBox.ReadOnly = true;
        this.detailTextBox.Size = new System.Drawing.Size(408, 23);
        this.detailTextBox.TabIndex = 7;
        // 
        // label6
        // 
        this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label6.Location = new System.Drawing.Point(12, 336);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(411, 2);
        this.label6.TabIndex = 8;
        // 
        // firstButton
        // 
        this.firstButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.firstButton.Location = new System.Drawing.Point(81, 352);
        this.firstButton.Name = "firstButton";
        this.firstButton.Size = new System.Drawing.Size(110, 23);
        this.firstButton.TabIndex = 9;
        this.firstButton.Text = "OK";
        this.firstButton.UseVisualStyleBackColor = true;
        // 
        // secondButton
        // 
        this.secondButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.secondButton.Location = new System.Drawing.Point(197, 352);
        this.secondButton.Name = "secondButton";
        this.secondButton.Size = new System.Drawing.Size(110, 23);
        this.secondButton.TabIndex = 10;
        this.secondButton.Text = "Cancel";
        this.secondButton.UseVisualStyleBackColor = true;
        // 
        // thirdButton
        // 
        this.thirdButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
        this.thirdButton.Location = new System.Drawing.Point(313, 352);
        this.thirdButton.Name = "thirdButton";
        this.thirdButton.Size = new System.Drawing.Size(110, 23);
        this.thirdButton.TabIndex = 11;
        this.thirdButton.Text = "Retry";
        this.thirdButton.UseVisualStyleBackColor = true;
        // 
        // DetailsForm
        // 
        this.AcceptButton = this.firstButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.secondButton;
        this.ClientSize = new System.Drawing.Size(435, 387);
        this.Controls.Add(this.thirdButton);
        this.Controls.Add(this.secondButton);
        this.Controls.Add(this.firstButton);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.detailTextBox);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.secondGroupBox);
        this.Controls.Add(this.firstGroupBox);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label4);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DetailsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Details";
        this.firstGroupBox.ResumeLayout(false);
        this.firstGroupBox.PerformLayout();
        this.secondGroupBox.ResumeLayout(false);
        this.secondGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
