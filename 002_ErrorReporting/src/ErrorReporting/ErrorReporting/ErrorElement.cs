using System;

namespace ErrorReporting
{
    [Serializable()]
    struct ErrorElement
    {
        public string Date;
        public Exception Error;
    }
}
