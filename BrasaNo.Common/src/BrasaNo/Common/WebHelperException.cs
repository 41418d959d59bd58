/*
 * An exception that carries an HTTP status code, with each constructor storing it beside an
 * optional message and inner exception.
 */
using System;
using System.Net;

namespace BrasaNo.Common
{
    public class WebHelperException : Exception
    {
        /// <summary>
        /// The private setter means the code cannot change once the exception is constructed.
        /// </summary>
        public HttpStatusCode StatusCode { get; private set; }

        public WebHelperException(HttpStatusCode statusCode)
        {
            StatusCode = statusCode;
        }

        public WebHelperException(HttpStatusCode statusCode, string message) : base(message)
        {
            StatusCode = statusCode;
        }

        public WebHelperException(HttpStatusCode statusCode, string message, Exception inner) : base(message, inner)
        {
            StatusCode = statusCode;
        }
    }
}
