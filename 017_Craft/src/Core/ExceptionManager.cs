using System;
using System.Text;

namespace Core
{
    public static class ExceptionManager
    {
        /// <summary>
        /// The message of the exception followed by those of its inner exceptions, one a line.
        /// </summary>
        public static string MakeFullErrorMessage(Exception e)
        {
            var message = new StringBuilder();
            for (; e != null; e = e.InnerException)
            {
                if (message.Length > 0)
                    message.AppendLine();
                message.Append(e.Message);
            }
            return message.ToString();
        }
    }
}
