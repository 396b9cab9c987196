/*
 * Byte-backed item kinds Eight and Nine, stored as 1 and 2 rather than as the numbers their names
 * spell.
 */
namespace Shared.Domain.Common
{
    public enum ItemType : byte
    {
        /// <summary>
        /// Eight type of contractors instruction
        /// </summary>
        Eight =1,
        /// <summary>
        /// Nine type of contractors instruction
        /// </summary>
        Nine = 2
    }
}
