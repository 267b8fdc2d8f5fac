namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление типов серверного сообщения
    /// </summary>
    public enum ServerMessageType
    {
        /// <summary>
        /// Chat is 0 and so the default when no message kind is set.
        /// </summary>
        Chat,
        /// <summary>
        /// Указывает, что сообщение необходимо вывести в диалоговом окне поверх всех интерфейсов
        /// </summary>
        Dialog
    }
}
