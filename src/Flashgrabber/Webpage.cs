using System;
using System.Text;
using System.Net;
using System.IO;

namespace Flashgrabber
{
    /// <summary>
    /// Dieser Klasse greift direkt mit der WebRequest auf ein Webobjekt zu
    /// Alternative: WebBrowser Control
    /// </summary>
    public class Webpage
    {
        private string url;
        private HttpWebRequest webrequest;
        /// <summary>
        /// Holds the response from the most recent call. Every method overwrites it.
        /// </summary>
        public HttpWebResponse webResponse;
        public string message;
        private ftpCreator creator = new ftpCreator();

        public Webpage()
        {

        }

        /// <summary>
        /// Webseite herunterladen
        /// </summary>
        public StreamReader GetPage(string url, string agent)
        {
            try
            {
                this.url = url;

                // Erstellung der Webanfrage:
                webrequest = (HttpWebRequest)WebRequest.Create(url);
                webrequest.ContentType = "text/html";
                webrequest.UserAgent = agent;

                // Antwort:
                webResponse = (HttpWebResponse)webrequest.GetResponse();
                Stream s = webResponse.GetResponseStream();
                // Always decodes as Windows-1252, ignoring any charset the server sends.
                Encoding enc = Encoding.GetEncoding(1252);
                StreamReader r = new StreamReader(s, enc);

                // The caller owns the reader and must dispose it. The response stream stays open
                // until then.
                return r;
            }
            catch (Exception e)
            {
                Console.WriteLine("--> Fehler: " + e.Message);
                message = e.Message;
            }
            // Any failure gives null. The error is written to the console and kept in message.
            return null;
        }

        /// <summary>
        /// Ein Bild herunterladen
        /// </summary>
        public System.Drawing.Image GetImage(string url)
        {
            try
            {
                this.url = url;
                webResponse = null;

                // Erstellung der Webanfrage:
                webrequest = (HttpWebRequest)WebRequest.Create(url);
                webrequest.ContentType = "application/x-www-form-urlencoded";
                webrequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";

                webResponse = (HttpWebResponse)webrequest.GetResponse();
                Stream s = webResponse.GetResponseStream();
                // GDI+ needs the source stream to stay open for as long as the image is used.
                System.Drawing.Image image = System.Drawing.Image.FromStream(s);
                return image;
            }
            catch (Exception e)
            {
                Console.WriteLine("--> Fehler: " + e.Message);
                // A response whose data is no image is closed.
                if (webResponse != null)
                    webResponse.Close();
            }
            return null;
        }

        /// <summary>
        /// Ein Datei herunterladen via HTTP (dadurch wird die Anzahl der Downloads erhöht)
        /// </summary>
        public bool GetDownload(string url)
        {
            this.url = url;
            // Create runs outside the try, so a malformed URL throws to the caller instead of
            // returning false.
            webrequest = (HttpWebRequest)WebRequest.Create(url);

            webrequest.ContentType = "application/x-www-form-urlencoded";
            webrequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";

            try
            {
                // GetResponse throws WebException on error status codes, so true means a non-error
                // status. The body is never read, and the response is closed.
                webResponse = (HttpWebResponse)webrequest.GetResponse();
                webResponse.Close();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("--> Fehler: " + e.Message);
                // Holds only the latest failure text. It is not cleared after a later success.
                message = e.Message;
            }
            return false;
        }

    }
}
