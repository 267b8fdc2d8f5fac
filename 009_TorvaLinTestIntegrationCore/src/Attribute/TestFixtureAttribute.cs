/*
 * Marks a class as a fixture, recording which FixtureTestType flags apply and an
 * AfterCompletionFixture type list that starts empty.
 */
using System;
using Enums = TorvaLin.Test.Integration.Core.Enum;

namespace TorvaLin.Test.Integration.Core.Attribute
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TestFixtureAttribute : System.Attribute
    {
        public TestFixtureAttribute()
        {
            // Anything combines BeforePlaying, Playing and AfterPlaying but leaves out
            // Benchmarking.
            TestType = Enums.FixtureTestType.Anything;
        }

        public TestFixtureAttribute(Enums.FixtureTestType type)
        {
            TestType = type;
        }

        public Enums.FixtureTestType TestType { get; set; }
        public Type[] AfterCompletionFixture { get; set; } = new Type[0];
    }
}
