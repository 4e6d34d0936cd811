using System.Collections.Generic;
using System.ComponentModel;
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
