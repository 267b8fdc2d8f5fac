/*
 * Runs every public method marked with TestCaseAttribute once per attribute, each run on a
 * thread-pool task bounded by a timeout, and records the outcome in a fresh CaseStatistics pushed
 * into the fixture's FixtureStatistics. Per case the order is: build the statistics and the Assert
 * helper bound to them, call OnTestCaseBefore, run and wait, push the result, call
 * OnTestCaseAfter, then clear CaseStatistics. FixtureResult must already exist, so SetUp has to
 * run before Running. Exceptions thrown by a case are classified by MarkException instead of
 * escaping.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using TorvaLin.Test.Integration.Core.Attribute;
using TorvaLin.Test.Integration.Core.Exception;
using TorvaLin.Test.Integration.Core.TestStatistics;

namespace TorvaLin.Test.Integration.Core
{
    public abstract class FixtureTestBase : DefaultTestRunner
    {
        /// <summary>
        /// Milliseconds, passed to Task.Wait when a method has no TimeoutTestCaseAttribute.
        /// </summary>
        protected virtual int DefaultTestCaseTimeout { get; } = 300 * 1000; //300 seconds
        protected CaseStatistics CaseStatistics { get;
            private set;
        }
        protected IAssertionCreator Assert { get; private set; }

        public sealed override void BeginRunning()
        {
            OnTestCaseBefore();
        }
        public sealed override void Running()
        {
            // GetMethods with no binding flags returns public instance and static methods,
            // inherited ones included; non-public methods are never run.
            var methodOfTestCase = GetType().GetMethods();
            foreach (var testCaseMethodInfo in methodOfTestCase)
            {
                var attributeCases = testCaseMethodInfo.GetCustomAttributes<TestCaseAttribute>(true).ToArray();
                if(attributeCases.Length == 0) { continue; }
                // With several timeout attributes on one method, the last one returned wins.
                var timeout = testCaseMethodInfo.GetCustomAttributes<TimeoutTestCaseAttribute>(true).LastOrDefault()?.Timeout ?? DefaultTestCaseTimeout;
                foreach (var attributeCase in attributeCases)
                {
                    var testCaseParameters = attributeCase.TestCaseParameters;
                    var caseResultData = new CaseStatistics(testCaseMethodInfo, testCaseParameters, attributeCase.IsOptional, GetType().Name);
                    CaseStatistics = caseResultData;
                    // CaseStatistics and Assert are instance state replaced per case, so inside a
                    // test method they refer to the case currently running.
                    Assert = new DefaultAssertion(caseResultData);
                    BeginRunning();
                    var timedOut = false;
                    var task = Task.Run(() =>
                    {
                        caseResultData.StartTime = DateTime.UtcNow;
                        try
                        {
                            // Invoke wraps exceptions thrown by the method in
                            // TargetInvocationException; MarkException peels it through
                            // InnerException.
                            var caseResult = testCaseMethodInfo.Invoke(this, attributeCase.TestCaseParameters);
                            if (caseResult is Task caseTask)
                            {
                                // An async case is waited synchronously, so its exception surfaces
                                // here unwrapped; the value of a Task<T> is dropped and no
                                // ActionResult is written.
                                caseTask.GetAwaiter().GetResult();
                                caseResult = null;
                            }
                            // The lock and the timedOut flag ensure only one of the case task and
                            // the timeout path marks the statistics; a case finishing after its
                            // timeout changes nothing.
                            lock (caseResultData)
                            {
                                if (timedOut) return;
                                if (caseResult != null)
                                {
                                    // An ITestCaseResult contributes GenerateResult(); any other
                                    // return value is stored through ToString().
                                    caseResultData.WriteActionResult((caseResult as ITestCaseResult)?.GenerateResult() ?? caseResult.ToString());
                                }
                                caseResultData.MarkPassedSuccessfully();
                            }
                        }
                        catch (System.Exception exception)
                        {
                            lock (caseResultData)
                            {
                                if (timedOut) return;
                                MarkException(exception, caseResultData);
                            }
                        }

                        caseResultData.EndTime = DateTime.UtcNow;
                    });

                    // On timeout the case task is not cancelled; it can keep running while the
                    // next case starts, but it no longer marks these statistics.
                    var completed = task.Wait(timeout);
                    if (!completed)
                    {
                        lock (caseResultData)
                        {
                            timedOut = true;
                            caseResultData.MarkFailedWithTimeout();
                        }
                    }
                    // The group key is the method name, so all parameter sets of one method land
                    // in the same list.
                    FixtureResult.PushResult(caseResultData, caseResultData.Name);
                    RunOut();
                    CaseStatistics = null;
                }
            }
        }

        private void MarkException(System.Exception exception, CaseStatistics caseResultData)
        {
            // Order matters: an AssertionException from Fail(exception) has an inner exception but
            // is marked as an assertion failure, not unwrapped.
            if (exception is AssertionException assertionException)
            {
                caseResultData.MarkFailedForAssertion(assertionException);
            }
            else if (exception is TimeoutException timeoutException)
            {
                caseResultData.MarkFailedWithTimeout(timeoutException);
            }
            else if (exception is SkippedException skippedException)
            {
                caseResultData.MarkSkipped(skippedException);
            }
            else if (exception is AggregateException aggregate)
            {
                // Each inner exception is marked in turn; the last one sets the state, while fail
                // reasons and output accumulate.
                foreach (var innerException in aggregate.InnerExceptions)
                    MarkException(innerException, caseResultData);
            }
            else if (exception.InnerException != null)
            {
                // Wrapper exceptions such as TargetInvocationException are peeled until a known
                // type or an exception without an inner one is reached.
                MarkException(exception.InnerException, caseResultData);
            }
            else
            {
                caseResultData.MarkFailedForException(exception);
            }
        }

        public sealed override void RunOut()
        {
            OnTestCaseAfter();
        }

        protected virtual void OnTestCaseAfter() { }

        protected virtual void OnTestCaseBefore() { }

        protected override void OnSetUp() { }
    }
}
