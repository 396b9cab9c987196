/*
 * Sort order choices ASC (1) and DESC (2); the default zero is neither.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Domain.Common.Models;

public enum SortDirection
{
    ASC= 1,
    DESC=2,
}
