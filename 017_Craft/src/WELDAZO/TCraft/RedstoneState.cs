namespace WELDAZO.TCraft
{
    /// <summary>
    /// Представляет перечисление состояний редстоуна
    /// </summary>
    public enum RedstoneState
    {
        /// <summary>
        /// None is 0, the default, and is distinct from both Activated and Deactivated.
        /// </summary>
        None,
        /// <summary>
        /// Соединение на приток редстоуну
        /// </summary>
        Activated,
        /// <summary>
        /// Соединение на изъятие редстоуна
        /// </summary>
        Deactivated,
    }

}
