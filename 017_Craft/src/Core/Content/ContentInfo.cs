namespace Core.Content
{
    /// <summary>
    /// One content file: Name is its path under Content/ without the extension, as passed to
    /// ContentManager.Get.
    /// </summary>
    public class ContentInfo
    {
        public string Name;

        public string FileName;
    }
}
