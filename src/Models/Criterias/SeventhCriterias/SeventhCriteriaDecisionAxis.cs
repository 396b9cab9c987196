/*
 * Int-backed decision axes for the seventh criteria, numbered 1 to 4 with no zero.
 */
namespace Shared.Domain.Models.Criterias.SeventhCriterias
{
    public enum SeventhCriteriaDecisionAxis:int
    {
        Quality = 1,
        ComplianceWithTransactionRequirements = 2,
        NoTransactionErrors = 3,
        ResponsivenessAndCooperation = 4
    }
}
