/*
 * Shows an icon inside a bevelled frame, with a loader standing in while the icon loads. The
 * Hidden and Shown handlers tie the icon's visibility to the loader's. Every successful load path
 * goes through FinishLoading, which hides the loader and stops the timeout. Show starts the clock
 * that Update checks; once LoadingIconTimeout seconds pass without a load, the subtexture from
 * GetDefaultSubtexture is used instead.
 */
using System;
using System.Threading.Tasks;
using System.Xml.Linq;
using Core;
using Core.Media;
using Serilog;

namespace Craft
{
    public class IconWithLoaderAndFrameWidget : CanvasWidget, IDisposable
    {
        private readonly BevelledRectangleWidget _frameRectangle;
        private readonly RectangleWidget _iconRectangle;
        private readonly LoaderWidget _loader;
        private double? _openingTime;
        private bool _isUseLoader;

        /// <summary>
        ///  Таймаут загрузки иконки
        /// </summary>
        public double LoadingIconTimeout { get; set; } = 10.0;

        public IconWithLoaderAndFrameWidget()
        {
            var xElement = ContentManager.Get<XElement>("Widgets/IconWithLoaderAndFrameContents");

			WidgetsManager.LoadWidgetContents(this, this, xElement);

            _frameRectangle = Children.Find<BevelledRectangleWidget>("Frame");
            _iconRectangle = Children.Find<RectangleWidget>("IconRectangle");
            _loader = Children.Find<LoaderWidget>("Loader");
			
            // These handlers keep the icon hidden while the loader shows and make it visible once
            // the loader hides.
            _loader.Hidden += () => _iconRectangle.IsVisible = true;
            _loader.Shown += () => _iconRectangle.IsVisible = false;

			_loader.Show();

			IsUseLoader = true;
        }

        public Color FrameColor
        {
            get => _frameRectangle.BevelColor;
            set => _frameRectangle.BevelColor = value;
        }

        public Color CenterColor { get; set; }

        public float FrameSize
        {
            get => _frameRectangle.BevelSize;
            set
            {
                _frameRectangle.BevelSize = value;
                // The icon is inset by the bevel width on both axes, e.g. a FrameSize of 4 gives a
                // margin of (4, 4).
                _iconRectangle.Margin = new Vector2(value);
            }
        }

        public bool IsUseLoader
        {
            get => _isUseLoader;
            set
            {
                if (value) 
                {
                    _loader.Show();
                }
                else 
                {
                    _loader.Hide();
                }

                _isUseLoader = value;
            }
        }

        public Vector2 LoaderSize
        {
            get => _loader.DesiredSize;
            set => _loader.DesiredSize = value;
        }

        public int LoaderRotationSpeed
        {
            get => _loader.RotationSpeed;
            set => _loader.RotationSpeed = value;
        }

        public bool IsIconLoaded { get; private set; }

        public bool IsIconDefault { get; private set; }

        public Func<Subtexture> GetDefaultSubtexture { get; set; }

		#region public METHODS

		public override void Update()
		{
			// Timing runs only after Show has set _openingTime and while the loader is in use.
			if (IsUseLoader && _openingTime.HasValue)
			{
				double? loadingTime = Time.RealTime - _openingTime;

				// With Show at RealTime 100 and the default 10 second timeout, the default icon is
				// set on the first Update after 110.
				if (loadingTime > LoadingIconTimeout && loadingTime.HasValue)
				{
					// Set even if the default subtexture is null, so Dispose will leave the icon
					// rectangle undisposed.
					IsIconDefault = true;
					SetSubtexture(GetDefaultSubtexture?.Invoke());
				}
			}
		}

		public void Show()
		{
			_openingTime = Time.RealTime;
			_loader.Show();
		}

		/// <summary>
		/// Запускает загрузку иконки из хранилища
		/// </summary>
		/// <param name="path"> Путь к иконке </param>
		/// <param name="actionAfterLoaded">Действие после загрузки </param>
		/// <returns> Таска </returns>
		public async Task LoadIconFromStorageAsync(string path, Action actionAfterLoaded = null)
		{
			// A failed load leaves the loader showing, so if Show was called the timeout in Update
			// can still switch to the default icon.
			bool isSuccessfullyLoaded = await _iconRectangle.LoadSubtextureFromStorageAsync(path, actionAfterLoaded);

			if (isSuccessfullyLoaded) 
			{
				FinishLoading();
			}
		}

		/// <summary>
		/// Запускает загрузку иконки по URl
		/// </summary>
		/// <param name="imageUri"> Путь к иконке </param>
		/// <param name="actionAfterLoaded">Действие после загрузки </param>
		/// <returns> Таска </returns>
		public async Task LoadSubtextureFromUriASync(string imageUri, Action actionAfterLoaded = null)
		{
			bool isSuccessfullyLoaded = await _iconRectangle.LoadSubtextureFromUriAsync(imageUri, actionAfterLoaded);

			if(isSuccessfullyLoaded) 
			{
				FinishLoading();
			}
		}

		public void LoadSubtextureFromImage(Image image, Action actionAfterLoaded = null)
		{
			// Null or empty images are ignored and leave the loader state as it is.
			if (image != null &&
				!image.IsEmpty)
			{
				_iconRectangle.LoadSubtextureFromImage(image, actionAfterLoaded);
				FinishLoading();
			}
		}

		public void LoadSubtexture(Subtexture subtexture, Action actionAfterLoaded)
        {
			if (subtexture != null)
			{
				_iconRectangle.Subtexture = subtexture;
				actionAfterLoaded?.Invoke();

				FinishLoading();
			}
        }

        /// <summary>
        /// A null subtexture keeps the current icon and loader, but the timeout is still cleared,
        /// so Update will not switch to the default again.
        /// </summary>
        public void SetSubtexture(Subtexture subtexture)
		{
			if (subtexture != null)
			{
				_iconRectangle.Subtexture = subtexture;
                _loader.Hide();
			}

			_openingTime = null;
			_frameRectangle.CenterColor = CenterColor;
		}

		private void FinishLoading()
		{
			_loader.Hide();

			// Clearing _openingTime stops Update from replacing the loaded icon with the default.
			IsIconLoaded = true;
			_openingTime = null;

			_frameRectangle.CenterColor = CenterColor;
		}

        #endregion

        public void Dispose()
        {
            if (!IsIconDefault) 
            {
                _iconRectangle.Dispose();
            }
        }
    }
}
