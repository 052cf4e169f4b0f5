/*
 * Defines an exception type that only passes its message to Exception.
 */
using System;

namespace ObvaVan.Models
{
    public class IOTException : Exception
    {
        public IOTException(string message) : base(message)
        {
            
        }
    }
}
