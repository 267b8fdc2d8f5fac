namespace Core
{
    public enum OpenFileMode
    {
        Read,
        ReadWrite,
        Create,
        CreateOrOpen
    }
}
