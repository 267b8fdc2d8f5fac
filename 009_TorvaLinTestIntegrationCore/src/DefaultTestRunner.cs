/*
 * Abstract base for a fixture runner that takes its names from the runtime type and owns the
 * fixture's FixtureStatistics. SetUp creates a fresh statistics object before calling OnSetUp, so
 * GetStatistic returns null until SetUp has run, and the hook can already see FixtureResult.
 * Dispose only raises the Disposed flag.
 */
using System;
using TorvaLin.Test.Integration.Core.TestStatistics;

namespace TorvaLin.Test.Integration.Core
{
    public abstract class DefaultTestRunner : IDisposable
    {
        protected virtual string TestName { get; }
        protected virtual string FullName { get; }
        protected bool Disposed { get; private set; }
        protected FixtureStatistics FixtureResult { get; private set; }

        protected DefaultTestRunner()
        {
            // GetType gives the concrete subclass, so TestName and FullName name the fixture
            // rather than this base.
            var type = this.GetType();
            TestName = type.Name;
            FullName = type.FullName;
            Disposed = false;
        }

        public abstract void BeginRunning();
        public abstract void Running();
        public abstract void RunOut();
        protected abstract void OnSetUp();
        
        public FixtureStatistics GetStatistic()
        {
            return FixtureResult;
        }


        public void SetUp()
        {
            FixtureResult = new FixtureStatistics(GetType());
            this.OnSetUp();
        }

        public virtual void Dispose()
        {
            Disposed = true;
        }
    }
}
