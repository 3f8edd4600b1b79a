using System;
using System.Configuration;
using System.Net;

namespace ObreZa
{
    public class Session
    {
        public static bool HAS_CONNECTION;
        public static string sessionID;

        /// <summary>
        /// Asks the service (appSettings "ServiceUrl") whether it answers, waiting at most 2 s, and
        /// keeps the result in HAS_CONNECTION.
        /// </summary>
        public static bool internetKontrol()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["ServiceUrl"] + "ping");
                request.Timeout = 2000;
                using (request.GetResponse())
                {
                    HAS_CONNECTION = true;
                }
            }
            catch (Exception)
            {
                HAS_CONNECTION = false;
            }
            return HAS_CONNECTION;
        }
    }
}
