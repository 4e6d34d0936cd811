namespace OnlineServicesClients
{
    /// <summary>
    /// One entry of an album's photo feed.
    /// </summary>
    public sealed class PicasaWebPhoto
    {
        public PicasaWebPhoto(string url)
        {
            Url = url;
        }

        /// <summary>
        /// The content src of the photo, where its picture is downloaded from.
        /// </summary>
        public string Url { get; private set; }
    }
}
