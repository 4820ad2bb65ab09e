using System.ComponentModel;
using System.Windows.Forms;

public partial class BaseForm : Form {
    /// <summary>
    /// Accepted state for dialogs derived from this form; FileSelectionForm sets it only after its
    /// checks pass.
    /// </summary>
    private bool accepted;
    private IContainer components;

    public BaseForm() {
        InitializeComponent();
    }

    public void SetAccepted(bool value) {
        accepted = value;
    }

    /// <summary>
    /// The accepted state under its short name; ImportForm sets it from its worker thread when the
    /// job is done and polls it from its timer.
    /// </summary>
    public bool ah() {
        return accepted;
    }

    public void ah(bool value) {
        SetAccepted(value);
    }

    /// <summary>
    /// Releases this form's own component container before the base Form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
