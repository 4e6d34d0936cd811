/*
 * Runs PicasaWebClient and WallpaperSetter against a local feed service started as a separate
 * process on the port of the configured service address, serving a folder of generated pictures.
 * StartService lays out two albums, Holidays with three photos and Winter with one, and every test
 * that starts it stops it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using OnlineServicesClients;
using Serialization;
using Xunit;
using static TestSupport;

public class PicasaTests
{
    private readonly string address = PicasaWebClient.GetServiceAddress();
    /// <summary>
    /// Of these values only the first reaches a feed request, as its user agent; the others go into
    /// the sign-in address alone.
    /// </summary>
    private readonly PicasaWebClient client = new PicasaWebClient("tests", "client", "redirect", "scope");

    private Process StartService(out string albums)
    {
        albums = NewFolder();
        Picture(Directory.CreateDirectory(Path.Combine(albums, "Holidays")).FullName, "a.jpg", 64, 48);
        Picture(Path.Combine(albums, "Holidays"), "b.jpg", 80, 60);
        Picture(Path.Combine(albums, "Holidays"), "d.jpg", 80, 60);
        Picture(Directory.CreateDirectory(Path.Combine(albums, "Winter")).FullName, "c.jpg", 40, 30);
        // Taking the port from the configured address makes the client's feed URLs land on this
        // process.
        int port = new Uri(address).Port;
        return StartStandIn(port, "picasa_server.py", albums, port.ToString());
    }

    [Fact]
    public void TheClientReadsTheAlbumsAndTheirPhotosAndGivesNullForWhatIsMissing()
    {
        string albums;
        Process server = StartService(out albums);
        try
        {
            List<PicasaWebAlbum> list = client.RetrieveAlbums();
            Assert.Equal(new[] {"Holidays", "Winter"}, list.Select(album => album.Title));
            // The counts come from each entry's numphotos element.
            Assert.Equal(new[] {3, 1}, list.Select(album => album.PhotosNumber));
            // Index 1 is sent as start-index 2 with one result, so the second Holidays photo,
            // b.jpg, comes back.
            PicasaWebPhoto photo = client.RetrievePhoto(list[0].Url, 1);
            Assert.Equal(address + "photos/Holidays/b.jpg", photo.Url);
            Assert.Equal(File.ReadAllBytes(Path.Combine(albums, "Holidays", "b.jpg")), PicasaWebClient.DownloadPhoto(photo.Url));
            // Index 3 asks for start-index 4, past the three Holidays photos, so no entry has
            // content and null is returned.
            Assert.Null(client.RetrievePhoto(list[0].Url, 3));
            Assert.Null(client.RetrievePhoto(address + "data/feed/api/user/default/albumid/None", 0));
            Assert.Null(PicasaWebClient.DownloadPhoto(address + "photos/Holidays/none.jpg"));
        }
        finally
        {
            Stop(server);
        }
    }

    [Fact]
    public void AnIgnoredPhotoIsSkippedInTheConsecutiveAlbumOrder()
    {
        string albums;
        Process server = StartService(out albums);
        try
        {
            SaveSettings(c => { });
            string album = address + "data/feed/api/user/default/albumid/Holidays";
            var setter = new WallpaperSetter(ImageOrder.Random, NewFolder(), new List<string> {address + "photos/Holidays/a.jpg"},
                                             false, null, null, client, new List<string> {album}, ImageOrder.Consecutive);
            // a.jpg is in the ignore list, so the consecutive album order moves on to b.jpg and
            // leaves the album index at 1.
            Assert.True(setter.ApplyWallpaper(false));
            Assert.True(setter.WasPicasaUsed());
            Assert.Equal(address + "photos/Holidays/b.jpg", setter.GetCurrentPhoto().Url);
            Assert.Equal(1, setter.GetAlbumIndex());
        }
        finally
        {
            Stop(server);
        }
    }

    [Fact]
    public void AChangeFallsBackToTheFolderWhenTheServiceIsDown()
    {
        // No service is started here, so the album feed cannot be read and the change must come
        // from the folder's one picture.
        SaveSettings(c => { });
        string folder = NewFolder();
        string picture = Picture(folder, "beach.-204539100", 40, 30);
        var setter = new WallpaperSetter(ImageOrder.Random, folder, new List<string>(), false, null, null, client,
                                         new List<string> {address + "data/feed/api/user/default/albumid/Holidays"},
                                         ImageOrder.Random);
        Assert.True(setter.ApplyWallpaper(false));
        Assert.False(setter.WasPicasaUsed());
        Assert.True(setter.WasLocalUsed());
        Assert.Equal(picture, setter.GetCurrentFile());
    }
}
