/*
 * Shows a device benchmark screen with three parts: the total performance score, read once at
 * construction; a text box that sets how many cycles the CPU math test runs; and a button that
 * runs that test and prints its result. The text box handler keeps _cyclesCount in step with the
 * box. Update reads the count when the button is clicked, and Enter clears the previous result
 * each time the screen opens.
 */
using XCraft.Craft.Controllers;
using XCraft.Craft.HardwareInfo;
using XCraft.Craft.Widgets;
using Core;

namespace Craft
{
    internal class DeviceAnalyzerScreen : Screen
    {
        public static string ScreenName => "DeviceAnalyzer";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        readonly ButtonWidget _cpuMathTestButton;
        readonly LabelWidget _cpuMathTestLabel;
        /// <summary>
        /// Cycle count handed to CPUAnalyzer.CPUMathTest, and also the fallback value when the box
        /// holds text that is not an int.
        /// </summary>
        private int _cyclesCount = 50_000;

        public DeviceAnalyzerScreen() : base(ScreenName)
        {
            TopBar.Initialize(ScreenName);
            TopBar.CoinsCountButton.IsVisible = false;
            _cpuMathTestButton = Children.Find<ButtonWidget>("CPUMathTestButton");
            _cpuMathTestLabel = Children.Find<LabelWidget>("CPUMathTestLabel");
            var totalPerformance = Children.Find<LabelWidget>("TotalPerformanceLabel");
            totalPerformance.Text = DeviceAnalyzer.Instance.TotalPerformance.ToString();

            var cyclesCountTextBoxButton = Children.Find<DefaultTextBoxWidget>("CyclesCountTextBoxButton");
            cyclesCountTextBoxButton.TextChanged += (textBox) =>
            {
                // Non-numeric text, such as "abc" or an empty box, resets the count to 50,000. A
                // parsed value is written back in plain form, so "007" becomes "7". Zero and
                // negative numbers parse and are kept as they are.
                if (!int.TryParse(cyclesCountTextBoxButton.Text, out int newValue))
                {
                    _cyclesCount = 50_000;
                    cyclesCountTextBoxButton.Text = _cyclesCount.ToString();
                }
                else
                {
                    _cyclesCount = newValue;
                    cyclesCountTextBoxButton.Text = _cyclesCount.ToString();
                }
            };
            cyclesCountTextBoxButton.Text = _cyclesCount.ToString();
        }

        public override void Update()
        {
            base.Update();

            if (_cpuMathTestButton.IsClicked)
            {
                _cpuMathTestLabel.Text = string.Empty;
                // CPUMathTest returns its result directly, so the test runs inside this Update
                // call with the current count and the label is filled in the same frame.
                CPUTestResult result = CPUAnalyzer.CPUMathTest(_cyclesCount);
                _cpuMathTestLabel.Text = result.ToString();
            }
            if (IsBackButtonClicked)
            {
                ScreensManager.SwitchScreen(ScreensManager.PreviousScreen);            
            }
        }


        public override void Enter(object[] parameters)
        {
            base.Enter(parameters);
            TopBar.Initialize(ScreenName);
            FileLoadController.GetInstance.Dispose();
            _cpuMathTestLabel.Text = string.Empty;
        }
    }
}
