/*
 * Plain exception type for the UI layer, with the three standard Exception constructors.
 */
using System;

namespace Bellanex.Client.AndroidClient.Exceptions
{
    public class UIException : Exception
    {
        public UIException(){}
        public UIException(string message) : base(message) { }
        public UIException(string message, Exception exception) : base(message, exception) { }
    }
}
