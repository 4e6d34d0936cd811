using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace OnlineServicesClients
{
    /// <summary>
    /// Reads the Picasa Web Albums Data API's Atom feeds at the address that the app.config setting
    /// PicasaServiceAddress gives.
    /// </summary>
    public sealed class PicasaWebClient
    {
        private static readonly XNamespace atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace gphoto = "http://schemas.google.com/photos/2007";
        private const string feedRelation = "http://schemas.google.com/g/2005#feed";

        private readonly string applicationName;
        private readonly string clientId;
        private readonly string redirectUri;
        private readonly string scope;
        private string token;

        public PicasaWebClient(string applicationName, string clientId, string redirectUri, string scope)
        {
            this.applicationName = applicationName;
            this.clientId = clientId;
            this.redirectUri = redirectUri;
            this.scope = scope;
        }

        public static string GetServiceAddress()
        {
            return ConfigurationManager.AppSettings["PicasaServiceAddress"];
        }

        /// <summary>
        /// The page where the user signs in; once it is done, its title carries the token.
        /// </summary>
        public string GetSignInAddress()
        {
            return GetServiceAddress() + "signin?response_type=code&client_id=" + Uri.EscapeDataString(clientId) +
                   "&redirect_uri=" + Uri.EscapeDataString(redirectUri) + "&scope=" + Uri.EscapeDataString(scope);
        }

        /// <summary>
        /// The token that the sign-in gave; every feed request carries it.
        /// </summary>
        public void SetToken(string value)
        {
            token = value;
        }

        /// <summary>
        /// Throws when the service cannot be reached or answers with an error.
        /// </summary>
        public List<PicasaWebAlbum> RetrieveAlbums()
        {
            XDocument feed = this.ReadFeed(GetServiceAddress() + "data/feed/api/user/default?kind=album");
            var albums = new List<PicasaWebAlbum>();
            foreach (XElement entry in feed.Root.Elements(atom + "entry"))
            {
                string url = entry.Elements(atom + "link")
                                  .Where(link => (string)link.Attribute("rel") == feedRelation)
                                  .Select(link => (string)link.Attribute("href"))
                                  .First();
                albums.Add(new PicasaWebAlbum((string)entry.Element(atom + "title"), (int)entry.Element(gphoto + "numphotos"),
                                              url, (string)entry.Element(atom + "summary")));
            }
            return albums;
        }

        /// <summary>
        /// The photo at a zero-based index of the album, or null when it cannot be read.
        /// </summary>
        public PicasaWebPhoto RetrievePhoto(string albumUrl, int index)
        {
            try
            {
                XDocument feed = this.ReadFeed(albumUrl + (albumUrl.Contains("?") ? "&" : "?") + "kind=photo&start-index=" +
                                               (index + 1) + "&max-results=1");
                XElement content = feed.Root.Elements(atom + "entry").Select(entry => entry.Element(atom + "content"))
                                       .FirstOrDefault(element => element != null);
                return content == null ? null : new PicasaWebPhoto((string)content.Attribute("src"));
            }
            catch (WebException)
            {
                return null;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        /// <summary>
        /// The photo's bytes, or null when it cannot be downloaded.
        /// </summary>
        public static byte[] DownloadPhoto(string url)
        {
            try
            {
                using (var client = new WebClient())
                {
                    return client.DownloadData(url);
                }
            }
            catch (WebException)
            {
                return null;
            }
        }

        private XDocument ReadFeed(string url)
        {
            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers["GData-Version"] = "2";
                client.Headers[HttpRequestHeader.UserAgent] = applicationName;
                if (token != null)
                {
                    client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                }
                return XDocument.Parse(client.DownloadString(url));
            }
        }
    }
}
