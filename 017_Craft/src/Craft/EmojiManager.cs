/*
 * Loads emoji definitions from JSON content once, in the static constructor, and builds a
 * symbol-to-frame lookup over one emoji texture. The two replace methods convert text between each
 * emoji's listed text forms and its single-character symbol.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Core;
using Core.Graphics;
using Newtonsoft.Json;

namespace Craft
{
    public static class EmojiManager
    {
        private static readonly Emoji[] _emojies;
        public static Dictionary<char, RectangleF> Frames { get; }
        public static Texture2D EmojiTexture { get; private set; }

        static EmojiManager()
        {
            _emojies = JsonConvert.DeserializeObject<Emoji[]>(ContentManager.Get<string>("Emoji/Emoji"));
            Frames = new Dictionary<char, RectangleF>(_emojies.Length);

            EmojiTexture = ContentManager.Get<Texture2D>("Emoji/EmojiOne");
            foreach (Emoji emoji in _emojies)
            {
                // Dictionary.Add throws on a repeated Symbol, and inside a static constructor that
                // makes the class unusable.
                Frames.Add(emoji.Symbol, emoji.FramePosition);
            }
        }

        /// <summary>
        /// Each emoji in turn swaps all its UniEmo strings for its symbol, so the JSON order
        /// decides overlaps.
        /// </summary>
        public static string ReplaceUnitySmiles(string message)
            => _emojies.Aggregate(message,
                (m, e) => e.UniEmo.Aggregate(m,
                    (c, t) => c.Replace(t, e.Symbol.ToString())));

        /// <summary>
        /// Back-conversion always uses the first UniEmo entry; First throws if that array is empty.
        /// </summary>
        public static string ReplaceSmilesToUnity(string message)
        => _emojies.Aggregate(message, (current, emojy) => current.Replace(emojy.Symbol.ToString(), emojy.UniEmo.First()));

        class Emoji
        {
            public string[] UniEmo { get; set; }
            public RectangleF FramePosition { get; set; }
            public char Symbol { get; set; }
        }

        public class RectangleF
        {
            public float X { get; set; }
            public float Y { get; set; }
            public float Width { get; set; }
            public float Height { get; set; }

            public RectangleF() : this(0, 0, 0, 0)
            {
            }

            [JsonIgnore]
            public Vector2 TopLeft => new Vector2(X, Y);

            /// <summary>
            /// For example, X 2, Y 3, Width 4, Height 5 gives (6, 8); JsonIgnore keeps this value
            /// out of the JSON.
            /// </summary>
            [JsonIgnore]
            public Vector2 BottomRight => new Vector2(X + Width, Y + Height);

            public RectangleF(float x, float y, float w, float h)
            {
                X = x;
                Y = y;
                Width = w;
                Height = h;
            }
        }
    }
}
