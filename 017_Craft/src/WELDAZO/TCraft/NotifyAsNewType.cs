namespace WELDAZO.TCraft
{
    /// <summary>
    /// Тип уведомления за элемент как о новом
    /// </summary>
    public enum NotifyAsNewType
    {
        /// <summary>
        /// None is 0, the default value when no new-item marker is set.
        /// </summary>
        None,
        BlueprintButton,
        NewYearFurniture
    }

}
