namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление возможных вариантов проигрывания звука при подбитии блока, зависит от разбиваемого блока
    /// </summary>
    public enum SoundDestroyBlockType
    {
        Default,
        Glass,
        Pumpking,
        Wool,
        Sand,
        Solid,
        Grass,
        /// <summary>
        /// None is 7, not 0, so an unset value reads as Default.
        /// </summary>
        None,
        Slime
    }

}
