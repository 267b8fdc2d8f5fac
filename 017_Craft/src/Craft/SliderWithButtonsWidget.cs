using Core;

namespace Craft
{
	/// <summary>
	/// A slider between a minus and a plus button; each button click steps the value by one.
	/// </summary>
	public class SliderWithButtonsWidget : CanvasWidget
	{
		private readonly SliderWidget _slider;

		private readonly BevelledButtonWidget _minusButton;

		private readonly BevelledButtonWidget _plusButton;

		public SliderWithButtonsWidget()
		{
			_minusButton = new BevelledButtonWidget { Text = "-", Size = new Vector2(50f), HorizontalAlignment = WidgetAlignment.Near };
			_slider = new SliderWidget { Margin = new Vector2(60f, 0f) };
			_plusButton = new BevelledButtonWidget { Text = "+", Size = new Vector2(50f), HorizontalAlignment = WidgetAlignment.Far };
			Children.Add(_minusButton);
			Children.Add(_slider);
			Children.Add(_plusButton);
		}

		public bool IsSliding => _slider.IsSliding;

		public float Value
		{
			get => _slider.Value;
			set => _slider.Value = value;
		}

		public string Text
		{
			get => _slider.Text;
			set => _slider.Text = value;
		}

		public void Init(float minValue, float maxValue, float value)
		{
			_slider.MinValue = minValue;
			_slider.MaxValue = maxValue;
			_slider.Value = value;
		}

		/// <summary>
		/// Takes this frame's click of a button: one step down or up, kept in the slider's range.
		/// </summary>
		public void UpdateClick()
		{
			if (_minusButton.IsClicked)
				Value -= 1f;
			else if (_plusButton.IsClicked)
				Value += 1f;
		}
	}
}
