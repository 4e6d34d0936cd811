/*
 * Wraps one album for a list control: the text that ToString returns is formatted once, in the
 * constructor, from the album's title and photo count, while the URL and description are kept for
 * later lookup.
 */
using OnlineServicesClients;

internal sealed class AlbumListItem
{
    private readonly string text;
    private readonly string url;
    private readonly string description;

    public AlbumListItem(PicasaWebAlbum album)
    {
        this.text = string.Format(StringLookup.it(-204540662), album.Title, album.PhotosNumber.ToString(),
                                LocalizedStrings.he());
        this.url = album.Url;
        this.description = album.Description;
    }

    public string GetUrl()
    {
        return url;
    }

    public string GetDescription()
    {
        return description;
    }

    public override string ToString()
    {
        return this.text;
    }
}
