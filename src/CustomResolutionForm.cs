using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Four numeric inputs with matching labels plus two buttons; all of them are created by the
/// designer container.
/// </summary>
public sealed class CustomResolutionForm
    : Form
{
    private IContainer components;
    private NumericUpDown numericUpDown1;
    private Label label1;
    private Label label2;
    private NumericUpDown numericUpDown2;
    private Label label3;
    private NumericUpDown numericUpDown3;
    private Label label4;
    private NumericUpDown numericUpDown4;
    private Button button1;
    private Button button2;

    /// <summary>
    /// Disposing the container releases every control it holds.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
