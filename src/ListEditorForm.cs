/*
 * Dialog that lets the user remove entries from a list of strings passed in by the caller. The
 * list is bound through a BindingSource, so RemoveCurrent deletes straight from the caller's List
 * object, even if the dialog is later cancelled. IsChanged tells whether any removal happened. The
 * Remove button and the list's context menu item share one handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ListEditorForm
    : Form
{
    /// <summary>
    /// Written only through cl, which keeps it equal to the OK button's Enabled state.
    /// </summary>
    private bool changed;
    private List<string> items;
    private BindingSource bindingSource;
    private IContainer components;
    private Button okButton;
    private Button cancelButton;
    private ListBox listBox;
    private Button removeButton;
    private ToolTip toolTip;
    private ContextMenuStrip contextMenuStrip;
    private ToolStripMenuItem removeMenuItem;
    private ToolStripMenuItem toolStripMenuItem2;

    public ListEditorForm(List<string> paths)
    {
        this.cn();
        items = paths;
        bindingSource = new BindingSource {DataSource = items};
        listBox.DataSource = bindingSource;
        // Starts unchanged, which also disables OK until the first removal; Cancel and Escape
        // still close the dialog.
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
        okButton.Enabled = value;
    }

    private void RemoveClick(object sender, EventArgs e)
    {
        // Current is null when the list is empty, so a click with nothing to remove does nothing
        // and leaves OK disabled.
        if (bindingSource.Current != null)
        {
            // The entry leaves items through the binding, and the list box refreshes from the
            // BindingSource.
            bindingSource.RemoveCurrent();
            cl(true);
        }
    }

    /// <summary>
    /// Builds the controls; it must run before the constructor touches listBox or okButton. The
    /// context menu is created with components, so Dispose frees it.
    /// </summary>
    private void cn()
    {
        this.components = new Container();
        this.listBox = new ListBox();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.removeButton = new Button();
        this.contextMenuStrip = new ContextMenuStrip(this.components);
        this.removeMenuItem = new ToolStripMenuItem();
        this.contextMenuStrip.SuspendLayout();
        this.SuspendLayout();
        this.removeMenuItem.Text = LocalizedStrings.RemoveButton;
        this.removeMenuItem.Click += this.RemoveClick;
        this.contextMenuStrip.Items.Add(this.removeMenuItem);
        // Anchored on all four sides so the list grows with the window, while the buttons stay
        // pinned to the bottom corners.
        this.listBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.listBox.ContextMenuStrip = this.contextMenuStrip;
        this.listBox.HorizontalScrollbar = true;
        this.listBox.Location = new Point(12, 12);
        this.listBox.Size = new Size(460, 300);
        this.removeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.removeButton.Location = new Point(12, 322);
        this.removeButton.Size = new Size(75, 25);
        this.removeButton.Text = LocalizedStrings.RemoveButton;
        this.removeButton.Click += this.RemoveClick;
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(316, 322);
        this.okButton.Size = new Size(75, 25);
        this.okButton.Text = LocalizedStrings.OkButton;
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(397, 322);
        this.cancelButton.Size = new Size(75, 25);
        this.cancelButton.Text = LocalizedStrings.CancelButton;
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(484, 359);
        this.Controls.Add(this.listBox);
        this.Controls.Add(this.removeButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = LocalizedStrings.IgnoreListTitle;
        this.contextMenuStrip.ResumeLayout(false);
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
}
