namespace Craft
{
    public enum MessageDialogButton
    {
        Button1,
        Button2
    }
}
