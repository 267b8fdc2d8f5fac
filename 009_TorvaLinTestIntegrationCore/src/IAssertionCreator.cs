/*
 * Declares the assertion vocabulary: checks on boolean conditions, explicit fail, skip and pass
 * outcomes, and a generic Catch taking an action and an exception type.
 */
using System;

namespace TorvaLin.Test.Integration.Core
{
    public interface IAssertionCreator
    {
        void True(bool condition);
        void True(bool condition, string conditionName);
        void False(bool condition);
        void False(bool condition, string conditionName);
        void Condition(bool condition, bool equal);
        void Condition(bool condition, bool equal, string conName, string exceptionMessage);
        void Fail(string msg);
        void Fail(System.Exception exception);
        void Skip(string message);
        void Pass(); void Pass(string msg);
        void Catch<TException>(Action action) where TException : System.Exception;
    }
}
