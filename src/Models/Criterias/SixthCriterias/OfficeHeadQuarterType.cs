/*
 * Int-backed choice between a main office (1) and a sub-office (2).
 */
namespace Shared.Domain.Models.Criterias.SixthCriterias
{
    public enum OfficeHeadQuarterType : int
    {
        MainOffice = 1,
        SubOffice = 2,
    }
}
