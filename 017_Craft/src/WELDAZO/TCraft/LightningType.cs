/*
 * Lightning kinds, numbered in declaration order from None (0) to HitEntity (5).
 */
using System;
using WELDAZO.TCraft.Chunks;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление типов молнии
    /// </summary>
    public enum LightningType
    {
        None,
        Random,
        LinkToPlayer,
        LinkToChunk,
        LinkToBlock,
        HitEntity
    }
}
