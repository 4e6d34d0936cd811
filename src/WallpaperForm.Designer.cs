using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class WallpaperForm
{
    /// <summary>
    /// Creates and lays out the window's controls and wires their handlers.
    /// </summary>
    private void fr()
    {
        this.components = new Container();
        this.tabControl = new TabControl();
        this.localTabPage = new TabPage();
        this.picasaTabPage = new TabPage();
        this.picturesGroupBox = new GroupBox();
        this.folderLabel = new Label();
        this.folderTextBox = new TextBox();
        this.browseButton = new Button();
        this.randomRadioButton = new RadioButton();
        this.consecutiveRadioButton = new RadioButton();
        this.intervalGroupBox = new GroupBox();
        this.dayRadioButton = new RadioButton();
        this.weekRadioButton = new RadioButton();
        this.monthRadioButton = new RadioButton();
        this.startupRadioButton = new RadioButton();
        this.customRadioButton = new RadioButton();
        this.scaleCheckBox = new CheckBox();
        this.minimalResolutionGroupBox = new GroupBox();
        this.minimalResolutionCheckBox = new CheckBox();
        this.resolutionButton = new Button();
        this.signInButton = new Button();
        this.albumsListBox = new CheckedListBox();
        this.contextMenuStrip = new ContextMenuStrip(this.components);
        this.refreshMenuItem = new ToolStripMenuItem();
        this.picasaOrderGroupBox = new GroupBox();
        this.picasaRandomRadioButton = new RadioButton();
        this.picasaConsecutiveRadioButton = new RadioButton();
        this.currentWallpaperGroupBox = new GroupBox();
        this.fileCaptionLabel = new Label();
        this.fileLabel = new Label();
        this.sizeCaptionLabel = new Label();
        this.sizeLabel = new Label();
        this.nextChangeCaptionLabel = new Label();
        this.nextChangeLabel = new Label();
        this.changeNowButton = new Button();
        this.rotateLeftButton = new Button();
        this.rotateRightButton = new Button();
        this.ignoreButton = new Button();
        this.ignoreListButton = new Button();
        this.updateLinkLabel = new LinkLabel();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.applyButton = new Button();
        this.folderBrowserDialog = new FolderBrowserDialog();
        this.backgroundWorker = new BackgroundWorker();
        this.components.Add(this.infoToolTip);
        this.infoToolTip.ShowAlways = true;
        this.components.Add(this.timer);
        this.tabControl.SuspendLayout();
        this.picturesGroupBox.SuspendLayout();
        this.currentWallpaperGroupBox.SuspendLayout();
        this.intervalGroupBox.SuspendLayout();
        this.minimalResolutionGroupBox.SuspendLayout();
        this.picasaOrderGroupBox.SuspendLayout();
        this.contextMenuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl: the local pictures and the Picasa albums
        // 
        this.tabControl.Location = new Point(12, 12);
        this.tabControl.Size = new Size(576, 300);
        this.tabControl.TabPages.Add(this.localTabPage);
        this.tabControl.TabPages.Add(this.picasaTabPage);
        this.localTabPage.Text = LocalizedStrings.LocalTab;
        this.localTabPage.Controls.Add(this.picturesGroupBox);
        this.localTabPage.Controls.Add(this.intervalGroupBox);
        this.localTabPage.Controls.Add(this.scaleCheckBox);
        this.localTabPage.Controls.Add(this.minimalResolutionGroupBox);
        this.picasaTabPage.Text = LocalizedStrings.PicasaTab;
        this.picasaTabPage.Controls.Add(this.signInButton);
        this.picasaTabPage.Controls.Add(this.albumsListBox);
        this.picasaTabPage.Controls.Add(this.picasaOrderGroupBox);
        // 
        // picturesGroupBox: the pictures folder and their order
        // 
        this.picturesGroupBox.Location = new Point(6, 6);
        this.picturesGroupBox.Size = new Size(556, 80);
        this.picturesGroupBox.Text = LocalizedStrings.PicturesGroup;
        this.picturesGroupBox.Controls.Add(this.folderLabel);
        this.picturesGroupBox.Controls.Add(this.folderTextBox);
        this.picturesGroupBox.Controls.Add(this.browseButton);
        this.picturesGroupBox.Controls.Add(this.randomRadioButton);
        this.picturesGroupBox.Controls.Add(this.consecutiveRadioButton);
        this.folderLabel.Location = new Point(10, 24);
        this.folderLabel.Size = new Size(60, 20);
        this.folderLabel.Text = LocalizedStrings.FolderLabel;
        this.folderTextBox.Location = new Point(70, 21);
        this.folderTextBox.Size = new Size(380, 23);
        this.browseButton.Location = new Point(460, 20);
        this.browseButton.Size = new Size(85, 25);
        this.browseButton.Text = LocalizedStrings.BrowseButton;
        this.browseButton.Click += this.BrowseButtonClick;
        this.randomRadioButton.Location = new Point(70, 50);
        this.randomRadioButton.Size = new Size(120, 24);
        this.randomRadioButton.Text = LocalizedStrings.RandomOrder;
        this.consecutiveRadioButton.Location = new Point(200, 50);
        this.consecutiveRadioButton.Size = new Size(140, 24);
        this.consecutiveRadioButton.Text = LocalizedStrings.ConsecutiveOrder;
        // 
        // intervalGroupBox: the interval, each radio tagged with its value
        // 
        this.intervalGroupBox.Location = new Point(6, 92);
        this.intervalGroupBox.Size = new Size(250, 170);
        this.intervalGroupBox.Text = LocalizedStrings.IntervalGroup;
        this.AddIntervalButton(this.dayRadioButton, LocalizedStrings.DayInterval, UpdateInterval.Day);
        this.AddIntervalButton(this.weekRadioButton, LocalizedStrings.WeekInterval, UpdateInterval.Week);
        this.AddIntervalButton(this.monthRadioButton, LocalizedStrings.MonthInterval, UpdateInterval.Month);
        this.AddIntervalButton(this.startupRadioButton, LocalizedStrings.StartupInterval, UpdateInterval.Startup);
        this.AddIntervalButton(this.customRadioButton, null, UpdateInterval.Custom);
        this.customRadioButton.Click += this.CustomIntervalClick;
        this.scaleCheckBox.Location = new Point(266, 100);
        this.scaleCheckBox.Size = new Size(296, 24);
        this.scaleCheckBox.Text = LocalizedStrings.ScaleCheckBox;
        // 
        // minimalResolutionGroupBox: the minimal resolution
        // 
        this.minimalResolutionGroupBox.Location = new Point(266, 132);
        this.minimalResolutionGroupBox.Size = new Size(296, 70);
        this.minimalResolutionGroupBox.Text = LocalizedStrings.MinimalResolutionGroup;
        this.minimalResolutionGroupBox.Controls.Add(this.minimalResolutionCheckBox);
        this.minimalResolutionGroupBox.Controls.Add(this.resolutionButton);
        this.minimalResolutionCheckBox.Location = new Point(10, 22);
        this.minimalResolutionCheckBox.Size = new Size(180, 24);
        this.minimalResolutionCheckBox.Text = LocalizedStrings.MinimalResolutionCheckBox;
        this.resolutionButton.Location = new Point(196, 20);
        this.resolutionButton.Size = new Size(90, 25);
        this.resolutionButton.Text = LocalizedStrings.ResolutionButton;
        this.resolutionButton.Click += this.ResolutionButtonClick;
        // 
        // picasaTabPage: sign-in, the albums and their order
        // 
        this.signInButton.Location = new Point(6, 6);
        this.signInButton.Size = new Size(100, 25);
        this.signInButton.Text = LocalizedStrings.SignInButton;
        this.signInButton.Click += this.SignInButtonClick;
        this.refreshMenuItem.Click += this.RefreshMenuItemClick;
        this.contextMenuStrip.Items.Add(this.refreshMenuItem);
        this.albumsListBox.CheckOnClick = true;
        this.albumsListBox.ContextMenuStrip = this.contextMenuStrip;
        this.albumsListBox.Location = new Point(6, 37);
        this.albumsListBox.Size = new Size(340, 225);
        this.albumsListBox.MouseMove += this.AlbumsMouseMove;
        this.picasaOrderGroupBox.Location = new Point(356, 37);
        this.picasaOrderGroupBox.Size = new Size(206, 80);
        this.picasaOrderGroupBox.Text = LocalizedStrings.PicasaOrderGroup;
        this.picasaOrderGroupBox.Controls.Add(this.picasaRandomRadioButton);
        this.picasaOrderGroupBox.Controls.Add(this.picasaConsecutiveRadioButton);
        this.picasaRandomRadioButton.Location = new Point(10, 22);
        this.picasaRandomRadioButton.Size = new Size(180, 24);
        this.picasaRandomRadioButton.Text = LocalizedStrings.RandomOrder;
        this.picasaConsecutiveRadioButton.Location = new Point(10, 48);
        this.picasaConsecutiveRadioButton.Size = new Size(180, 24);
        this.picasaConsecutiveRadioButton.Text = LocalizedStrings.ConsecutiveOrder;
        // 
        // currentWallpaperGroupBox: the current wallpaper and what can be done with it
        // 
        this.currentWallpaperGroupBox.Location = new Point(12, 318);
        this.currentWallpaperGroupBox.Size = new Size(576, 150);
        this.currentWallpaperGroupBox.Text = LocalizedStrings.CurrentGroup;
        this.AddWallpaperLabels(this.fileCaptionLabel, LocalizedStrings.FileLabel, this.fileLabel, 24);
        this.AddWallpaperLabels(this.sizeCaptionLabel, LocalizedStrings.SizeLabel, this.sizeLabel, 48);
        this.AddWallpaperLabels(this.nextChangeCaptionLabel, LocalizedStrings.NextChangeLabel, this.nextChangeLabel, 72);
        this.AddWallpaperButton(this.changeNowButton, LocalizedStrings.ChangeNowButton, 10, 100);
        this.AddWallpaperButton(this.rotateLeftButton, LocalizedStrings.RotateLeftButton, 116, 100);
        this.AddWallpaperButton(this.rotateRightButton, LocalizedStrings.RotateRightButton, 222, 100);
        this.AddWallpaperButton(this.ignoreButton, LocalizedStrings.IgnoreButton, 328, 140);
        this.AddWallpaperButton(this.ignoreListButton, LocalizedStrings.IgnoreListButton, 474, 92);
        this.changeNowButton.Click += this.ChangeNowButtonClick;
        this.rotateLeftButton.Click += this.RotateLeftButtonClick;
        this.rotateRightButton.Click += this.RotateRightButtonClick;
        this.ignoreButton.Click += this.IgnoreButtonClick;
        this.ignoreListButton.Click += this.IgnoreListButtonClick;
        // 
        // the update link and OK, Cancel, Apply
        // 
        this.updateLinkLabel.Location = new Point(12, 482);
        this.updateLinkLabel.Size = new Size(330, 20);
        this.updateLinkLabel.LinkClicked += this.UpdateLinkClicked;
        this.okButton.Location = new Point(351, 478);
        this.okButton.Size = new Size(75, 25);
        this.okButton.Text = LocalizedStrings.OkButton;
        this.okButton.Click += this.OkButtonClick;
        this.cancelButton.Location = new Point(432, 478);
        this.cancelButton.Size = new Size(75, 25);
        this.cancelButton.Text = LocalizedStrings.CancelButton;
        this.cancelButton.Click += this.CancelButtonClick;
        this.applyButton.Location = new Point(513, 478);
        this.applyButton.Size = new Size(75, 25);
        this.applyButton.Text = LocalizedStrings.ApplyButton;
        this.applyButton.Click += this.ApplyButtonClick;
        this.backgroundWorker.DoWork += this.ApplyWallpaperWork;
        this.backgroundWorker.RunWorkerCompleted += this.ApplyWallpaperCompleted;
        // 
        // WallpaperForm
        // 
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(600, 515);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.currentWallpaperGroupBox);
        this.Controls.Add(this.updateLinkLabel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.applyButton);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.contextMenuStrip.ResumeLayout(false);
        this.picasaOrderGroupBox.ResumeLayout(false);
        this.minimalResolutionGroupBox.ResumeLayout(false);
        this.intervalGroupBox.ResumeLayout(false);
        this.currentWallpaperGroupBox.ResumeLayout(false);
        this.picturesGroupBox.ResumeLayout(false);
        this.picturesGroupBox.PerformLayout();
        this.tabControl.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private void AddIntervalButton(RadioButton button, string text, UpdateInterval interval)
    {
        button.Location = new Point(10, 20 + 28 * (int)interval);
        button.Size = new Size(230, 24);
        button.Tag = interval;
        button.Text = text;
        this.intervalGroupBox.Controls.Add(button);
    }

    private void AddWallpaperLabels(Label caption, string text, Label value, int top)
    {
        caption.Location = new Point(10, top);
        caption.Size = new Size(90, 20);
        caption.Text = text;
        value.AutoEllipsis = true;
        value.Location = new Point(100, top);
        value.Size = new Size(466, 20);
        this.currentWallpaperGroupBox.Controls.Add(caption);
        this.currentWallpaperGroupBox.Controls.Add(value);
    }

    private void AddWallpaperButton(Button button, string text, int left, int width)
    {
        button.Location = new Point(left, 100);
        button.Size = new Size(width, 28);
        button.Text = text;
        this.currentWallpaperGroupBox.Controls.Add(button);
    }
}
