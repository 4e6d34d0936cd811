using System.Net;

namespace OnlineServicesClients
{
    public static class InternetManager
    {
        /// <summary>
        /// The connection counts as up when the Picasa service answers at all, even with an HTTP
        /// error.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                WebRequest request = WebRequest.Create(PicasaWebClient.GetServiceAddress());
                request.Timeout = 10000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException exception)
            {
                return exception.Response != null;
            }
        }
    }
}
