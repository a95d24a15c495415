/*
 * Holds one logged exception with its date text, for serialization.
 */
using System;

namespace ErrorReporting
{
    [Serializable()]
    class ErrorElement
    {
        public string Date;
        public Exception Error;
    }
}
