/*
 * Sign-in dialog that hosts a WebBrowser: the caller calls Navigate with the sign-in address and
 * then shows the form. Once the form loads, a 500 ms timer animates the progress bar until the
 * page has fully loaded. It then writes the stored login and password into the page's Email and
 * Passwd fields. The dialog closes with OK when the page title reports success, and GetResult then
 * returns the token taken from that title.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class LoginBrowserForm
    : Form
{
    private string result;
    private readonly string login;
    private readonly string password;
    /// <summary>
    /// Added to components in ls, so disposing the form also disposes the timer.
    /// </summary>
    private Timer timer = new Timer{Interval = 500};
    private int counter;
    private IContainer components;
    private WebBrowser webBrowser;
    private StatusStrip statusStrip;
    private ToolStripProgressBar progressBar;
    private ToolStripStatusLabel statusLabel;
    private Label label;


    public LoginBrowserForm(string login, string password)
    {
        // ls must run first: it creates webBrowser, which the handlers below attach to.
        this.ls();
        timer.Tick += this.bg;
        webBrowser.DocumentTitleChanged += this.bh;
        webBrowser.StatusTextChanged += this.bi;
        this.login = login;
        this.password = password;
    }

    /// <summary>
    /// The token that the sign-in page gave, once the form closed with OK.
    /// </summary>
    public string GetResult()
    {
        return result;
    }

    public void Navigate(string address)
    {
        webBrowser.Navigate(address);
    }

    private void StartFilling(object sender, EventArgs e)
    {
        // Started on Load rather than in the constructor, so polling begins only once the form is
        // shown.
        timer.Start();
    }

    /// <summary>
    /// Counts on the progress bar until the page has loaded, then fills its login fields once.
    /// </summary>
    private void bg(object sender, EventArgs e)
    {
        counter++;
        // Wraps the bar through 0..Maximum: with Maximum 20, tick 21 gives 0 and tick 25 gives 4.
        progressBar.Value = counter % (progressBar.Maximum + 1);
        if (webBrowser.ReadyState != WebBrowserReadyState.Complete || webBrowser.Document == null)
        {
            return;
        }
        // Nothing restarts the timer, so later page loads in the same dialog are not filled.
        timer.Stop();
        progressBar.Value = progressBar.Maximum;
        HtmlElement email = webBrowser.Document.GetElementById("Email");
        HtmlElement passwd = webBrowser.Document.GetElementById("Passwd");
        // An empty login or password leaves whatever the page already shows in that field.
        if (email != null && !string.IsNullOrEmpty(login))
        {
            email.SetAttribute("value", login);
        }
        if (passwd != null && !string.IsNullOrEmpty(password))
        {
            passwd.SetAttribute("value", password);
        }
    }

    /// <summary>
    /// A finished sign-in titles its page "Success code=" and the token.
    /// </summary>
    private void bh(object sender, EventArgs e)
    {
        const string marker = "code=";
        // DocumentTitle can be null before a page has loaded; treating it as empty makes both
        // checks below fail.
        string title = webBrowser.DocumentTitle ?? string.Empty;
        int start = title.IndexOf(marker, StringComparison.Ordinal);
        if (title.StartsWith("Success", StringComparison.Ordinal) && start >= 0)
        {
            // Everything after the first marker is the token: a title "Success code=abc" yields
            // "abc".
            result = title.Substring(start + marker.Length);
            // Setting DialogResult on a modal form closes it, so ShowDialog returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }

    private void bi(object sender, EventArgs e)
    {
        statusLabel.Text = webBrowser.StatusText;
    }

    private void ls()
    {
        this.components = new Container();
        this.label = new Label();
        this.webBrowser = new WebBrowser();
        this.statusStrip = new StatusStrip();
        this.progressBar = new ToolStripProgressBar();
        this.statusLabel = new ToolStripStatusLabel();
        this.statusStrip.SuspendLayout();
        this.SuspendLayout();
        this.label.Dock = DockStyle.Top;
        this.label.Height = 30;
        this.label.Text = LocalizedStrings.SignInHint;
        this.webBrowser.Dock = DockStyle.Fill;
        this.webBrowser.ScriptErrorsSuppressed = true;
        // With Maximum 20, the bar wraps in bg every 21 ticks.
        this.progressBar.Maximum = 20;
        this.statusStrip.Items.AddRange(new ToolStripItem[] {this.progressBar, this.statusLabel});
        this.ClientSize = new System.Drawing.Size(640, 520);
        this.Controls.Add(this.webBrowser);
        this.Controls.Add(this.label);
        this.Controls.Add(this.statusStrip);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = LocalizedStrings.SignInTitle;
        this.Load += this.StartFilling;
        this.components.Add(this.timer);
        this.statusStrip.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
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
