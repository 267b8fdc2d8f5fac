using System;

namespace Core
{
    /// <summary>
    /// Writes each entry as one line to the console: time, level, source, message, exception.
    /// </summary>
    public class XCraftLogger : IXCraftLogger
    {
        private readonly string _source;

        public XCraftLogger(string source)
        {
            _source = source;
        }

        public void LogInformation(string message, params object[] args) => Write("INF", null, message, args);

        public void LogWarning(string message, params object[] args) => Write("WRN", null, message, args);

        public void LogError(string message, params object[] args) => Write("ERR", null, message, args);

        public void LogError(Exception exception, string message, params object[] args) => Write("ERR", exception, message, args);

        public void LogError(Exception exception, params object[] args) => Write("ERR", exception, null, args);

        private void Write(string level, Exception exception, string message, object[] args)
        {
            if (message != null && args != null && args.Length > 0)
                message = string.Format(message, args);
            string line = $"{DateTime.Now:HH:mm:ss.fff} [{level}] {_source}: {message}";
            if (exception != null)
                line += Environment.NewLine + exception;
            Console.WriteLine(line);
        }
    }
}
