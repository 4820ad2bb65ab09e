/*
 * Edits four fields of Settings.Default through two-way data bindings made in the constructor.
 * Each binding is created with formatting enabled and writes back when the control is validated.
 */
using System.ComponentModel;
using System.Windows.Forms;
using eZTOols.Properties;

public sealed partial class SettingsForm : BaseForm {
    private IContainer components;
    private PlainLabel label1;
    private PlainComboBox serverComboBox;
    private PlainLabel label2;
    private StyledTextBox userTextBox;
    private PlainLabel label3;
    private PlainLabel label4;
    private StyledTextBox passwordTextBox;
    private PlainComboBox connectionComboBox;
    private PlainLabel label5;
    private DateButton button1;
    private DateButton button2;

    public SettingsForm() {
        InitializeComponent();
        // The property names must match Settings members exactly; "conection" is bound as spelled.
        serverComboBox.DataBindings.Add("Text", Settings.Default, "server", true, DataSourceUpdateMode.OnValidation);
        // Here the bound control property comes from StringResolver rather than a literal.
        connectionComboBox.DataBindings.Add(StringResolver.GetString(428566066), Settings.Default, "conection", true, DataSourceUpdateMode.OnValidation);
        userTextBox.DataBindings.Add("Text", Settings.Default, "user", true, DataSourceUpdateMode.OnValidation);
        passwordTextBox.DataBindings.Add("Text", Settings.Default, "pass", true, DataSourceUpdateMode.OnValidation);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
