/*
 * A TextBox whose font is replaced with Microsoft Sans Serif 10 point after component setup.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class StyledTextBox : TextBox {
    private Container components;

    public StyledTextBox() {
        this.InitializeComponent();
        base.Font = new Font("Microsoft Sans Serif", 10f);
    }
}
