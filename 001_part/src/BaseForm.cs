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

    /// <summary>
    /// Releases this form's own component container before the base Form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
