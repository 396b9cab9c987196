/*
 * Logical operator choices And (1) and Or (2); the default zero names neither.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Domain.Common.Models;

public enum FilterOperator
{
    And = 1,
    Or = 2,
}
