/*
 * Sets a single per-method timeout in milliseconds for a test case, 1000 when the argument is
 * omitted.
 */
using System;

namespace TorvaLin.Test.Integration.Core.Attribute
{
    [AttributeUsage(AttributeTargets.Method)]
    public class TimeoutTestCaseAttribute : System.Attribute
    {
        public int Timeout { get; }

        public TimeoutTestCaseAttribute(int milliseconds = 1000)
        {
            Timeout = milliseconds;
        }
    }
}
