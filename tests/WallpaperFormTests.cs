/*
 * Tests that drive WallpaperForm through its private controls, which the Field and Call helpers
 * reach by reflection. Each test first saves settings into a new settings folder, then creates and
 * shows the form, clicks its buttons, and pumps the message loop until the form's background
 * worker is idle. The result is then read back from the saved Configuration and the written
 * wallpaper file. The network tests start a Python server from stubs on the port of the client's
 * configured address, and they stop it in a finally block so the port is free for later tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using OnlineServicesClients;
using Serialization;
using WallpapersSettings.LicensingService;
using Xunit;
using static TestSupport;

public class WallpaperFormTests
{
    [Fact]
    public void StartShowsTheSavedSettings()
    {
        string folder = NewFolder();
        SaveSettings(c =>
        {
            c.PicturesDirectory = folder;
            c.Interval = UpdateInterval.Week;
            c.WallpaperSelection = ImageOrder.Consecutive;
        });
        // Creating the form must load the saved settings into the controls, with no click needed.
        using (WallpaperForm form = CreateForm())
        {
            Assert.Equal(folder, Field<TextBox>(form, "folderTextBox").Text);
            Assert.True(Field<RadioButton>(form, "weekRadioButton").Checked);
            Assert.True(Field<RadioButton>(form, "consecutiveRadioButton").Checked);
        }
    }

    [Fact]
    public void ApplySavesTheControlsAndCancelDoesNot()
    {
        // An empty change keeps the defaults, so only the values the test sets below can make the
        // assertions pass.
        SaveSettings(c => { });
        using (WallpaperForm form = CreateForm())
        {
            Field<TextBox>(form, "folderTextBox").Text = "pictures";
            Field<RadioButton>(form, "consecutiveRadioButton").Checked = true;
            Field<CheckBox>(form, "scaleCheckBox").Checked = true;
            Field<Button>(form, "applyButton").PerformClick();
            // This edit comes after Apply, and Cancel must not save it, so the file still holds
            // "pictures".
            Field<TextBox>(form, "folderTextBox").Text = "other";
            Field<Button>(form, "cancelButton").PerformClick();
        }
        // Load reads from the folder that SaveSettings set through XDG_CONFIG_HOME, after the form
        // is disposed.
        Configuration saved = Configuration.Load();
        Assert.Equal("pictures", saved.PicturesDirectory);
        Assert.Equal(ImageOrder.Consecutive, saved.WallpaperSelection);
        Assert.True(saved.ScaleWallpaper);
    }

    [Fact]
    public void ChangeNowSetsAPictureAndShowsIt()
    {
        string folder = NewFolder();
        // The name uses an extension that WallpaperSetter counts as an image; a .png name would
        // not be picked up.
        string picture = Picture(folder, "beach.-204539100", 320, 200);
        SaveSettings(c => c.PicturesDirectory = folder);
        using (WallpaperForm form = CreateForm())
        {
            Field<Button>(form, "changeNowButton").PerformClick();
            // The click starts the background worker, so the labels are only checked once
            // WaitForChange sees it idle.
            WaitForChange(form);
            Assert.Equal(picture, Field<Label>(form, "fileLabel").Text);
            Assert.Contains("320", Field<Label>(form, "sizeLabel").Text);
        }
        // The written wallpaper keeps the picture's 320 by 200 size.
        Assert.Equal(new Size(320, 200), SizeOf(Configuration.WallpaperFile));
        Assert.Equal(picture, Configuration.Load().CurrentFile);
    }

    [Fact]
    public void RotateTurnsTheCurrentWallpaperEitherWay()
    {
        string folder = NewFolder();
        Picture(folder, "beach.-204539100", 320, 200);
        SaveSettings(c => c.PicturesDirectory = folder);
        using (WallpaperForm form = CreateForm())
        {
            Field<Button>(form, "changeNowButton").PerformClick();
            WaitForChange(form);
            // The sizes are checked straight after each click with no wait, so the rotation must
            // finish within the click: 320x200 turns to 200x320 and back.
            Field<Button>(form, "rotateRightButton").PerformClick();
            Assert.Equal(new Size(200, 320), SizeOf(Configuration.WallpaperFile));
            Field<Button>(form, "rotateLeftButton").PerformClick();
            Assert.Equal(new Size(320, 200), SizeOf(Configuration.WallpaperFile));
        }
    }

    [Fact]
    public void TheTimerChangesTheWallpaperOnlyWhenItIsDue()
    {
        string folder = NewFolder();
        string picture = Picture(folder, "beach.-204539100", 64, 48);
        SaveSettings(c =>
        {
            c.PicturesDirectory = folder;
            c.Interval = UpdateInterval.Week;
            // With a week's interval, a change two days ago is not yet due.
            c.LastChange = DateTime.Now.AddDays(-2);
        });
        using (WallpaperForm form = CreateForm())
        {
            // After fq is called, the worker must still be idle. Shortening the interval to a day
            // makes the two-day-old change overdue, and the loop is then pumped until the picture
            // is saved as current.
            Call(form, "fq", null, EventArgs.Empty);
            Assert.False(Field<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker").IsBusy);
            Field<Configuration>(form, "configuration").Interval = UpdateInterval.Day;
            Assert.True(PumpUntil(() => File.Exists(Configuration.SettingsFile) && Configuration.Load().CurrentFile == picture));
        }
    }

    [Fact]
    public void AStartupIntervalChangesTheWallpaperOnceAtStart()
    {
        string folder = NewFolder();
        string picture = Picture(folder, "beach.-204539100", 64, 48);
        SaveSettings(c =>
        {
            c.PicturesDirectory = folder;
            c.Interval = UpdateInterval.Startup;
        });
        using (WallpaperForm form = CreateForm())
        {
            // No button is clicked, so the only change that can set the picture is the one started
            // when the form starts.
            WaitForChange(form);
        }
        Assert.Equal(picture, Configuration.Load().CurrentFile);
    }

    [Fact]
    public void IgnoringTheWallpaperListsItAndChangesToAnother()
    {
        string folder = NewFolder();
        Picture(folder, "a.-204539100", 64, 48);
        // A second picture lets the change after ignoring pick a file other than the ignored one.
        Picture(folder, "b.-204539100", 64, 48);
        SaveSettings(c => c.PicturesDirectory = folder);
        using (WallpaperForm form = CreateForm())
        {
            Field<Button>(form, "changeNowButton").PerformClick();
            WaitForChange(form);
            string ignored = Configuration.Load().CurrentFile;
            Field<Button>(form, "ignoreButton").PerformClick();
            WaitForChange(form);
            Assert.Equal(new[] {ignored}, Configuration.Load().IgnoreFilesList);
            Assert.NotEqual(ignored, Configuration.Load().CurrentFile);
        }
    }

    [Fact]
    public void ThePicasaTabListsTheAlbumsAndAChangeUsesACheckedOne()
    {
        string albums = NewFolder();
        // Each subfolder becomes an album holding one picture; Winter's picture is 80x60, so the
        // wallpaper's size shows which album was used.
        Picture(Directory.CreateDirectory(Path.Combine(albums, "Holidays")).FullName, "a.jpg", 64, 48);
        Picture(Directory.CreateDirectory(Path.Combine(albums, "Winter")).FullName, "b.jpg", 80, 60);
        string address = PicasaWebClient.GetServiceAddress();
        // The server listens on the port the client is configured for, and it gets the albums
        // folder and that port as arguments.
        int port = new Uri(address).Port;
        var server = StartStandIn(port, "picasa_server.py", albums, port.ToString());
        try
        {
            string folder = NewFolder();
            Picture(folder, "beach.-204539100", 64, 48);
            SaveSettings(c => c.PicturesDirectory = folder);
            using (WallpaperForm form = CreateForm())
            {
                var list = Field<CheckedListBox>(form, "albumsListBox");
                Assert.Equal(2, list.Items.Count);
                // Index 1 is expected to be Winter, with Holidays listed first.
                list.SetItemChecked(1, true);
                Field<Button>(form, "changeNowButton").PerformClick();
                WaitForChange(form);
            }
            Configuration saved = Configuration.Load();
            // Only the checked album is saved, as a feed address under the service address.
            Assert.Equal(new[] {address + "data/feed/api/user/default/albumid/Winter"}, saved.PicasaAlbums);
            Assert.Equal(address + "photos/Winter/b.jpg", saved.CurrentFile);
            Assert.Equal(new Size(80, 60), SizeOf(Configuration.WallpaperFile));
        }
        finally
        {
            Stop(server);
        }
    }

    [Fact]
    public void TheRefusedUpdateCheckLeavesTheLinkEmpty()
    {
        int port;
        using (var client = new LicensingServiceSoapClient())
        {
            // The licensing server must listen on the port of the SOAP client's endpoint.
            port = client.Endpoint.Address.Uri.Port;
        }
        var server = StartStandIn(port, "licensing_server.py", port.ToString());
        try
        {
            SaveSettings(c => { });
            using (WallpaperForm form = CreateForm())
            {
                GetWallpaperUpdaterVersionNewCompletedEventArgs answer = null;
                // The handler records the completion of the version check that the form makes
                // through its own client.
                Field<LicensingServiceSoapClient>(form, "licensingClient").GetWallpaperUpdaterVersionNewCompleted +=
                    (sender, e) => answer = e;
                Assert.True(PumpUntil(() => answer != null));
                // The server refuses the call, so the result carries a FaultException, and the
                // form must leave the update link with no text.
                Assert.IsAssignableFrom<FaultException>(answer.Error);
                Assert.Equal(string.Empty, Field<LinkLabel>(form, "updateLinkLabel").Text);
            }
        }
        finally
        {
            Stop(server);
        }
    }
}
