/*
 * Shows a summary of the connection settings from AppSettings, this machine's host and user names,
 * and the assembly identity. The constructor builds the controls and then fills them once through
 * LoadDetails; nothing refreshes them while the form stays open.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed partial class DetailsForm : BaseForm {
    private string detailValue;
    private IContainer components;
    private DateButton firstButton;
    private DateButton secondButton;
    private PlainLabel label1;
    private DateButton thirdButton;
    private PlainLabel label2;
    private StyledTextBox detailTextBox;
    private PlainLabel label3;
    private PlainLabel label4;
    private PlainLabel label5;
    private PlainLabel label6;
    private GroupBox firstGroupBox;
    private PlainLabel label7;
    private PlainLabel label8;
    private PlainLabel label9;
    private PlainLabel label10;
    private PlainLabel label11;
    private PlainLabel label12;
    private GroupBox secondGroupBox;
    private PlainLabel label13;
    private PlainLabel label14;
    private PlainLabel label15;
    private PlainLabel label16;
    private PlainLabel label17;
    private PlainLabel label18;

    public DetailsForm() {
        InitializeComponent();
        // The labels and text box must exist before they are filled, so this call has to stay
        // after InitializeComponent.
        LoadDetails();
    }

    /// <summary>
    /// Fills the value labels with the stored connection settings and this machine's names, and the
    /// text box with this library's name and version. A database is shown only once a node has been
    /// selected.
    /// </summary>
    private void LoadDetails() {
        label1.Text = AppSettings.GetTitleText();
        label2.Text = AppSettings.GetConnectionLabel();
        label8.Text = AppSettings.GetServerName();
        // An authentication value of 0 shows "Windows"; any other value, such as 1, shows "SQL
        // Server".
        label10.Text = AppSettings.GetServerAuthentication() == 0 ? "Windows" : "SQL Server";
        label12.Text = AppSettings.GetServerUserName();
        label14.Text = Dns.GetHostName();
        label16.Text = Environment.UserName;
        label18.Text = AppSettings.GetSelectedNode() == null ? string.Empty : AppSettings.GetSelectedNodeText();
        // AssemblyName.ToString gives the full display name (simple name, Version, Culture,
        // PublicKeyToken), not only the short name.
        detailValue = typeof(DetailsForm).Assembly.GetName().ToString();
        detailTextBox.Text = detailValue;
    }

    protected override void Dispose(bool disposing) {
        // Only this form's own container is released here; BaseForm disposes its separate
        // components field in base.Dispose.
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
