/*
 * Int-backed filter comparison kinds numbered 1 to 8; zero matches none.
 */
namespace Shared.Domain.Common.Models;

public enum FilterType : int
{
    Equals=1,
    NotEquals=2,
    Range=3,
    Contains=4,
    LessThan=5,
    LessThanOrEqual=6,
    GreaterThan=7,
    GreaterThanOrEqual=8
}
