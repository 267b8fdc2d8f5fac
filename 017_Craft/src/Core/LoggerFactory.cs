namespace Core
{
    public static class LoggerFactory
    {
        public static IXCraftLogger GetLogger<T>(string category)
        {
            return new XCraftLogger(category + "." + typeof(T).Name);
        }

        public static IXCraftLogger GetLogger(string category)
        {
            return new XCraftLogger(category);
        }
    }
}
