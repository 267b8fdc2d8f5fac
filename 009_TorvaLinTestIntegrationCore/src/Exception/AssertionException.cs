/*
 * Exception for failed assertions whose text output adds a labelled section holding the inner
 * exception.
 */
using System;
using System.Text;

namespace TorvaLin.Test.Integration.Core.Exception
{
    public class AssertionException : System.Exception
    {
        public AssertionException(string message) : base(message) { }

        public AssertionException(string message, System.Exception inner) : base(message, inner) { }

        public override string ToString()
        {
            var output = new StringBuilder(base.ToString());

            // With no inner exception the result is just the base text.
            if (InnerException == null)
            {
                return output.ToString();
            }

            var spacer = new string('=', 5);
            // The banner reads "===== Inner Exception =====" on a new line indented by two tabs.
            output.Append(Environment.NewLine + "\t\t" + spacer + " Inner Exception " + spacer + Environment.NewLine);
            output.Append(InnerException);

            return output.ToString();
        }
    }
}
