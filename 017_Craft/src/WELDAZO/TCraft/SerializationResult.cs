namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление состояний сериализации\десериализации
    /// </summary>
    public enum SerializationResult
    {
        /// <summary>
        /// Success is 0, so an unset result reads as Success rather than Failed.
        /// </summary>
        Success,
        Failed,
        /// <summary>
        /// Данные не найдены
        /// </summary>
        NotFound
    }
}
