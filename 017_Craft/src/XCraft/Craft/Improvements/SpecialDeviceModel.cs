namespace XCraft.Craft.Improvements
{
    /// <summary>
    /// Devices whose screen cut-out (a "monobrow") needs side indents in the layouts. No model is
    /// known to need them, so this stays false unless set.
    /// </summary>
    public static class SpecialDeviceModel
    {
        public static bool IsMonobrowRequired { get; set; }
    }
}
