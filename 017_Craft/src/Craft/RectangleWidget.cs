using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Core;
using Core.Graphics;
using Core.Media;

namespace Craft
{
    /// <summary>
    /// A filled rectangle, textured with Subtexture when one is set.
    /// </summary>
    public class RectangleWidget : Widget
    {
        public Color FillColor { get; set; } = Color.Black;

        public Color OutlineColor { get; set; } = Color.White;

        public float OutlineThickness { get; set; } = 1f;

        public Subtexture Subtexture { get; set; }

        /// <summary>
        /// A picture is set: the rectangle is drawn textured.
        /// </summary>
        public bool HasTexturedBatch => Subtexture != null;

        public RectangleWidget()
        {
            IsDrawRequired = true;
        }

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            DesiredSize = Subtexture?.Size ?? Vector2.Zero;
        }

        public override void Draw()
        {
            WidgetsManager.DrawQuad(this, Subtexture, FillColor);
        }

        /// <summary>
        /// Shows the PNG picture of a file in storage; false (nothing changed) when it can't be read.
        /// </summary>
        public Task<bool> LoadSubtextureFromStorageAsync(string path, Action actionAfterLoaded)
        {
            try
            {
                using (Stream stream = Storage.OpenFile(path, OpenFileMode.Read))
                    SetLoadedTexture(Texture2D.Load(stream), actionAfterLoaded);
                return Task.FromResult(true);
            }
            catch (Exception)
            {
                return Task.FromResult(false);
            }
        }

        /// <summary>
        /// Shows the PNG picture at the address, set on the main thread; false when it can't be had.
        /// </summary>
        public async Task<bool> LoadSubtextureFromUriAsync(string uri, Action actionAfterLoaded)
        {
            try
            {
                byte[] bytes = await _httpClient.GetByteArrayAsync(uri).ConfigureAwait(false);
                Texture2D texture = Texture2D.Load(new MemoryStream(bytes));
                Dispatcher.Dispatch(() => SetLoadedTexture(texture, actionAfterLoaded), true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void LoadSubtextureFromImage(Image image, Action actionAfterLoaded)
        {
            SetLoadedTexture(new Texture2D(image.Width, image.Height), actionAfterLoaded);
        }

        /// <summary>
        /// Gives back the picture this widget loaded.
        /// </summary>
        public void Dispose()
        {
            Subtexture?.Dispose();
            Subtexture = null;
        }

        private void SetLoadedTexture(Texture2D texture, Action actionAfterLoaded)
        {
            Subtexture = new Subtexture(texture, Vector2.Zero, Vector2.One);
            actionAfterLoaded?.Invoke();
        }

        private static readonly HttpClient _httpClient = new HttpClient();
    }
}
