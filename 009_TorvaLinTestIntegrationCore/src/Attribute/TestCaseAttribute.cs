/*
 * Marks a method as a test case carrying an argument list; several may stack on one method.
 */
using System;

namespace TorvaLin.Test.Integration.Core.Attribute
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class TestCaseAttribute : System.Attribute
    {
        internal object[] TestCaseParameters { get; }
        public bool IsOptional { get; set; }

        public TestCaseAttribute(params object[] parameters)
        {
            TestCaseParameters = parameters;
        }

        /// <summary>
        /// Parameterless use stores an empty array, never null.
        /// </summary>
        public TestCaseAttribute() : this(new object[0]) { }
    }
}
