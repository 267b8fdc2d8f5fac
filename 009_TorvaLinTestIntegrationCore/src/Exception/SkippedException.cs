/*
 * Internal exception type carrying a skip message and, optionally, the exception that caused it.
 */
using System;

namespace TorvaLin.Test.Integration.Core.Exception
{
    class SkippedException : System.Exception
    {
        public SkippedException(string message) : base(message) { }

        public SkippedException(string message, System.Exception inner) : base(message, inner) { }
    }
}
