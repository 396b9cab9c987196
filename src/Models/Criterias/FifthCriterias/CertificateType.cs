/*
 * Byte-backed fifth-criteria certificate kinds: Courses as 1 and Certificates as 2; zero is
 * undefined.
 */
namespace Shared.Domain.Models.Criterias.FifthCriterias
{
    public enum CertificateType : byte
    {
        /// <summary>
        /// دوره
        /// </summary>
        Courses = 1,
        /// <summary>
        /// گواهی
        /// </summary>
        Certificates = 2
    }
}
