namespace WELDAZO.CraftLibCore.Multiplayer.Addons
{
    /// <summary>
    /// One chat emoji: its name, the text shortcuts typed for it and the id of its picture.
    /// </summary>
    public class Emoji
    {
        public Emoji(string name, string[] shortcuts, string resourceId)
        {
            Name = name;
            Shortcuts = shortcuts;
            ResourceId = resourceId;
        }

        public string Name { get; }

        public string[] Shortcuts { get; }

        public string ResourceId { get; }
    }
}
