/*
 * Byte-backed employee categories numbered from 1, so zero stays undefined.
 */
namespace Shared.Domain.Common
{
    /// <summary>
    /// نوع همکاری
    /// </summary>
    public enum EmployeeType : byte
    {
        Engineer = 1,
        Administrative = 2,
        Technical = 3,
        Surveyor = 4,
    }
}
