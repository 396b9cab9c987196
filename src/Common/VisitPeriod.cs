/*
 * Int-backed visit periods one to five; zero is not a defined period.
 */
namespace Shared.Domain.Common
{
    public enum VisitPeriod : int
    {
        Period1 = 1,
        Period2 = 2,
        Period3 = 3,
        Period4 = 4,
        Period5 = 5,
    }
}
