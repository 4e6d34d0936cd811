using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class LoginBrowserForm
    : Form
{
    private string result;
    private readonly string login;
    private readonly string password;
    /// <summary>
    /// Fires every 500 ms once started; counter tracks how many ticks have passed.
    /// </summary>
    private Timer timer = new Timer{Interval = 500};
    private int counter;
    private IContainer components;
    private WebBrowser webBrowser;
    private StatusStrip statusStrip;
    private ToolStripProgressBar progressBar;
    private ToolStripStatusLabel statusLabel;
    private Label label;


    /// <summary>
    /// The designer setup must run first, because the event hookups below need webBrowser to exist.
    /// </summary>
    public LoginBrowserForm(string login, string password)
    {
        this.ls();
        timer.Tick += this.bg;
        webBrowser.DocumentTitleChanged += this.bh;
        webBrowser.StatusTextChanged += this.bi;
        this.login = login;
        this.password = password;
    }

    /// <summary>
    /// Releases the browser and other designer-created components.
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
