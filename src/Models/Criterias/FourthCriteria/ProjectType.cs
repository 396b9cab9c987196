/*
 * Byte-backed Low, Midium and High levels for fourth-criteria projects, ordered 1 to 3, so numeric
 * comparison follows the level.
 */
namespace Shared.Domain.Models.Criterias.FourthCriteria
{
    public enum ProjectType : byte
    {
        /// <summary>
        /// کم
        /// </summary>
        Low = 1,
        /// <summary>
        /// متوسط
        /// </summary>
        Midium = 2,

        /// <summary>
        /// زیاد
        /// </summary>
        High = 3
    }
}
