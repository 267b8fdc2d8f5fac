/*
 * Holds a fixed table of chat emoji and derives two lookup maps from it. Create fills the Emojis
 * list, where each entry has a name, its text shortcuts and a resource id.
 * ToShortcutResourceDictionary and ToResourceShortcutDictionary walk that list in order, so when a
 * key repeats, the earlier entry wins.
 */
using System.Collections.Generic;
using WELDAZO.CraftLibCore.Multiplayer.Addons;

namespace WELDAZO.TCraft.Chat
{
    public class EmojiAssets
    {
        /// <summary>
        /// List order matters: both dictionary builders keep the first emoji that claims a key and
        /// skip later ones.
        /// </summary>
        public List<Emoji> Emojis = new List<Emoji>();

        public static EmojiAssets Create()
        {
            var emojiAssets = new EmojiAssets();

            emojiAssets.Emojis.Add(new Emoji(":blushing:", new[] { ":3", ":-3" }, "EmojiOne_0"));
            emojiAssets.Emojis.Add(new Emoji(":cheeky:", new[] { ":P", ":-P" }, "EmojiOne_1"));
            emojiAssets.Emojis.Add(new Emoji(":hearteyes:", new[] { ":x" }, "EmojiOne_2"));
            emojiAssets.Emojis.Add(new Emoji(":cool:", new[] { "8)", ":8-)" }, "EmojiOne_3"));
            emojiAssets.Emojis.Add(new Emoji(":laugh:", new[] { ":D", ":-D" }, "EmojiOne_4"));
            emojiAssets.Emojis.Add(new Emoji(":rofl:", new[] { "=)" }, "EmojiOne_5"));
            emojiAssets.Emojis.Add(new Emoji(":xd:", new[] { "xD" }, "EmojiOne_6"));
            emojiAssets.Emojis.Add(new Emoji(":laugh2:", new[] { "=]" }, "EmojiOne_7"));
            // Resource ids are separate strings, not list positions; this ninth entry (index 8)
            // uses EmojiOne_9.
            emojiAssets.Emojis.Add(new Emoji(":laugh3:", new[] { ":')", ":-')" }, "EmojiOne_9"));
            emojiAssets.Emojis.Add(new Emoji(":frown:", new[] { ":<" }, "EmojiOne_10"));
            emojiAssets.Emojis.Add(new Emoji(":wink:", new[] { ";)", ";-)" }, "EmojiOne_11"));
            emojiAssets.Emojis.Add(new Emoji(":kiss:", new[] { ":*" }, "EmojiOne_12"));
            emojiAssets.Emojis.Add(new Emoji(":xd2:", new[] { "XD" }, "EmojiOne_13"));
            emojiAssets.Emojis.Add(new Emoji(":smile:", new[] { ":)", ":-)" }, "EmojiOne_14"));
            emojiAssets.Emojis.Add(new Emoji(":sad:", new[] { ":(", ":-(" }, "EmojiOne_15"));
            return emojiAssets;
        }

        /// <summary>
        /// Maps every shortcut of every emoji to that emoji's resource id. For example, both ":)"
        /// and ":-)" map to "EmojiOne_14".
        /// </summary>
        public Dictionary<string, string> ToShortcutResourceDictionary()
        {
            var dict = new Dictionary<string, string>();
            foreach (var emoji in Emojis)
            {
                for (var i = 0; i < emoji.Shortcuts.Length; i++)
                {
                    var shortcut = emoji.Shortcuts[i];
                    // Dictionary.Add throws on a duplicate key, so a shortcut already claimed by
                    // an earlier emoji is skipped instead.
                    if (!dict.ContainsKey(shortcut))
                    {
                        dict.Add(shortcut, emoji.ResourceId);
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Reverse map: each resource id maps to the first shortcut of the first emoji using it, so
        /// "EmojiOne_14" gives ":)". Each emoji needs at least one shortcut, or indexing
        /// Shortcuts[0] throws.
        /// </summary>
        public Dictionary<string, string> ToResourceShortcutDictionary()
        {
            var dict = new Dictionary<string, string>();
            foreach (var emoji in Emojis)
            {
                if (!dict.ContainsKey(emoji.ResourceId))
                {
                    dict.Add(emoji.ResourceId, emoji.Shortcuts[0]);
                }
            }

            return dict;
        }
    }
}
