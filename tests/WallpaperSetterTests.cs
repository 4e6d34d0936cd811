/*
 * Tests WallpaperSetter directly, without the form, over pictures written into new folders. Each
 * test gets a new instance, so the constructor saves empty settings into a new settings folder
 * every time. Local builds a setter for a local folder. These tests vary only its order, ignore
 * list, scaling and minimal sizes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Serialization;
using Xunit;
using static TestSupport;

public class WallpaperSetterTests
{
    public WallpaperSetterTests()
    {
        SaveSettings(c => { });
    }

    private static WallpaperSetter Local(string folder, ImageOrder order, List<string> ignore = null, bool scale = false,
                                         int? minimalWidth = null, int? minimalHeight = null)
    {
        return new WallpaperSetter(order, folder, ignore ?? new List<string>(), scale, minimalWidth, minimalHeight, null, null,
                                   ImageOrder.Random);
    }

    [Fact]
    public void TheConsecutiveOrderStepsOverAFailingFileToTheNextOne()
    {
        string folder = NewFolder();
        Picture(folder, "a.-204539100", 40, 30);
        Picture(folder, "b.-204539100", 40, 30);
        string bad = Path.Combine(folder, "c.-204539074");
        File.WriteAllText(bad, "not a picture");
        // Worked example: if GetFiles gives [a, b, c], the bad file is at index 2. The next file
        // is order[(2+1)%3] = a. Among the two files left, a is at 0, so the stored index becomes
        // 1.
        string[] order = Directory.GetFiles(folder);
        int index = Array.IndexOf(order, bad);
        WallpaperSetter setter = Local(folder, ImageOrder.Consecutive);
        setter.SetRotationIndex(index);

        Assert.True(setter.ApplyWallpaper(false));
        string expected = order[(index + 1) % 3];
        Assert.Equal(expected, setter.GetCurrentFile());
        List<string> left = order.Where(file => file != bad).ToList();
        Assert.Equal((left.IndexOf(expected) + 1) % 2, setter.GetRotationIndex());
        // The bad file's name is also rejected by IsImageFile.
        Assert.False(WallpaperSetter.IsImageFile(bad));
    }

    [Fact]
    public void AStoredIndexPastTheEndTakesTheLastFileAndWrapsToTheFirst()
    {
        string folder = NewFolder();
        Picture(folder, "a.-204539100", 40, 30);
        Picture(folder, "b.-204539100", 40, 30);
        WallpaperSetter setter = Local(folder, ImageOrder.Consecutive);
        // With two files, index 7 is past the end, so the last file (index 1) is taken and the
        // next index wraps to 0.
        setter.SetRotationIndex(7);
        Assert.True(setter.ApplyWallpaper(false));
        Assert.Equal(Directory.GetFiles(folder)[1], setter.GetCurrentFile());
        Assert.Equal(0, setter.GetRotationIndex());
    }

    [Fact]
    public void PicturesBelowTheMinimalSizeAreSkipped()
    {
        string folder = NewFolder();
        // This picture is tall enough but 100 wide, below the minimal width of 200, so only the
        // big one qualifies. Once that one is ignored, no picture qualifies and ApplyWallpaper
        // returns false.
        Picture(folder, "small.-204539100", 100, 300);
        string big = Picture(folder, "big.-204539100", 400, 300);
        Assert.True(Local(folder, ImageOrder.Random, minimalWidth: 200, minimalHeight: 200).ApplyWallpaper(false));
        Assert.Equal(new Size(400, 300), SizeOf(Configuration.WallpaperFile));
        Assert.False(Local(folder, ImageOrder.Random, new List<string> {big}, minimalWidth: 200, minimalHeight: 200)
                         .ApplyWallpaper(false));
    }

    [Fact]
    public void IgnoredFilesAreNeverChosen()
    {
        string folder = NewFolder();
        string ignored = Picture(folder, "a.-204539100", 40, 30);
        string kept = Picture(folder, "b.-204539100", 40, 30);
        WallpaperSetter setter = Local(folder, ImageOrder.Random, new List<string> {ignored});
        Assert.True(setter.ApplyWallpaper(false));
        Assert.Equal(kept, setter.GetCurrentFile());
    }

    /// <summary>
    /// A picture of three bands, the middle one green, scaled to cover the screen and cropped to
    /// its middle, shows only green, give or take the smoothing, at the screen's corners.
    /// </summary>
    [Fact]
    public void ScalingCoversTheScreenWithThePictureMiddle()
    {
        Size screen = SystemInformation.PrimaryMonitorSize;
        // On a 1920x1080 screen, the tall picture is 960x2160 with 720-pixel bands. Covering
        // scales it by 2 to 1920x4320, and the middle 1080 rows (1620 to 2700) lie inside green
        // (1440 to 2880). The wide picture is 5760x1080; its middle 1920 columns are exactly the
        // green band, so the corners sit on the band edges.
        foreach (Size size in new[] {new Size(screen.Width / 2, screen.Height * 2), new Size(screen.Width * 3, screen.Height)})
        {
            string folder = NewFolder();
            using (var bitmap = new Bitmap(size.Width, size.Height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                bool tall = size.Height > size.Width;
                int third = (tall ? size.Height : size.Width) / 3;
                graphics.Clear(Color.Red);
                graphics.FillRectangle(Brushes.Lime, tall ? new Rectangle(0, third, size.Width, third)
                                                          : new Rectangle(third, 0, third, size.Height));
                bitmap.Save(Path.Combine(folder, "bands.-204539100"), ImageFormat.Png);
            }
            Assert.True(Local(folder, ImageOrder.Random, scale: true).ApplyWallpaper(false));
            // The original file keeps the unscaled picture, while the wallpaper file is the
            // screen-sized crop.
            Assert.Equal(size, SizeOf(Configuration.OriginalFile));
            using (var wallpaper = new Bitmap(Configuration.WallpaperFile))
            {
                Assert.Equal(screen, wallpaper.Size);
                foreach (Color edge in new[] {wallpaper.GetPixel(0, 0), wallpaper.GetPixel(screen.Width - 1, screen.Height - 1)})
                {
                    // The thresholds allow for red blended into the edge pixels by smoothing.
                    Assert.True(edge.R < 64 && edge.G > 192, edge.ToString());
                }
            }
        }
    }

    [Fact]
    public void OnlyTheHiddenExtensionsCountAsImages()
    {
        Assert.True(WallpaperSetter.IsImageFile("x.-204539100"));
        Assert.True(WallpaperSetter.IsImageFile("x.-204539005"));
        // A common extension, a bare trailing dot, or no extension at all is not an image here.
        Assert.False(WallpaperSetter.IsImageFile("x.jpg"));
        Assert.False(WallpaperSetter.IsImageFile("x."));
        Assert.False(WallpaperSetter.IsImageFile("x"));
    }
}
