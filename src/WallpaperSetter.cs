/*
 * Picks one image and makes it the desktop wallpaper, either from the chosen web albums or from
 * image files under a folder tree. ApplyWallpaper tries the albums first when any are given and
 * falls back to local files. Both paths pass the image to SaveWallpaper, which checks the minimal
 * size, writes the unscaled copy to Configuration.OriginalFile and the wallpaper, scaled to the
 * screen on request, to Configuration.WallpaperFile; SetDesktopWallpaper then points the system at
 * that file. The caller seeds the rotation and album indexes beforehand and reads them back
 * afterwards to keep consecutive order across instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OnlineServicesClients;
using Serialization;

public sealed class WallpaperSetter
{
    private readonly ImageOrder wallpaperSelection;
    private readonly string directory;
    private readonly bool scaleWallpaper;
    private readonly int? minimalWidth;
    private readonly int? minimalHeight;
    /// <summary>
    /// Next position in files for consecutive order; it indexes the list that CollectFiles
    /// rebuilds, so files added to the folder shift what it points at.
    /// </summary>
    private int rotationIndex;

    private PicasaWebClient picasaWebClient;
    private readonly List<string> files = new List<string>();

    private ImageOrder picasaSelection;
    private List<string> picasaAlbums;
    /// <summary>
    /// Next position in the flat photo list built by ApplyPicasaWallpaper, not an album number.
    /// </summary>
    private int albumIndex;
    private PicasaWebPhoto currentPhoto;
    /// <summary>
    /// localUsed holds the result of the last local attempt, while picasaUsed only ever turns true.
    /// </summary>
    private bool localUsed;
    private bool picasaUsed;
    private readonly List<string> ignoreList;

    private static readonly string[] imageExtensions = new[]
    {
        StringLookup.it(-204539100), StringLookup.it(-204539074), StringLookup.it(-204539064), StringLookup.it(-204539070),
        StringLookup.it(-204539041), StringLookup.it(-204539032), StringLookup.it(-204539038), StringLookup.it(-204539012),
        StringLookup.it(-204539018), StringLookup.it(-204539005)
    };

    /// <summary>
    /// Static and never emptied, so local files that failed once are skipped by every instance for
    /// the rest of the process.
    /// </summary>
    private static List<string> invalidFiles = new List<string>();

    private string currentFile;

    public WallpaperSetter(ImageOrder wallpaperSelection, string directory, List<string> ignoreList, bool scaleWallpaper, int? minimalWidth, int? minimalHeight,
        PicasaWebClient picasaWebClient, List<string> picasaAlbums, ImageOrder picasaSelection)
    {
        this.wallpaperSelection = wallpaperSelection;
        this.directory = directory;
        this.ignoreList = ignoreList;
        this.scaleWallpaper = scaleWallpaper;
        this.minimalWidth = minimalWidth;
        this.minimalHeight = minimalHeight;
        this.picasaWebClient = picasaWebClient;
        this.picasaAlbums = picasaAlbums;
        this.picasaSelection = picasaSelection;
    }

    public bool ApplyWallpaper(bool waitForNetwork)
    {
        // The && chain short-circuits, so the network is touched only when albums were given; a
        // failed album attempt falls through to local files.
        if (picasaWebClient != null && picasaAlbums != null && picasaAlbums.Count > 0 && this.ApplyPicasaWallpaper(waitForNetwork))
        {
            picasaUsed = true;
            return true;
        }
        else
        {
            localUsed = this.ApplyLocalWallpaper();
            return localUsed;
        }
    }

    /// <summary>
    /// Reuses the unscaled copy saved by the last successful SaveWallpaper, rotated 90 degrees one
    /// way or the other. The copy is read into memory, as Image.FromFile would keep the file
    /// locked while SaveWallpaper writes it again.
    /// </summary>
    public bool ApplyOriginalImage(bool right)
    {
        // File.ReadAllBytes throws when OriginalFile is missing; the form enables rotation only
        // when it exists.
        using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(Configuration.OriginalFile))))
        {
            RotateImage(image, right);
            // SaveWallpaper overwrites OriginalFile with the rotated image, and its minimal-size
            // check also applies to the swapped width and height.
            if (this.SaveWallpaper(image))
            {
                SetDesktopWallpaper(Configuration.WallpaperFile);
                return true;
            }
        }
        return false;
    }

    public static bool IsImageFile(string fileName)
    {
        // Checked first, so a file that failed to load is not tried again.
        if (invalidFiles.Contains(fileName))
        {
            return false;
        }
        if (!Path.HasExtension(fileName))
        {
            return false;
        }
        // HasExtension guarantees a dot, and Substring(1) drops it: "a.Bmp" gives "Bmp", compared
        // without regard to case.
        string extension = Path.GetExtension(fileName).Substring(1);
        foreach (string imageExtension in imageExtensions)
        {
            if (extension.Equals(imageExtension, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    public int GetRotationIndex()
    {
        return rotationIndex;
    }

    public void SetRotationIndex(int value)
    {
        rotationIndex = value;
    }

    public string GetCurrentFile()
    {
        return currentFile;
    }

    public int GetAlbumIndex()
    {
        return albumIndex;
    }

    public void SetAlbumIndex(int value)
    {
        albumIndex = value;
    }

    public PicasaWebPhoto GetCurrentPhoto()
    {
        return currentPhoto;
    }

    public bool WasLocalUsed()
    {
        return localUsed;
    }

    public bool WasPicasaUsed()
    {
        return picasaUsed;
    }

    private bool WaitForInternetConnection()
    {
        // Checks at most four times with 30-second pauses between, so it gives up after about 90
        // seconds.
        int attempt = 0;
        while (!InternetManager.CheckInternetConnection())
        {
            if (++attempt >= 4)
            {
                return false;
            }
            System.Threading.Thread.Sleep(30000);
        }
        return true;
    }

    private bool ApplyLocalWallpaper()
    {
        this.CollectFiles();
        var random = new Random();
        while (files.Count > 0)
        {
            if (wallpaperSelection == ImageOrder.Random)
            {
                currentFile = files[random.Next(files.Count)];
            }
            else
            {
                // The folder may now hold fewer files than when the index was saved: index 10 with
                // 7 files picks files[6] and then wraps to 0.
                if (rotationIndex >= files.Count)
                {
                    rotationIndex = files.Count - 1;
                }
                currentFile = files[rotationIndex];
                // Advances and wraps: with 3 files, index 2 picks files[2] and sets the index to
                // 0.
                rotationIndex = rotationIndex < files.Count - 1 ? rotationIndex + 1 : 0;
            }
            if (!string.IsNullOrEmpty(currentFile))
            {
                Image image = null;
                try
                {
                    // Each of the three caught exceptions drops this file and moves on instead of
                    // ending the loop.
                    image = Image.FromFile(currentFile);
                    if (this.SaveWallpaper(image))
                    {
                        SetDesktopWallpaper(Configuration.WallpaperFile);
                        return true;
                    }
                }
                catch (OutOfMemoryException) { }
                catch (FileNotFoundException) { }
                catch (ArgumentException) { }
                finally
                {
                    if (image != null)
                    {
                        image.Dispose();
                    }
                }
            }
            // Reached on any failure, including an image below the minimal size, so that file is
            // listed as invalid for the rest of the process.
            files.Remove(currentFile);
            invalidFiles.Add(currentFile);

            // The index has already moved past the removed file, so stepping back keeps the next
            // one from being skipped: a failure at files[3] with index 4 leaves index 3, which is
            // now the former files[4].
            if (ImageOrder.Consecutive == wallpaperSelection && rotationIndex > 0)
            {
                rotationIndex--;
            }
        }
        // An empty folder tree, or one in which every file failed, gives false.
        return false;
    }

    private bool ApplyPicasaWallpaper(bool force)
    {
        // force is the caller's waitForNetwork; without it no connection check is made, and
        // network errors land in the catch below.
        if (force && !this.WaitForInternetConnection())
        {
            return false;
        }
        try
        {
            // One entry per photo, holding the album URL and the photo's position in the album, so
            // consecutive order runs through albums in the order the service lists them.
            var photos = new List<KeyValuePair<string, int>>();
            foreach (PicasaWebAlbum album in picasaWebClient.RetrieveAlbums())
            {
                if (!picasaAlbums.Contains(album.Url))
                {
                    continue;
                }
                for (int i = 0; i < album.PhotosNumber; ++i)
                {
                    photos.Add(new KeyValuePair<string, int>(album.Url, i));
                }
            }
            while (photos.Count > 0)
            {
                KeyValuePair<string, int> photo;
                if (picasaSelection == ImageOrder.Random)
                {
                    var random = new Random();
                    photo = photos[random.Next(photos.Count)];
                }
                else
                {
                    // Clamped like the local rotation when the albums now hold fewer photos than
                    // when the index was saved.
                    if (albumIndex >= photos.Count)
                    {
                        albumIndex = photos.Count - 1;
                    }
                    photo = photos[albumIndex];
                    albumIndex = albumIndex < photos.Count - 1 ? albumIndex + 1 : 0;
                }
                currentPhoto = picasaWebClient.RetrievePhoto(photo.Key, photo.Value);
                if (currentPhoto == null)
                {
                    // A missing photo ends the album attempt without trying other photos, and
                    // ApplyWallpaper then falls back to local files.
                    return false;
                }
                // The ignore list holds photo URLs here, as the form records them for album
                // photos.
                if (ignoreList.Contains(currentPhoto.Url))
                {
                    this.RemovePhoto(photos, photo);
                    continue;
                }
                byte[] image = PicasaWebClient.DownloadPhoto(currentPhoto.Url);
                if (image == null)
                {
                    return false;
                }
                using (var stream = new MemoryStream(image))
                {
                    using (Image img = Image.FromStream(stream))
                    {
                        if (this.SaveWallpaper(img))
                        {
                            SetDesktopWallpaper(Configuration.WallpaperFile);
                            return true;
                        }
                        // Rejected by SaveWallpaper: dropped from this attempt's list only, and
                        // not remembered as local failures are.
                        this.RemovePhoto(photos, photo);
                    }
                }
            }
        }
        catch
        {
        }
        // Reached when the photos run out or when the catch above has swallowed an exception, such
        // as a network or decoding error.
        return false;
    }

    /// <summary>
    /// Steps the album index back over the removed photo, as the local rotation does, so the
    /// photo after it is not skipped.
    /// </summary>
    private void RemovePhoto(List<KeyValuePair<string, int>> photos, KeyValuePair<string, int> photo)
    {
        photos.Remove(photo);
        if (ImageOrder.Consecutive == picasaSelection && albumIndex > 0)
        {
            albumIndex--;
        }
    }

    private static void SetDesktopWallpaper(string path)
    {
        const uint SPI_SETDESKWALLPAPER = 20;
        // 0x01 and 0x02 are SPIF_UPDATEINIFILE and SPIF_SENDCHANGE, so the wallpaper is stored in
        // the user profile and open windows are told of the change.
        const uint flags = 0x01 | 0x02;
        NativeMethods.SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, path, flags);
    }

    private void CollectFiles()
    {
        // Rebuilt on every call, so files added or removed since the last change are seen.
        files.Clear();
        // Breadth-first walk of the whole tree under directory; a folder that cannot be read is
        // skipped instead of ending the walk.
        var queue = new Queue<string>();
        queue.Enqueue(directory);
        while (queue.Count > 0)
        {
            string path = queue.Dequeue();
            string[] paths;
            try
            {
                paths = Directory.GetFiles(path);
            }
            catch
            {
                continue;
            }
            foreach (string file in paths)
            {
                // Ignore entries match by full path, as Directory.GetFiles returns it.
                if (IsImageFile(file) && !ignoreList.Contains(file))
                {
                    files.Add(file);
                }
            }
            try
            {
                foreach (string subdir in Directory.GetDirectories(path))
                {
                    queue.Enqueue(subdir);
                }
            }
            catch
            {
            }
        }
    }

    private bool SaveWallpaper(Image image)
    {
        try
        {
            // Both bounds must be met: with a minimum of 1920x1080, a 2560x1000 image is rejected
            // for its height.
            if (minimalWidth.HasValue && minimalHeight.HasValue &&
                (image.Width < minimalWidth.Value || image.Height < minimalHeight.Value))
            {
                return false;
            }
            // The unscaled copy is written first, whether or not scaling is on, for
            // ShowCurrentWallpaper and rotation.
            image.Save(Configuration.OriginalFile, System.Drawing.Imaging.ImageFormat.Bmp);
            if (this.scaleWallpaper)
            {
                Size size = SystemInformation.PrimaryMonitorSize;
                // An image that already matches the screen is saved unscaled.
                if (size.Width != image.Width || size.Height != image.Height)
                {
                    using (Image scaled = ScaleImage(image, size))
                    {
                        scaled.Save(Configuration.WallpaperFile, System.Drawing.Imaging.ImageFormat.Bmp);
                        return true;
                    }
                }
            }
            image.Save(Configuration.WallpaperFile, System.Drawing.Imaging.ImageFormat.Bmp);
            return true;
        }
        catch
        {
            // Any GDI+ or file error counts as not saved, so the caller moves on to another image.
            return false;
        }

    }

    private static Image ScaleImage(Image image, Size size)
    {
        double width;
        double height;
        // Fits the width first; if the height then falls short, it fits the height instead, so the
        // result covers the screen and the overflow is cropped from the centre. For a 1920x1080
        // screen, a 1000x1000 image becomes 1920x1920 and is cropped from y = 420; a 2000x500
        // image first gives 1920x480, then 4320x1080, cropped from x = 1200.
        double ratio = (double)size.Width / image.Width;
        width = Math.Round(ratio * image.Width);
        height = Math.Round(ratio * image.Height);
        if (height < size.Height)
        {
            ratio = (double)size.Height / image.Height;
            height = Math.Round(ratio * image.Height);
            width = Math.Round(ratio * image.Width);
        }
        Bitmap bmp = new Bitmap((int)width, (int)height, GetPixelFormat(image));
        using (Graphics graph = Graphics.FromImage(bmp))
        {
            graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graph.DrawImage(image, 0, 0, (int)width, (int)height);
        }
        if (height > size.Height)
        {
            var rect = new Rectangle(0, (int)(height - size.Height) / 2, size.Width, size.Height);
            // The using disposes the full-size bitmap once Clone has copied the visible part.
            using (Bitmap full = bmp)
            {
                bmp = full.Clone(rect, full.PixelFormat);
            }
        }
        if (width > size.Width)
        {
            var rect = new Rectangle((int)(width - size.Width) / 2, 0, size.Width, size.Height);
            using (Bitmap full = bmp)
            {
                bmp = full.Clone(rect, full.PixelFormat);
            }
        }
        return bmp;
    }

    private static void RotateImage(Image image, bool right)
    {
        if (right)
        {
            // RotateFlip turns the image in place: 90 degrees clockwise here, 270 degrees in the
            // other branch.
            image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
        }
        else
        {
            image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
        }
    }

    /// <summary>
    /// Graphics.FromImage throws for indexed pixel formats, so those and the other listed formats
    /// are drawn into 32-bit ARGB; any other format is kept.
    /// </summary>
    private static System.Drawing.Imaging.PixelFormat GetPixelFormat(Image image)
    {
        System.Drawing.Imaging.PixelFormat destPixelFormat = image.PixelFormat;
        switch (destPixelFormat)
        {
            case System.Drawing.Imaging.PixelFormat.Format1bppIndexed:
            case System.Drawing.Imaging.PixelFormat.Format4bppIndexed:
            case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
            case System.Drawing.Imaging.PixelFormat.Undefined:
            case System.Drawing.Imaging.PixelFormat.Format16bppArgb1555:
            case System.Drawing.Imaging.PixelFormat.Format16bppGrayScale:
                return System.Drawing.Imaging.PixelFormat.Format32bppArgb;
        }
        return image.PixelFormat;
    }
}
