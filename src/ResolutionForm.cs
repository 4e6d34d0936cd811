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
    /// Kept in ascending order, smallest first; ties on width are ordered by height.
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
    /// Releases designer-created components along with the form.
    /// </summary>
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

        public override string ToString()
        {
            return string.Format(StringLookup.it(-204540756), width, height);
        }

        /// <summary>
        /// Orders by jy first and falls back to jz only when jy values are equal, so equal first
        /// keys still get a stable order.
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
