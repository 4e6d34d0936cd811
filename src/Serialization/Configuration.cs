using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Serialization
{
    /// <summary>
    /// The program's settings, saved as XML in the user's application-data folder, beside the two
    /// BMP copies of the current wallpaper.
    /// </summary>
    public sealed class Configuration
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Configuration));

        public string PicturesDirectory;
        public ImageOrder WallpaperSelection;
        public ImageOrder PicasaSelection;
        public UpdateInterval Interval;
        /// <summary>
        /// The custom interval in seconds; an hour until the user chooses another span.
        /// </summary>
        public double CustomInterval = 3600;
        public bool ScaleWallpaper;
        public bool MinimalResolution;
        public int MinimalWidth = SystemInformation.PrimaryMonitorSize.Width;
        public int MinimalHeight = SystemInformation.PrimaryMonitorSize.Height;
        public List<string> IgnoreFilesList;
        public List<string> PicasaAlbums;
        public int RotationIndex;
        public int AlbumIndex;
        public DateTime LastChange;
        /// <summary>
        /// The file, or the photo's url when Picasa was used, of the last change.
        /// </summary>
        public string CurrentFile;
        public string PicasaLogin;
        public string PicasaPassword;
        public string PicasaToken;

        public static string SettingsFile
        {
            get { return InFolder("Settings.xml"); }
        }

        /// <summary>
        /// The picture as it was chosen, kept for the rotations.
        /// </summary>
        public static string OriginalFile
        {
            get { return InFolder("Original.bmp"); }
        }

        /// <summary>
        /// The picture as the desktop shows it, scaled when the settings ask for it.
        /// </summary>
        public static string WallpaperFile
        {
            get { return InFolder("Wallpaper.bmp"); }
        }

        public static Configuration Load()
        {
            using (Stream stream = File.OpenRead(SettingsFile))
            {
                return (Configuration)serializer.Deserialize(stream);
            }
        }

        public void Save()
        {
            using (Stream stream = File.Create(SettingsFile))
            {
                serializer.Serialize(stream, this);
            }
        }

        /// <summary>
        /// When the wallpaper is due to change after the last change; null for Startup, which
        /// changes it once at each start instead.
        /// </summary>
        public DateTime? GetNextChange()
        {
            switch (Interval)
            {
                case UpdateInterval.Day:
                    return LastChange.AddDays(1);
                case UpdateInterval.Week:
                    return LastChange.AddDays(7);
                case UpdateInterval.Month:
                    return LastChange.AddMonths(1);
                case UpdateInterval.Custom:
                    return LastChange.AddSeconds(CustomInterval);
            }
            return null;
        }

        /// <summary>
        /// The folder is made on first use, so the wallpaper copies can be saved into it.
        /// </summary>
        private static string InFolder(string name)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                         "WallpapersSettings");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
