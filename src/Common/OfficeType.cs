/*
 * Byte-backed office kinds, Consultant (1) or Surveyor (2); zero is undefined.
 */
namespace Shared.Domain.Common
{
    public enum OfficeType : byte
    {
        Consultant = 1,
        Surveyor = 2,
    }
}
