/*
 * Dialog that collects a source DBF path, an output FDB path and an internal name. Choosing a
 * source fills all three boxes. The output can then be overridden through its own browse button.
 * OK validates the boxes, copies them into the selected fields, sets the accepted flag and closes.
 * Cancel only closes, so the flag and fields keep their earlier values. The Get accessors are
 * meant to be read after the dialog closes, together with the accepted flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed class FileSelectionForm : BaseForm {
    /// <summary>
    /// Null until OK succeeds, like the other two selected fields.
    /// </summary>
    private string selectedSource;
    private string selectedOutput;
    private string selectedName;
    private IContainer components;
    private StyledTextBox nameTextBox;
    private PlainLabel nameLabel;
    private PlainLabel sourceLabel;
    private StyledTextBox sourceTextBox;
    private PlainLabel separatorLabel;
    private DateButton okButton;
    private DateButton cancelButton;
    private DateButton browseSourceButton;
    private PlainLabel outputLabel;
    private StyledTextBox outputTextBox;
    private DateButton browseOutputButton;
    private PlainLabel titleLabel;
    private PlainLabel subtitleLabel;
    private PlainLabel headerLabel;
    private PlainLabel headerSeparatorLabel;

    public FileSelectionForm() {
        InitializeComponent();
    }

    public string GetSelectedSource() {
        return selectedSource;
    }

    public void SetSelectedSource(string value) {
        selectedSource = value;
    }

    public string GetSelectedOutput() {
        return selectedOutput;
    }

    public void SetSelectedOutput(string value) {
        selectedOutput = value;
    }

    public string GetSelectedName() {
        return selectedName;
    }

    public void SetSelectedName(string value) {
        selectedName = value;
    }

    private void BrowseSourceButton_Click(object sender, EventArgs e) {
        var dialog = new OpenFileDialog();
        {
            var withBlock = dialog;
            withBlock.InitialDirectory = string.Empty;
            withBlock.Filter = "Archivos DBF|*.DBF;*.dbf|Todos los archivos|*.*";
            withBlock.CheckFileExists = true;
            // The dialog result is ignored; a cancelled dialog leaves FileName empty, so the check
            // below skips every change.
            withBlock.ShowDialog();
            if (!string.IsNullOrEmpty(withBlock.FileName)) {
                sourceTextBox.Text = withBlock.FileName;
                // The output path is derived from the source: same folder, base name upper-cased,
                // plus a resolved suffix. For example, C:\data\ventas.dbf gives C:\data\VENTAS
                // followed by that suffix.
                outputTextBox.Text = Path.GetDirectoryName(sourceTextBox.Text) + "\\" + Path.GetFileNameWithoutExtension(sourceTextBox.Text).ToUpper() +
                                     StringResolver.GetString(428556526);
                nameTextBox.Text = Path.GetFileNameWithoutExtension(sourceTextBox.Text);
            }
        }
    }

    private void BrowseOutputButton_Click(object sender, EventArgs e) {
        var dialog = new OpenFileDialog();
        {
            var withBlock = dialog;
            withBlock.InitialDirectory = string.Empty;
            // Only the output box changes here; the source and name boxes keep what they had.
            withBlock.Filter = "Archivos FDB|*.FDB;*.fdb|Todos los archivos|*.*";
            withBlock.CheckFileExists = true;
            withBlock.ShowDialog();
            if (!string.IsNullOrEmpty(withBlock.FileName))
                outputTextBox.Text = withBlock.FileName;
        }
    }

    private void OkButton_Click(object sender, EventArgs e) {
        // Trim is used only for this check; the name stored at OK keeps any surrounding spaces.
        if (string.IsNullOrEmpty(nameTextBox.Text.Trim())) {
            MessageBox.Show("Escriba el Nombre interno que se le asignará al archivo procesado.\nPara las llamadas de datos posteriores",
                AppSettings.GetConnectionLabel(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        if (string.IsNullOrEmpty(sourceTextBox.Text) || string.IsNullOrEmpty(outputTextBox.Text)) {
            MessageBox.Show("Debe indicar la unidad física de los archivos DBF y DB a procesar.", AppSettings.GetConnectionLabel(),
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // Both files must already exist. A derived output path that points to no file is rejected
        // here.
        if (!File.Exists(sourceTextBox.Text) || !File.Exists(outputTextBox.Text)) {
            MessageBox.Show("Existe inconsistencias entre la ubicación física " + "\nde los archivos DBF y DB ", AppSettings.GetConnectionLabel(),
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        // All values are set before Close, so they are ready when ShowDialog returns to the
        // caller.
        SetAccepted(true);
        SetSelectedSource(sourceTextBox.Text);
        SetSelectedOutput(outputTextBox.Text);
        SetSelectedName(nameTextBox.Text);
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e) {
        // Leaves accepted and the selected values untouched, so a caller sees whatever they held
        // before.
        Close();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        nameTextBox = new StyledTextBox();
        nameLabel = new PlainLabel();
        sourceLabel = new PlainLabel();
        sourceTextBox = new StyledTextBox();
        separatorLabel = new PlainLabel();
        okButton = new DateButton();
        cancelButton = new DateButton();
        browseSourceButton = new DateButton();
        outputLabel = new PlainLabel();
        outputTextBox = new StyledTextBox();
        browseOutputButton = new DateButton();
        titleLabel = new PlainLabel();
        subtitleLabel = new PlainLabel();
        headerLabel = new PlainLabel();
        headerSeparatorLabel = new PlainLabel();
        SuspendLayout();

        nameTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        nameTextBox.CharacterCasing = CharacterCasing.Upper;
        nameTextBox.Font = new Font("Microsoft Sans Serif", 10f);
        nameTextBox.Location = new Point(15, 111);
        nameTextBox.Name = StringResolver.GetString(428556761);
        nameTextBox.Size = new Size(408, 23);
        nameTextBox.TabIndex = 5;

        nameLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        nameLabel.AutoSize = true;
        nameLabel.Location = new Point(12, 95);
        nameLabel.Name = StringResolver.GetString(428556777);
        nameLabel.Size = new Size(89, 13);
        nameLabel.TabIndex = 4;
        nameLabel.Text = StringResolver.GetString(428556793);

        sourceLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        sourceLabel.AutoSize = true;
        sourceLabel.Location = new Point(12, 152);
        sourceLabel.Name = StringResolver.GetString(428556816);
        sourceLabel.Size = new Size(60, 13);
        sourceLabel.TabIndex = 6;
        sourceLabel.Text = StringResolver.GetString(428564859);

        sourceTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        sourceTextBox.Font = new Font("Microsoft Sans Serif", 10f);
        sourceTextBox.Location = new Point(15, 168);
        sourceTextBox.Name = StringResolver.GetString(428556835);
        sourceTextBox.Size = new Size(408, 23);
        sourceTextBox.TabIndex = 8;

        separatorLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        separatorLabel.BorderStyle = BorderStyle.Fixed3D;
        separatorLabel.Location = new Point(12, 264);
        separatorLabel.Name = StringResolver.GetString(428565895);
        separatorLabel.Size = new Size(411, 2);
        separatorLabel.TabIndex = 12;

        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        okButton.Location = new Point(197, 281);
        okButton.Name = StringResolver.GetString(428565931);
        okButton.Size = new Size(110, 23);
        okButton.TabIndex = 13;
        okButton.Text = StringResolver.GetString(428564921);
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += OkButton_Click;

        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cancelButton.Location = new Point(313, 281);
        cancelButton.Name = StringResolver.GetString(428565964);
        cancelButton.Size = new Size(110, 23);
        cancelButton.TabIndex = 14;
        cancelButton.Text = StringResolver.GetString(428565980);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += CancelButton_Click;

        browseSourceButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        browseSourceButton.Location = new Point(393, 145);
        browseSourceButton.Name = StringResolver.GetString(428556850);
        browseSourceButton.Size = new Size(30, 23);
        browseSourceButton.TabIndex = 7;
        browseSourceButton.Text = StringResolver.GetString(428564829);
        browseSourceButton.UseVisualStyleBackColor = true;
        browseSourceButton.Click += BrowseSourceButton_Click;

        outputLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        outputLabel.AutoSize = true;
        outputLabel.Location = new Point(12, 209);
        outputLabel.Name = StringResolver.GetString(428556869);
        outputLabel.Size = new Size(59, 13);
        outputLabel.TabIndex = 9;
        outputLabel.Text = StringResolver.GetString(428556884);

        outputTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        outputTextBox.Font = new Font("Microsoft Sans Serif", 10f);
        outputTextBox.Location = new Point(15, 225);
        outputTextBox.Name = StringResolver.GetString(428556915);
        outputTextBox.Size = new Size(408, 23);
        outputTextBox.TabIndex = 11;

        browseOutputButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        browseOutputButton.Location = new Point(393, 202);
        browseOutputButton.Name = StringResolver.GetString(428556930);
        browseOutputButton.Size = new Size(30, 23);
        browseOutputButton.TabIndex = 10;
        browseOutputButton.Text = StringResolver.GetString(428564829);
        browseOutputButton.UseVisualStyleBackColor = true;
        browseOutputButton.Click += BrowseOutputButton_Click;

        titleLabel.AutoSize = true;
        titleLabel.BackColor = Color.White;
        titleLabel.Font = new Font(StringResolver.GetString(428565022), 8.25f, FontStyle.Bold);
        titleLabel.ForeColor = Color.Blue;
        titleLabel.Location = new Point(32, 22);
        titleLabel.Name = StringResolver.GetString(428565037);
        titleLabel.Size = new Size(142, 13);
        titleLabel.TabIndex = 1;
        titleLabel.Text = StringResolver.GetString(428556949);

        subtitleLabel.AutoSize = true;
        subtitleLabel.BackColor = Color.White;
        subtitleLabel.Font = new Font(StringResolver.GetString(428564682), 8.25f);
        subtitleLabel.ForeColor = Color.Blue;
        subtitleLabel.Location = new Point(64, 39);
        subtitleLabel.Name = StringResolver.GetString(428564678);
        subtitleLabel.Size = new Size(235, 14);
        subtitleLabel.TabIndex = 2;
        subtitleLabel.Text = StringResolver.GetString(428564694);

        headerLabel.BackColor = Color.White;
        headerLabel.Dock = DockStyle.Top;
        headerLabel.Font = new Font(StringResolver.GetString(428564682), 8.25f);
        headerLabel.Location = new Point(0, 0);
        headerLabel.Name = StringResolver.GetString(428565002);
        headerLabel.Size = new Size(435, 81);
        headerLabel.TabIndex = 0;

        headerSeparatorLabel.BorderStyle = BorderStyle.Fixed3D;
        headerSeparatorLabel.Font = new Font(StringResolver.GetString(428564682), 8.25f);
        headerSeparatorLabel.Location = new Point(0, 81);
        headerSeparatorLabel.Name = StringResolver.GetString(428564966);
        headerSeparatorLabel.Size = new Size(436, 2);
        headerSeparatorLabel.TabIndex = 3;

        AutoScaleDimensions = new SizeF(6f, 13f);
        ClientSize = new Size(435, 318);
        Controls.Add(titleLabel);
        Controls.Add(subtitleLabel);
        Controls.Add(headerLabel);
        Controls.Add(headerSeparatorLabel);
        Controls.Add(browseOutputButton);
        Controls.Add(browseSourceButton);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        Controls.Add(separatorLabel);
        Controls.Add(outputTextBox);
        Controls.Add(sourceTextBox);
        Controls.Add(outputLabel);
        Controls.Add(nameTextBox);
        Controls.Add(sourceLabel);
        Controls.Add(nameLabel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResolver.GetString(428557018);
        StartPosition = FormStartPosition.CenterParent;
        Text = StringResolver.GetString(428557039);
        ResumeLayout(false);
        PerformLayout();
    }
}
