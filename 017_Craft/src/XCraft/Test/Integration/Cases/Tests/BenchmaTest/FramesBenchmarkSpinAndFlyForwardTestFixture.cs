using Core;
using TorvaLin.Test.Integration.Core;
using TorvaLin.Test.Integration.Core.Attribute;
using TorvaLin.Test.Integration.Core.Enum;
using XCraft.Test.Integration.Framework.Fixtures.GameFixtures.BenchmarkFixtures;

namespace XCraft.Test.Integration.Cases.Tests.BenchmaTest
{
	/// <summary>
	/// The frame rate in the bundled benchmark world (PlayTransfer opens it by name) while the
	/// player turns a full circle on the spot, then flies straight ahead as the debug panel's
	/// forward move does.
	/// </summary>
	[TestFixture(FixtureTestType.Benchmarking)]
	internal class FramesBenchmarkSpinAndFlyForwardTestFixture : FramesBenchmarkFixture
	{
		private const float SpinTime = 5f;

		private const float FlyTime = 5f;

		private const float FlyHeight = 110f;

		[TestCase]
		public ITestCaseResult SpinAndFlyForward()
		{
			return FramesTestBase();
		}

		protected override void GetTestState(StateMachine stateMachine)
		{
			double start = 0.0;
			stateMachine.AddState("EnterToTest", onEnter: () =>
			{
				start = Time.RealTime;
				stateMachine.TransitionTo("Spin");
			});

			stateMachine.AddState("Spin", onUpdate: () =>
			{
				PlayerActionToggle.ToggleTurn(MathUtils.PI * 2f * Time.FrameDuration / SpinTime);
				if (Time.RealTime - start >= SpinTime)
				{
					start = Time.RealTime;
					stateMachine.TransitionTo("FlyForward");
				}
			});

			stateMachine.AddState("FlyForward", onUpdate: () =>
			{
				PlayerActionToggle.ToggleFlyForward(FlyHeight);
				if (Time.RealTime - start >= FlyTime)
				{
					stateMachine.TransitionTo("Exit");
				}
			});
		}
	}
}
