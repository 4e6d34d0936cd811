/*
 * Modal dialog that edits a TimeSpan with four spinners. The caller shows it and, after OK, reads
 * GetInterval, which rebuilds the span from the spinner values. The buttons carry DialogResult
 * values, so OK and Cancel close the dialog without handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class CustomResolutionForm
    : Form
{
    private IContainer components;
    private NumericUpDown daysInput;
    private Label daysLabel;
    private Label hoursLabel;
    private NumericUpDown hoursInput;
    private Label minutesLabel;
    private NumericUpDown minutesInput;
    private Label secondsLabel;
    private NumericUpDown secondsInput;
    private Button okButton;
    private Button cancelButton;

    /// <summary>
    /// The inputs are the days, hours, minutes and seconds of the span.
    /// </summary>
    public CustomResolutionForm(TimeSpan interval)
    {
        this.InitializeComponent();
        // A span of more than 3650 days, or a negative one, is outside the spinners' range, and
        // this assignment then throws ArgumentOutOfRangeException.
        daysInput.Value = interval.Days;
        hoursInput.Value = interval.Hours;
        minutesInput.Value = interval.Minutes;
        secondsInput.Value = interval.Seconds;
    }

    public TimeSpan GetInterval()
    {
        // Milliseconds of the span given to the constructor are dropped: 1 day 2:03:04.5 comes
        // back as 1.02:03:04.
        return new TimeSpan((int)daysInput.Value, (int)hoursInput.Value, (int)minutesInput.Value,
                            (int)secondsInput.Value);
    }

    private void InitializeComponent()
    {
        this.daysLabel = new Label();
        this.daysInput = new NumericUpDown();
        this.hoursLabel = new Label();
        this.hoursInput = new NumericUpDown();
        this.minutesLabel = new Label();
        this.minutesInput = new NumericUpDown();
        this.secondsLabel = new Label();
        this.secondsInput = new NumericUpDown();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.SuspendLayout();
        this.AddInput(this.daysLabel, LocalizedStrings.DaysLabel, this.daysInput, 3650, 12);
        this.AddInput(this.hoursLabel, LocalizedStrings.HoursLabel, this.hoursInput, 23, 42);
        this.AddInput(this.minutesLabel, LocalizedStrings.MinutesLabel, this.minutesInput, 59, 72);
        this.AddInput(this.secondsLabel, LocalizedStrings.SecondsLabel, this.secondsInput, 59, 102);
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(72, 138);
        this.okButton.Size = new Size(75, 25);
        this.okButton.Text = LocalizedStrings.OkButton;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(157, 138);
        this.cancelButton.Size = new Size(75, 25);
        this.cancelButton.Text = LocalizedStrings.CancelButton;
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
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

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
