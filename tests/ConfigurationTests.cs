/*
 * Checks two things Configuration does on its own: the due time each interval derives from the
 * last change, and a save followed by a load that keeps every setting the window edits. The second
 * test writes through SaveSettings with a callback and reads back through Configuration.Load, so
 * it depends on the settings file in the user's application-data folder.
 */
using System;
using Serialization;
using Xunit;
using static TestSupport;

public class ConfigurationTests
{
    [Fact]
    public void EachIntervalIsDueAfterItsSpanAndStartupNever()
    {
        var last = new DateTime(2026, 1, 31, 12, 0, 0);
        // Ninety seconds keeps the custom case apart from the day, week and month spans.
        var configuration = new Configuration {LastChange = last, CustomInterval = 90};
        configuration.Interval = UpdateInterval.Day;
        Assert.Equal(last.AddDays(1), configuration.GetNextChange());
        configuration.Interval = UpdateInterval.Week;
        Assert.Equal(last.AddDays(7), configuration.GetNextChange());
        configuration.Interval = UpdateInterval.Month;
        // AddMonths clamps day 31 to 28, the last day of the shorter month, rather than spilling
        // into the month after.
        Assert.Equal(new DateTime(2026, 2, 28, 12, 0, 0), configuration.GetNextChange());
        configuration.Interval = UpdateInterval.Custom;
        Assert.Equal(last.AddSeconds(90), configuration.GetNextChange());
        configuration.Interval = UpdateInterval.Startup;
        // Startup falls through the switch, so no due time is given.
        Assert.Null(configuration.GetNextChange());
    }

    [Fact]
    public void TheSettingsSurviveASaveAndALoad()
    {
        var last = new DateTime(2026, 3, 4, 5, 6, 7);
        SaveSettings(c =>
        {
            c.PicturesDirectory = "pictures";
            c.WallpaperSelection = ImageOrder.Consecutive;
            c.PicasaSelection = ImageOrder.Consecutive;
            c.Interval = UpdateInterval.Custom;
            c.CustomInterval = 4321;
            c.ScaleWallpaper = true;
            c.MinimalResolution = true;
            c.MinimalWidth = 1024;
            c.MinimalHeight = 768;
            // The lists are filled in place, so the configuration the callback gets already holds
            // them.
            c.IgnoreFilesList.Add("ignored");
            c.PicasaAlbums.Add("album");
            c.RotationIndex = 3;
            c.AlbumIndex = 4;
            c.LastChange = last;
            c.CurrentFile = "current";
            c.PicasaToken = "token";
        });
        // The round trip goes through the XML file, not the object still in memory.
        Configuration loaded = Configuration.Load();
        Assert.Equal("pictures", loaded.PicturesDirectory);
        Assert.Equal(ImageOrder.Consecutive, loaded.WallpaperSelection);
        Assert.Equal(ImageOrder.Consecutive, loaded.PicasaSelection);
        Assert.Equal(UpdateInterval.Custom, loaded.Interval);
        Assert.Equal(4321, loaded.CustomInterval);
        Assert.True(loaded.ScaleWallpaper && loaded.MinimalResolution);
        Assert.Equal(1024, loaded.MinimalWidth);
        Assert.Equal(768, loaded.MinimalHeight);
        Assert.Equal(new[] {"ignored"}, loaded.IgnoreFilesList);
        Assert.Equal(new[] {"album"}, loaded.PicasaAlbums);
        Assert.Equal(3, loaded.RotationIndex);
        Assert.Equal(4, loaded.AlbumIndex);
        Assert.Equal(last, loaded.LastChange);
        Assert.Equal("current", loaded.CurrentFile);
        Assert.Equal("token", loaded.PicasaToken);
    }
}
