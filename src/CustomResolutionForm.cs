using System;
using System.ComponentModel;
using System.Drawing;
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
    /// The inputs are the days, hours, minutes and seconds of the span.
    /// </summary>
    public CustomResolutionForm(TimeSpan interval)
    {
        this.InitializeComponent();
        numericUpDown1.Value = interval.Days;
        numericUpDown2.Value = interval.Hours;
        numericUpDown3.Value = interval.Minutes;
        numericUpDown4.Value = interval.Seconds;
    }

    public TimeSpan GetInterval()
    {
        return new TimeSpan((int)numericUpDown1.Value, (int)numericUpDown2.Value, (int)numericUpDown3.Value,
                            (int)numericUpDown4.Value);
    }

    private void InitializeComponent()
    {
        this.label1 = new Label();
        this.numericUpDown1 = new NumericUpDown();
        this.label2 = new Label();
        this.numericUpDown2 = new NumericUpDown();
        this.label3 = new Label();
        this.numericUpDown3 = new NumericUpDown();
        this.label4 = new Label();
        this.numericUpDown4 = new NumericUpDown();
        this.button1 = new Button();
        this.button2 = new Button();
        this.SuspendLayout();
        this.AddInput(this.label1, LocalizedStrings.DaysLabel, this.numericUpDown1, 3650, 12);
        this.AddInput(this.label2, LocalizedStrings.HoursLabel, this.numericUpDown2, 23, 42);
        this.AddInput(this.label3, LocalizedStrings.MinutesLabel, this.numericUpDown3, 59, 72);
        this.AddInput(this.label4, LocalizedStrings.SecondsLabel, this.numericUpDown4, 59, 102);
        this.button1.DialogResult = DialogResult.OK;
        this.button1.Location = new Point(72, 138);
        this.button1.Size = new Size(75, 25);
        this.button1.Text = LocalizedStrings.OkButton;
        this.button2.DialogResult = DialogResult.Cancel;
        this.button2.Location = new Point(157, 138);
        this.button2.Size = new Size(75, 25);
        this.button2.Text = LocalizedStrings.CancelButton;
        this.Controls.Add(this.button1);
        this.Controls.Add(this.button2);
        this.AcceptButton = this.button1;
        this.CancelButton = this.button2;
        this.ClientSize = new Size(244, 175);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = LocalizedStrings.CustomIntervalTitle;
        this.ResumeLayout(false);
    }

    private void AddInput(Label label, string text, NumericUpDown input, int maximum, int top)
    {
        label.Location = new Point(12, top + 2);
        label.Size = new Size(80, 20);
        label.Text = text;
        input.Location = new Point(100, top);
        input.Size = new Size(132, 24);
        input.Maximum = maximum;
        this.Controls.Add(label);
        this.Controls.Add(input);
    }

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
