/*
 * Defines an empty WebRequest subclass and a creator whose Create ignores the URI and returns a
 * new instance.
 */
using System;
using System.Net;

namespace Flashgrabber
{
    public class ftpWebRequest : WebRequest
    {
        public ftpWebRequest()
        {

        }
    }

    public class ftpCreator : IWebRequestCreate
    {
        public WebRequest Create(Uri uri)
        {
            return new ftpWebRequest();
        }
    }
}
