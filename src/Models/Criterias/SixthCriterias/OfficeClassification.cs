/*
 * Int-backed office grades where FirstClass is 1 and FifthClass is 5, so a smaller number means a
 * higher grade. The value 6, named Approved, lies outside that five-step scale.
 */
namespace Shared.Domain.Models.Criterias.SixthCriterias
{
    public enum OfficeClassification : int
    {

        /// <summary>
        /// درجه یک
        /// </summary>
        FirstClass = 1,

        /// <summary>
        /// درجه دو
        /// </summary>
        SecondClass = 2,

        /// <summary>
        /// درجه سه
        /// </summary>
        ThirdClass = 3,

        /// <summary>
        /// درجه چهار
        /// </summary>
        FourthClass = 4,

        /// <summary>
        /// درجه پنج
        /// </summary>
        FifthClass = 5,

        /// <summary>
        /// عدم انطباق
        /// </summary>
        Approved = 6 // عدم انطباق
    }
}
