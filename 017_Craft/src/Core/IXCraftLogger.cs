using System;

namespace Core
{
    public interface IXCraftLogger
    {
        void LogInformation(string message, params object[] args);

        void LogWarning(string message, params object[] args);

        void LogError(string message, params object[] args);

        void LogError(Exception exception, string message, params object[] args);

        void LogError(Exception exception, params object[] args);
    }
}
