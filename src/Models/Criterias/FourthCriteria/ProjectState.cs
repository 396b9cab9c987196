/*
 * Byte-backed fourth-criteria project roles, Design (1) or Supervised (2); zero matches neither
 * value.
 */
namespace Shared.Domain.Models.Criterias.FourthCriteria
{
    public enum ProjectState : byte
    {
        /// <summary>
        /// طراحی
        /// </summary>
        Design = 1,
        /// <summary>
        /// نظارت
        /// </summary>
        Supervised = 2
    }
}
