using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ListEditorForm
    : Form
{
    private bool changed;
    private List<string> items;
    private BindingSource bindingSource;
    private IContainer components;
    private Button button1;
    private Button button2;
    private ListBox listBox;
    private Button button3;
    private ToolTip toolTip;
    private ContextMenuStrip contextMenuStrip;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;

    /// <summary>
    /// The list is bound directly, so edits in the form change the caller's list instance. Passing
    /// false starts the form with no pending change.
    /// </summary>
    public ListEditorForm(List<string> paths)
    {
        this.cn();
        items = paths;
        bindingSource = new BindingSource {DataSource = items};
        listBox.DataSource = bindingSource;
        cl(false);
    }

    public bool IsChanged()
    {
        return changed;
    }

    /// <summary>
    /// OK is enabled only once something changed.
    /// </summary>
    private void cl(bool value)
    {
        changed = value;
        button1.Enabled = value;
    }

    private void RemoveClick(object sender, EventArgs e)
    {
        if (bindingSource.Current != null)
        {
            bindingSource.RemoveCurrent();
            cl(true);
        }
    }

    private void cn()
    {
        this.components = new Container();
        this.listBox = new ListBox();
        this.button1 = new Button();
        this.button2 = new Button();
        this.button3 = new Button();
        this.contextMenuStrip = new ContextMenuStrip(this.components);
        this.toolStripMenuItem1 = new ToolStripMenuItem();
        this.contextMenuStrip.SuspendLayout();
        this.SuspendLayout();
        this.toolStripMenuItem1.Text = LocalizedStrings.RemoveButton;
        this.toolStripMenuItem1.Click += this.RemoveClick;
        this.contextMenuStrip.Items.Add(this.toolStripMenuItem1);
        this.listBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.listBox.ContextMenuStrip = this.contextMenuStrip;
        this.listBox.HorizontalScrollbar = true;
        this.listBox.Location = new Point(12, 12);
        this.listBox.Size = new Size(460, 300);
        this.button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.button3.Location = new Point(12, 322);
        this.button3.Size = new Size(75, 25);
        this.button3.Text = LocalizedStrings.RemoveButton;
        this.button3.Click += this.RemoveClick;
        this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.button1.DialogResult = DialogResult.OK;
        this.button1.Location = new Point(316, 322);
        this.button1.Size = new Size(75, 25);
        this.button1.Text = LocalizedStrings.OkButton;
        this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.button2.DialogResult = DialogResult.Cancel;
        this.button2.Location = new Point(397, 322);
        this.button2.Size = new Size(75, 25);
        this.button2.Text = LocalizedStrings.CancelButton;
        this.AcceptButton = this.button1;
        this.CancelButton = this.button2;
        this.ClientSize = new Size(484, 359);
        this.Controls.Add(this.listBox);
        this.Controls.Add(this.button3);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.button2);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = LocalizedStrings.IgnoreListTitle;
        this.contextMenuStrip.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Releases designer-created components.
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
