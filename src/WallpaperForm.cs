/*
 * Settings window of a wallpaper changer. On construction it loads the saved settings into the
 * controls, starts an asynchronous update check, changes the wallpaper at once for the Startup
 * interval, and starts a one-second timer that triggers a change when configuration says one is
 * due. Each change builds a WallpaperSetter from configuration and runs it on backgroundWorker.
 * The completion handler copies the setter's rotation state and current file back into
 * configuration and saves it. Control values reach configuration only through ReadControls, which
 * Apply, OK and Change now call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Serialization;
using WallpapersSettings.LicensingService;
using OnlineServicesClients;

public sealed partial class WallpaperForm
    : Form
{
    /// <summary>
    /// Held in seconds, so 1 day 2 hours is 93600; ShowCustomInterval turns it back into a TimeSpan
    /// for the radio button text.
    /// </summary>
    private double customInterval;
    private int minimalWidth;
    private int minimalHeight;
    private int value3;
    /// <summary>
    /// True only for changes the user started, so failed timed changes show no message.
    /// </summary>
    private bool changeRequested;
    private bool flag2;
    private bool flag3;
    private string sizeFormat;
    private string windowTitle;
    private string nextChangeAtStartupText;
    private string noWallpaperText;
    private string updateAvailableFormat;
    private string updateFailedFormat;
    private string albumsFailedFormat;
    private string folderDescriptionText;
    private string changeFailedText;
    private string customIntervalFormat;
    private string refreshMenuItemText;
    /// <summary>
    /// Kept after a change so that the completion handler can read its indexes and RotateWallpaper
    /// can reuse it; replaced on every ChangeWallpaper.
    /// </summary>
    private WallpaperSetter wallpaperSetter;
    private Configuration configuration = new Configuration();
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, so fq runs in turn with the other handlers and
    /// needs no locking.
    /// </summary>
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
    private LicensingServiceSoapClient licensingClient = new LicensingServiceSoapClient();
    private readonly PicasaWebClient picasaWebClient = new PicasaWebClient(StringLookup.it(-204541827), StringLookup.it(-204541819),
                                                                           StringLookup.it(-204541776), StringLookup.it(-204541743));
    private readonly ToolTip infoToolTip = new ToolTip();

    private IContainer components;
    private FolderBrowserDialog folderBrowserDialog;
    private Button okButton;
    private Button cancelButton;
    private Button applyButton;
    private Button browseButton;
    private TextBox folderTextBox;
    private Label folderLabel;
    private LinkLabel updateLinkLabel;
    private ToolTip toolTip;
    private LinkLabel linkLabel2;
    private BackgroundWorker backgroundWorker;
    private GroupBox picturesGroupBox;
    private Button changeNowButton;
    private Button rotateLeftButton;
    private Button rotateRightButton;
    private CheckBox checkBox1;
    private TabControl tabControl;
    private TabPage localTabPage;
    private TabPage picasaTabPage;
    private GroupBox currentWallpaperGroupBox;
    private Label fileCaptionLabel;
    private Label fileLabel;
    private Label sizeCaptionLabel;
    private Label sizeLabel;
    private Label nextChangeCaptionLabel;
    private Label nextChangeLabel;
    private GroupBox intervalGroupBox;
    private RadioButton dayRadioButton;
    private RadioButton weekRadioButton;
    private RadioButton monthRadioButton;
    private RadioButton startupRadioButton;
    private RadioButton customRadioButton;
    private CheckBox scaleCheckBox;
    private GroupBox minimalResolutionGroupBox;
    private CheckBox minimalResolutionCheckBox;
    private Button resolutionButton;
    private GroupBox picasaOrderGroupBox;
    private RadioButton picasaRandomRadioButton;
    private RadioButton picasaConsecutiveRadioButton;
    private CheckedListBox albumsListBox;
    private ContextMenuStrip contextMenuStrip;
    private ToolStripMenuItem refreshMenuItem;
    private RadioButton randomRadioButton;
    private Button ignoreButton;
    private Button ignoreListButton;
    private Button signInButton;
    private Button button12;
    private Button button13;
    private RadioButton consecutiveRadioButton;
    private Button button14;

    public WallpaperForm()
    {
        this.fr();
        this.fz();
        // Stays empty until UpdaterVersionCompleted finds a newer version, so no link shows
        // otherwise.
        this.updateLinkLabel.Text = null;
        // Without a settings file these empty lists remain in use, and IgnoreButtonClick and
        // ReadControls write into them.
        configuration.IgnoreFilesList = new List<string>();
        configuration.PicasaAlbums = new List<string>();
        this.Text = windowTitle;
        timer.Interval = 1000;
        timer.Tick += this.fq;
        // ft must run before lv, because the Startup check and the timer read the loaded
        // configuration.
        this.ft();
        this.lv();
        refreshMenuItem.Text = refreshMenuItemText;
    }

    /// <summary>
    /// Fills the text fields from LocalizedStrings.
    /// </summary>
    private void fz()
    {
        windowTitle = LocalizedStrings.WindowTitle;
        refreshMenuItemText = LocalizedStrings.RefreshMenuItem;
        sizeFormat = LocalizedStrings.SizeFormat;
        nextChangeAtStartupText = LocalizedStrings.NextChangeAtStartup;
        noWallpaperText = LocalizedStrings.NoWallpaper;
        updateAvailableFormat = LocalizedStrings.UpdateAvailable;
        updateFailedFormat = LocalizedStrings.UpdateFailed;
        albumsFailedFormat = LocalizedStrings.AlbumsFailed;
        folderDescriptionText = LocalizedStrings.FolderDescription;
        changeFailedText = LocalizedStrings.ChangeFailed;
        customIntervalFormat = LocalizedStrings.CustomInterval;
    }

    /// <summary>
    /// Loads the settings file, when there is one, and shows the settings in the controls. The
    /// custom span and the minimal size wait in customInterval, minimalWidth and minimalHeight
    /// until they are applied.
    /// </summary>
    private void ft()
    {
        if (File.Exists(Configuration.SettingsFile))
        {
            configuration = Configuration.Load();
        }
        // The token is set before FillAlbums below, so the album list is fetched with the saved
        // sign-in.
        picasaWebClient.SetToken(configuration.PicasaToken);
        folderTextBox.Text = configuration.PicturesDirectory;
        randomRadioButton.Checked = configuration.WallpaperSelection == ImageOrder.Random;
        consecutiveRadioButton.Checked = configuration.WallpaperSelection == ImageOrder.Consecutive;
        picasaRandomRadioButton.Checked = configuration.PicasaSelection == ImageOrder.Random;
        picasaConsecutiveRadioButton.Checked = configuration.PicasaSelection == ImageOrder.Consecutive;
        // Each radio button's Tag holds its UpdateInterval; the cast needs intervalGroupBox to
        // hold only radio buttons.
        foreach (RadioButton button in intervalGroupBox.Controls)
        {
            button.Checked = (UpdateInterval)button.Tag == configuration.Interval;
        }
        customInterval = configuration.CustomInterval;
        this.ShowCustomInterval();
        scaleCheckBox.Checked = configuration.ScaleWallpaper;
        minimalResolutionCheckBox.Checked = configuration.MinimalResolution;
        minimalWidth = configuration.MinimalWidth;
        minimalHeight = configuration.MinimalHeight;
        // The returned error is dropped here, so at startup an unreachable album service just
        // leaves the list empty.
        this.FillAlbums();
        this.ShowCurrentWallpaper();
    }

    /// <summary>
    /// Starts the update check, the change of a Startup interval and the timer.
    /// </summary>
    private void lv()
    {
        licensingClient.GetWallpaperUpdaterVersionNewCompleted += this.UpdaterVersionCompleted;
        // The UI culture name goes with the request; the reply arrives later in
        // UpdaterVersionCompleted.
        licensingClient.GetWallpaperUpdaterVersionNewAsync(CultureInfo.CurrentUICulture.Name);
        if (configuration.Interval == UpdateInterval.Startup)
        {
            // waitForNetwork is true at startup, so the album path first waits for a connection,
            // up to about 90 seconds.
            this.ChangeWallpaper(true, false);
        }
        timer.Start();
    }

    /// <summary>
    /// The timer's tick: changes the wallpaper once the interval since the last change has run out.
    /// </summary>
    private void fq(object sender, EventArgs e)
    {
        DateTime? next = configuration.GetNextChange();
        // A null next change, which ShowCurrentWallpaper shows as the at-startup text, never fires
        // here. While a change runs, LastChange is not yet updated, so due ticks keep calling
        // ChangeWallpaper, which ignores them.
        if (next.HasValue && DateTime.Now >= next.Value)
        {
            this.ChangeWallpaper(false, false);
        }
    }

    /// <summary>
    /// Takes the controls' values into the settings.
    /// </summary>
    private void ReadControls()
    {
        configuration.PicturesDirectory = folderTextBox.Text;
        configuration.WallpaperSelection = consecutiveRadioButton.Checked ? ImageOrder.Consecutive : ImageOrder.Random;
        configuration.PicasaSelection = picasaConsecutiveRadioButton.Checked ? ImageOrder.Consecutive : ImageOrder.Random;
        // First throws InvalidOperationException if no interval radio button is checked.
        configuration.Interval = (UpdateInterval)intervalGroupBox.Controls.Cast<RadioButton>().First(button => button.Checked).Tag;
        configuration.CustomInterval = customInterval;
        configuration.ScaleWallpaper = scaleCheckBox.Checked;
        configuration.MinimalResolution = minimalResolutionCheckBox.Checked;
        configuration.MinimalWidth = minimalWidth;
        configuration.MinimalHeight = minimalHeight;
        // An album list that could not be read keeps the albums that were chosen before.
        if (albumsListBox.Items.Count > 0)
        {
            // Checked items yield album URLs, the same keys that FillAlbums and WallpaperSetter
            // match against album.Url.
            configuration.PicasaAlbums = albumsListBox.CheckedItems.Cast<AlbumListItem>().Select(item => item.GetUrl()).ToList();
        }
    }

    private WallpaperSetter CreateWallpaperSetter()
    {
        // With no chosen albums the setter gets a null client and a null album list, so
        // ApplyWallpaper goes straight to local files.
        bool picasa = configuration.PicasaAlbums.Count > 0;
        // The minimal size is passed only when its check box is on; SaveWallpaper skips the size
        // check when either value is null.
        return new WallpaperSetter(configuration.WallpaperSelection, configuration.PicturesDirectory, configuration.IgnoreFilesList,
                                   configuration.ScaleWallpaper, configuration.MinimalResolution ? configuration.MinimalWidth : (int?)null,
                                   configuration.MinimalResolution ? configuration.MinimalHeight : (int?)null,
                                   picasa ? picasaWebClient : null, picasa ? configuration.PicasaAlbums : null,
                                   configuration.PicasaSelection);
    }

    /// <summary>
    /// Runs one change in backgroundWorker, unless one is running; changeRequested tells whether
    /// the user asked for it.
    /// </summary>
    private void ChangeWallpaper(bool waitForNetwork, bool requested)
    {
        // A BackgroundWorker cannot run twice at once, so a request made during a change is
        // dropped, not queued.
        if (backgroundWorker.IsBusy)
        {
            return;
        }
        changeRequested = requested;
        // A fresh setter picks up the latest configuration; the saved indexes carry the
        // consecutive position from one setter to the next.
        wallpaperSetter = this.CreateWallpaperSetter();
        wallpaperSetter.SetRotationIndex(configuration.RotationIndex);
        wallpaperSetter.SetAlbumIndex(configuration.AlbumIndex);
        backgroundWorker.RunWorkerAsync(waitForNetwork);
    }

    private void ApplyWallpaperWork(object sender, DoWorkEventArgs e)
    {
        // Runs on a worker thread and touches only wallpaperSetter, never the controls; the boxed
        // argument is waitForNetwork.
        e.Result = wallpaperSetter.ApplyWallpaper((bool)e.Argument);
    }

    private void ApplyWallpaperCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // An exception in the worker shows up as e.Error, and reading e.Result would then rethrow
        // it, so Error is checked first.
        bool applied = e.Error == null && (bool)e.Result;
        configuration.RotationIndex = wallpaperSetter.GetRotationIndex();
        configuration.AlbumIndex = wallpaperSetter.GetAlbumIndex();
        // Set on failures too, so the next timed attempt waits a full interval instead of retrying
        // every second.
        configuration.LastChange = DateTime.Now;
        if (applied)
        {
            // An album photo is recorded by its URL and a local file by its path;
            // IgnoreButtonClick adds this value to the ignore list, which both paths check.
            configuration.CurrentFile = wallpaperSetter.WasPicasaUsed() ? wallpaperSetter.GetCurrentPhoto().Url
                                                                         : wallpaperSetter.GetCurrentFile();
        }
        configuration.Save();
        this.ShowCurrentWallpaper();
        // Timed and startup changes fail silently.
        if (!applied && changeRequested)
        {
            MessageBox.Show(this, changeFailedText, windowTitle);
        }
    }

    private void ShowCurrentWallpaper()
    {
        // OriginalFile is the unscaled copy that SaveWallpaper writes; its presence enables
        // rotation and supplies the size shown.
        bool saved = File.Exists(Configuration.OriginalFile);
        fileLabel.Text = configuration.CurrentFile ?? noWallpaperText;
        sizeLabel.Text = string.Empty;
        if (saved)
        {
            // Disposed at once because Image.FromFile keeps the file locked, and the next change
            // writes it again.
            using (Image image = Image.FromFile(Configuration.OriginalFile))
            {
                sizeLabel.Text = string.Format(sizeFormat, image.Width, image.Height);
            }
        }
        DateTime? next = configuration.GetNextChange();
        nextChangeLabel.Text = next.HasValue ? next.Value.ToString(CultureInfo.CurrentCulture) : nextChangeAtStartupText;
        rotateLeftButton.Enabled = saved;
        rotateRightButton.Enabled = saved;
    }

    private void ShowCustomInterval()
    {
        // TimeSpan formats as d.hh:mm:ss here, so 93600 seconds show as 1.02:00:00.
        customRadioButton.Text = string.Format(customIntervalFormat, TimeSpan.FromSeconds(customInterval));
    }

    /// <summary>
    /// Lists the user's albums, the chosen ones checked; gives back the error when they could not
    /// be read.
    /// </summary>
    private Exception FillAlbums()
    {
        // Cleared first, so a failed read leaves the list empty.
        albumsListBox.Items.Clear();
        try
        {
            foreach (PicasaWebAlbum album in picasaWebClient.RetrieveAlbums())
            {
                // Check marks come from the saved URLs, not from the boxes checked before, so
                // unapplied checks are lost on a refresh.
                albumsListBox.Items.Add(new AlbumListItem(album), configuration.PicasaAlbums.Contains(album.Url));
            }
        }
        catch (Exception exception)
        {
            return exception;
        }
        return null;
    }

    private void OkButtonClick(object sender, EventArgs e)
    {
        // OK means Apply followed by Close.
        this.ApplyButtonClick(sender, e);
        this.Close();
    }

    private void CancelButtonClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void ApplyButtonClick(object sender, EventArgs e)
    {
        this.ReadControls();
        configuration.Save();
        // Refreshes the next-change text, which depends on the interval just read.
        this.ShowCurrentWallpaper();
    }

    private void BrowseButtonClick(object sender, EventArgs e)
    {
        folderBrowserDialog.Description = folderDescriptionText;
        // Opens the picker at the folder currently typed.
        folderBrowserDialog.SelectedPath = folderTextBox.Text;
        if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
        {
            folderTextBox.Text = folderBrowserDialog.SelectedPath;
        }
    }

    private void CustomIntervalClick(object sender, EventArgs e)
    {
        using (var form = new CustomResolutionForm(TimeSpan.FromSeconds(customInterval)))
        {
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // TotalSeconds keeps the whole span: 2 days 3 seconds gives 172803.
                customInterval = form.GetInterval().TotalSeconds;
                this.ShowCustomInterval();
            }
        }
    }

    private void ResolutionButtonClick(object sender, EventArgs e)
    {
        using (var form = new ResolutionForm(minimalWidth, minimalHeight))
        {
            form.ShowDialog(this);
            // The choice is taken however the dialog was closed, and it is stored only when
            // ReadControls next runs.
            minimalWidth = form.GetMinimalWidth();
            minimalHeight = form.GetMinimalHeight();
        }
    }

    /// <summary>
    /// Changes the wallpaper with the settings as the controls show them.
    /// </summary>
    private void ChangeNowButtonClick(object sender, EventArgs e)
    {
        // Configuration changes only in memory here; the completion handler saves it after the
        // change.
        this.ReadControls();
        this.ChangeWallpaper(false, true);
    }

    private void RotateLeftButtonClick(object sender, EventArgs e)
    {
        this.RotateWallpaper(false);
    }

    private void RotateRightButtonClick(object sender, EventArgs e)
    {
        this.RotateWallpaper(true);
    }

    private void RotateWallpaper(bool right)
    {
        // Before any change in this session there is no setter; one built from configuration is
        // enough, since ApplyOriginalImage uses only the scale and minimal-size settings.
        if (wallpaperSetter == null)
        {
            wallpaperSetter = this.CreateWallpaperSetter();
        }
        // Works on OriginalFile, which the rotate buttons need in order to be enabled; the rotated
        // image is saved back, so clicks accumulate.
        wallpaperSetter.ApplyOriginalImage(right);
        this.ShowCurrentWallpaper();
    }

    private void IgnoreButtonClick(object sender, EventArgs e)
    {
        // The shown wallpaper joins the ignore list before the change, so the new setter skips it;
        // the list is saved when the change completes.
        if (configuration.CurrentFile != null)
        {
            configuration.IgnoreFilesList.Add(configuration.CurrentFile);
        }
        this.ChangeWallpaper(false, true);
    }

    /// <summary>
    /// The editor works on a copy, so Cancel leaves the list as it was.
    /// </summary>
    private void IgnoreListButtonClick(object sender, EventArgs e)
    {
        var list = new List<string>(configuration.IgnoreFilesList);
        using (var editor = new ListEditorForm(list))
        {
            // Unlike the other settings, the list is saved at once, and only after a removal and
            // OK.
            if (editor.ShowDialog(this) == DialogResult.OK && editor.IsChanged())
            {
                configuration.IgnoreFilesList = list;
                configuration.Save();
            }
        }
    }

    private void SignInButtonClick(object sender, EventArgs e)
    {
        using (var form = new LoginBrowserForm(configuration.PicasaLogin, configuration.PicasaPassword))
        {
            // Navigates before ShowDialog so the page starts loading as the dialog opens; the form
            // fills in the stored login and password once it loads.
            form.Navigate(picasaWebClient.GetSignInAddress());
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // The token is saved at once and set on the client before the album list is read
                // again with it.
                configuration.PicasaToken = form.GetResult();
                picasaWebClient.SetToken(configuration.PicasaToken);
                configuration.Save();
                // Errors are dropped here; the Refresh menu item is the path that reports them.
                this.FillAlbums();
            }
        }
    }

    private void RefreshMenuItemClick(object sender, EventArgs e)
    {
        Exception error = this.FillAlbums();
        if (error != null)
        {
            MessageBox.Show(this, string.Format(albumsFailedFormat, error.Message), windowTitle);
        }
    }

    /// <summary>
    /// The album under the mouse shows its description.
    /// </summary>
    private void AlbumsMouseMove(object sender, MouseEventArgs e)
    {
        int index = albumsListBox.IndexFromPoint(e.Location);
        // IndexFromPoint returns -1 (ListBox.NoMatches) below the last item, which clears the tip.
        string description = index >= 0 ? ((AlbumListItem)albumsListBox.Items[index]).GetDescription() : null;
        // GetToolTip returns an empty string when no tip is set, hence the comparison against
        // empty for null. Updating only on a change keeps the tip from being reset on every mouse
        // move.
        if (infoToolTip.GetToolTip(albumsListBox) != (description ?? string.Empty))
        {
            infoToolTip.SetToolTip(albumsListBox, description);
        }
    }

    /// <summary>
    /// An error or a refusal leaves the link empty.
    /// </summary>
    private void UpdaterVersionCompleted(object sender, GetWallpaperUpdaterVersionNewCompletedEventArgs e)
    {
        Version version;
        // Only a parseable version strictly newer than this assembly's own fills the link.
        if (e.Error == null && !e.Cancelled && Version.TryParse(e.Result, out version) &&
            version > typeof(WallpaperForm).Assembly.GetName().Version)
        {
            updateLinkLabel.Text = string.Format(updateAvailableFormat, version);
        }
    }

    private void UpdateLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            // Downloads synchronously on the UI thread to a fixed name in the temp folder,
            // overwriting any earlier download, then starts the file.
            string path = Path.Combine(Path.GetTempPath(), "WallpaperUpdater.exe");
            File.WriteAllBytes(path, licensingClient.DownloadWallpaperUpdater());
            Process.Start(path);
        }
        catch (Exception exception)
        {
            // A failure in the download, the write or the start is reported with its message.
            MessageBox.Show(this, string.Format(updateFailedFormat, exception.Message), windowTitle);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private delegate bool BoolResultCallback(bool service);
    private delegate void BoolCallback(bool subscribe);
    private delegate bool BoolFunc();
}
