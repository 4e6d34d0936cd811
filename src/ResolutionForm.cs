/*
 * Dialog that picks a minimal screen size: either the primary monitor's size, through the check
 * box, or one entry from a fixed list of common resolutions. The caller creates it with the
 * current size, shows it, and then reads GetMinimalWidth and GetMinimalHeight, which return the
 * current choice however the dialog was closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ResolutionForm
    : Form
{
    private IContainer components;
    private CheckBox checkBox;
    private ComboBox comboBox;

    /// <summary>
    /// Listed in the order CompareTo gives, width first and then height; the constructor's lookup
    /// only needs equality.
    /// </summary>
    private static readonly List<Resolution> resolutions = new List<Resolution>{
            new Resolution(800, 600),
            new Resolution(1024, 768),
            new Resolution(1280, 800),
            new Resolution(1280, 1024),
            new Resolution(1600, 1280),
            new Resolution(1920, 1080),
            new Resolution(1920, 1200),
            new Resolution(2048, 1152),
            new Resolution(2560, 1440),
            new Resolution(2560, 1600)
        };

    /// <summary>
    /// The check box stands for the screen's own resolution; it starts checked when the given
    /// resolution is the screen's or is not one of the list.
    /// </summary>
    public ResolutionForm(int width, int height)
    {
        this.InitializeComponent();
        comboBox.Items.AddRange(resolutions.ToArray());
        var current = new Resolution(width, height);
        // FindIndex gives -1 when the size is not in the list, for example 1366x768.
        int index = resolutions.FindIndex(resolution => resolution.CompareTo(current) == 0);
        // An unlisted size selects the first entry, so SelectedItem is never null when the check
        // box is cleared later.
        comboBox.SelectedIndex = Math.Max(index, 0);
        // Setting Checked to true raises CheckedChanged, which disables the combo box. When it
        // stays false, no event fires and the combo box stays enabled, which matches the unchecked
        // state.
        checkBox.Checked = index < 0 || current.CompareTo(new Resolution(SystemInformation.PrimaryMonitorSize)) == 0;
    }

    public int GetMinimalWidth()
    {
        return this.GetResolution().jy();
    }

    public int GetMinimalHeight()
    {
        return this.GetResolution().jz();
    }

    private Resolution GetResolution()
    {
        // Reads the monitor size at call time, not the size it had when the dialog opened.
        return checkBox.Checked ? new Resolution(SystemInformation.PrimaryMonitorSize) : (Resolution)comboBox.SelectedItem;
    }

    private void ScreenResolutionChanged(object sender, EventArgs e)
    {
        comboBox.Enabled = !checkBox.Checked;
    }

    private void InitializeComponent()
    {
        this.checkBox = new CheckBox();
        this.comboBox = new ComboBox();
        this.SuspendLayout();
        this.checkBox.Location = new Point(12, 12);
        this.checkBox.Size = new Size(260, 24);
        this.checkBox.Text = LocalizedStrings.ScreenResolutionCheckBox;
        this.checkBox.CheckedChanged += this.ScreenResolutionChanged;
        this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox.Location = new Point(12, 42);
        this.comboBox.Size = new Size(260, 24);
        this.ClientSize = new Size(284, 80);
        this.Controls.Add(this.checkBox);
        this.Controls.Add(this.comboBox);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = LocalizedStrings.ResolutionTitle;
        this.ResumeLayout(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private sealed partial class Resolution
        : IComparable<Resolution>
    {
        private readonly int width;
        private readonly int height;

        public Resolution(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public Resolution(Size size)
        {
            width = size.Width;
            height = size.Height;
        }

        public int jy()
        {
            return width;
        }

        public int jz()
        {
            return height;
        }

        public override string ToString()
        {
            return string.Format(StringLookup.it(-204540756), width, height);
        }

        /// <summary>
        /// Height decides only on equal widths: 1280x800 sorts before 1280x1024, which sorts before
        /// 1600x1280.
        /// </summary>
        public int CompareTo(Resolution other)
        {
            int compareWidth = jy().CompareTo(other.jy());
            if (compareWidth != 0)
            {
                return compareWidth;
            }
            return jz().CompareTo(other.jz());
        }
    }
}
