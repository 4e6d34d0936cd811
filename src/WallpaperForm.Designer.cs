using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class WallpaperForm
{
    /// <summary>
    /// Creates and lays out the controls that the jobs use and wires their handlers.
    /// </summary>
    private void fr()
    {
        this.components = new Container();
        this.tabControl = new TabControl();
        this.tabPage1 = new TabPage();
        this.tabPage2 = new TabPage();
        this.groupBox1 = new GroupBox();
        this.label1 = new Label();
        this.textBox = new TextBox();
        this.button4 = new Button();
        this.radioButton8 = new RadioButton();
        this.radioButton9 = new RadioButton();
        this.groupBox3 = new GroupBox();
        this.radioButton1 = new RadioButton();
        this.radioButton2 = new RadioButton();
        this.radioButton3 = new RadioButton();
        this.radioButton4 = new RadioButton();
        this.radioButton5 = new RadioButton();
        this.checkBox2 = new CheckBox();
        this.groupBox4 = new GroupBox();
        this.checkBox3 = new CheckBox();
        this.button8 = new Button();
        this.button11 = new Button();
        this.checkedListBox = new CheckedListBox();
        this.contextMenuStrip = new ContextMenuStrip(this.components);
        this.menuItem = new ToolStripMenuItem();
        this.groupBox5 = new GroupBox();
        this.radioButton6 = new RadioButton();
        this.radioButton7 = new RadioButton();
        this.groupBox2 = new GroupBox();
        this.label2 = new Label();
        this.label3 = new Label();
        this.label4 = new Label();
        this.label5 = new Label();
        this.label6 = new Label();
        this.label7 = new Label();
        this.button5 = new Button();
        this.button6 = new Button();
        this.button7 = new Button();
        this.button9 = new Button();
        this.button10 = new Button();
        this.linkLabel1 = new LinkLabel();
        this.button1 = new Button();
        this.button2 = new Button();
        this.button3 = new Button();
        this.folderBrowserDialog = new FolderBrowserDialog();
        this.backgroundWorker = new BackgroundWorker();
        this.components.Add(this.infoToolTip);
        this.infoToolTip.ShowAlways = true;
        this.components.Add(this.timer);
        this.tabControl.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.contextMenuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl: the local pictures and the Picasa albums
        // 
        this.tabControl.Location = new Point(12, 12);
        this.tabControl.Size = new Size(576, 300);
        this.tabControl.TabPages.Add(this.tabPage1);
        this.tabControl.TabPages.Add(this.tabPage2);
        this.tabPage1.Text = LocalizedStrings.LocalTab;
        this.tabPage1.Controls.Add(this.groupBox1);
        this.tabPage1.Controls.Add(this.groupBox3);
        this.tabPage1.Controls.Add(this.checkBox2);
        this.tabPage1.Controls.Add(this.groupBox4);
        this.tabPage2.Text = LocalizedStrings.PicasaTab;
        this.tabPage2.Controls.Add(this.button11);
        this.tabPage2.Controls.Add(this.checkedListBox);
        this.tabPage2.Controls.Add(this.groupBox5);
        // 
        // groupBox1: the pictures folder and their order
        // 
        this.groupBox1.Location = new Point(6, 6);
        this.groupBox1.Size = new Size(556, 80);
        this.groupBox1.Text = LocalizedStrings.PicturesGroup;
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.textBox);
        this.groupBox1.Controls.Add(this.button4);
        this.groupBox1.Controls.Add(this.radioButton8);
        this.groupBox1.Controls.Add(this.radioButton9);
        this.label1.Location = new Point(10, 24);
        this.label1.Size = new Size(60, 20);
        this.label1.Text = LocalizedStrings.FolderLabel;
        this.textBox.Location = new Point(70, 21);
        this.textBox.Size = new Size(380, 23);
        this.button4.Location = new Point(460, 20);
        this.button4.Size = new Size(85, 25);
        this.button4.Text = LocalizedStrings.BrowseButton;
        this.button4.Click += this.BrowseButtonClick;
        this.radioButton8.Location = new Point(70, 50);
        this.radioButton8.Size = new Size(120, 24);
        this.radioButton8.Text = LocalizedStrings.RandomOrder;
        this.radioButton9.Location = new Point(200, 50);
        this.radioButton9.Size = new Size(140, 24);
        this.radioButton9.Text = LocalizedStrings.ConsecutiveOrder;
        // 
        // groupBox3: the interval, each radio tagged with its value
        // 
        this.groupBox3.Location = new Point(6, 92);
        this.groupBox3.Size = new Size(250, 170);
        this.groupBox3.Text = LocalizedStrings.IntervalGroup;
        this.AddIntervalButton(this.radioButton1, LocalizedStrings.DayInterval, UpdateInterval.Day);
        this.AddIntervalButton(this.radioButton2, LocalizedStrings.WeekInterval, UpdateInterval.Week);
        this.AddIntervalButton(this.radioButton3, LocalizedStrings.MonthInterval, UpdateInterval.Month);
        this.AddIntervalButton(this.radioButton4, LocalizedStrings.StartupInterval, UpdateInterval.Startup);
        this.AddIntervalButton(this.radioButton5, null, UpdateInterval.Custom);
        this.radioButton5.Click += this.CustomIntervalClick;
        this.checkBox2.Location = new Point(266, 100);
        this.checkBox2.Size = new Size(296, 24);
        this.checkBox2.Text = LocalizedStrings.ScaleCheckBox;
        // 
        // groupBox4: the minimal resolution
        // 
        this.groupBox4.Location = new Point(266, 132);
        this.groupBox4.Size = new Size(296, 70);
        this.groupBox4.Text = LocalizedStrings.MinimalResolutionGroup;
        this.groupBox4.Controls.Add(this.checkBox3);
        this.groupBox4.Controls.Add(this.button8);
        this.checkBox3.Location = new Point(10, 22);
        this.checkBox3.Size = new Size(180, 24);
        this.checkBox3.Text = LocalizedStrings.MinimalResolutionCheckBox;
        this.button8.Location = new Point(196, 20);
        this.button8.Size = new Size(90, 25);
        this.button8.Text = LocalizedStrings.ResolutionButton;
        this.button8.Click += this.ResolutionButtonClick;
        // 
        // tabPage2: sign-in, the albums and their order
        // 
        this.button11.Location = new Point(6, 6);
        this.button11.Size = new Size(100, 25);
        this.button11.Text = LocalizedStrings.SignInButton;
        this.button11.Click += this.SignInButtonClick;
        this.menuItem.Click += this.RefreshMenuItemClick;
        this.contextMenuStrip.Items.Add(this.menuItem);
        this.checkedListBox.CheckOnClick = true;
        this.checkedListBox.ContextMenuStrip = this.contextMenuStrip;
        this.checkedListBox.Location = new Point(6, 37);
        this.checkedListBox.Size = new Size(340, 225);
        this.checkedListBox.MouseMove += this.AlbumsMouseMove;
        this.groupBox5.Location = new Point(356, 37);
        this.groupBox5.Size = new Size(206, 80);
        this.groupBox5.Text = LocalizedStrings.PicasaOrderGroup;
        this.groupBox5.Controls.Add(this.radioButton6);
        this.groupBox5.Controls.Add(this.radioButton7);
        this.radioButton6.Location = new Point(10, 22);
        this.radioButton6.Size = new Size(180, 24);
        this.radioButton6.Text = LocalizedStrings.RandomOrder;
        this.radioButton7.Location = new Point(10, 48);
        this.radioButton7.Size = new Size(180, 24);
        this.radioButton7.Text = LocalizedStrings.ConsecutiveOrder;
        // 
        // groupBox2: the current wallpaper and what can be done with it
        // 
        this.groupBox2.Location = new Point(12, 318);
        this.groupBox2.Size = new Size(576, 150);
        this.groupBox2.Text = LocalizedStrings.CurrentGroup;
        this.AddWallpaperLabels(this.label2, LocalizedStrings.FileLabel, this.label3, 24);
        this.AddWallpaperLabels(this.label4, LocalizedStrings.SizeLabel, this.label5, 48);
        this.AddWallpaperLabels(this.label6, LocalizedStrings.NextChangeLabel, this.label7, 72);
        this.AddWallpaperButton(this.button5, LocalizedStrings.ChangeNowButton, 10, 100);
        this.AddWallpaperButton(this.button6, LocalizedStrings.RotateLeftButton, 116, 100);
        this.AddWallpaperButton(this.button7, LocalizedStrings.RotateRightButton, 222, 100);
        this.AddWallpaperButton(this.button9, LocalizedStrings.IgnoreButton, 328, 140);
        this.AddWallpaperButton(this.button10, LocalizedStrings.IgnoreListButton, 474, 92);
        this.button5.Click += this.ChangeNowButtonClick;
        this.button6.Click += this.RotateLeftButtonClick;
        this.button7.Click += this.RotateRightButtonClick;
        this.button9.Click += this.IgnoreButtonClick;
        this.button10.Click += this.IgnoreListButtonClick;
        // 
        // the update link and OK, Cancel, Apply
        // 
        this.linkLabel1.Location = new Point(12, 482);
        this.linkLabel1.Size = new Size(330, 20);
        this.linkLabel1.LinkClicked += this.UpdateLinkClicked;
        this.button1.Location = new Point(351, 478);
        this.button1.Size = new Size(75, 25);
        this.button1.Text = LocalizedStrings.OkButton;
        this.button1.Click += this.OkButtonClick;
        this.button2.Location = new Point(432, 478);
        this.button2.Size = new Size(75, 25);
        this.button2.Text = LocalizedStrings.CancelButton;
        this.button2.Click += this.CancelButtonClick;
        this.button3.Location = new Point(513, 478);
        this.button3.Size = new Size(75, 25);
        this.button3.Text = LocalizedStrings.ApplyButton;
        this.button3.Click += this.ApplyButtonClick;
        this.backgroundWorker.DoWork += this.ApplyWallpaperWork;
        this.backgroundWorker.RunWorkerCompleted += this.ApplyWallpaperCompleted;
        // 
        // WallpaperForm
        // 
        this.AcceptButton = this.button1;
        this.CancelButton = this.button2;
        this.ClientSize = new Size(600, 515);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.linkLabel1);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.button3);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.contextMenuStrip.ResumeLayout(false);
        this.groupBox5.ResumeLayout(false);
        this.groupBox4.ResumeLayout(false);
        this.groupBox3.ResumeLayout(false);
        this.groupBox2.ResumeLayout(false);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.tabControl.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private void AddIntervalButton(RadioButton button, string text, UpdateInterval interval)
    {
        button.Location = new Point(10, 20 + 28 * (int)interval);
        button.Size = new Size(230, 24);
        button.Tag = interval;
        button.Text = text;
        this.groupBox3.Controls.Add(button);
    }

    private void AddWallpaperLabels(Label caption, string text, Label value, int top)
    {
        caption.Location = new Point(10, top);
        caption.Size = new Size(90, 20);
        caption.Text = text;
        value.AutoEllipsis = true;
        value.Location = new Point(100, top);
        value.Size = new Size(466, 20);
        this.groupBox2.Controls.Add(caption);
        this.groupBox2.Controls.Add(value);
    }

    private void AddWallpaperButton(Button button, string text, int left, int width)
    {
        button.Location = new Point(left, 100);
        button.Size = new Size(width, 28);
        button.Text = text;
        this.groupBox2.Controls.Add(button);
    }
}
