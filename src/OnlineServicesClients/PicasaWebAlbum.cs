namespace OnlineServicesClients
{
    /// <summary>
    /// One entry of the user's album feed.
    /// </summary>
    public sealed class PicasaWebAlbum
    {
        public PicasaWebAlbum(string title, int photosNumber, string url, string description)
        {
            Title = title;
            PhotosNumber = photosNumber;
            Url = url;
            Description = description;
        }

        public string Title { get; private set; }

        public int PhotosNumber { get; private set; }

        /// <summary>
        /// The address of the album's photo feed.
        /// </summary>
        public string Url { get; private set; }

        public string Description { get; private set; }
    }
}
