/*
 * Three-level scoring catalogue: a Criteria owns categories, and each category owns items. Every
 * child stores its parent's Guid key next to the parent navigation.
 */
using Shared.Domain.Identity;
using System.ComponentModel.DataAnnotations;

namespace Shared.Domain.Models.Criterias
{
    public class Criteria : ModelBase<Guid>
    {
        public string Name { get; set; }
        /// <summary>
        /// GeneralDegree, Rate and Value are short, so each is limited to -32768..32767. Nothing in
        /// these classes relates one of them to another.
        /// </summary>
        public short GeneralDegree { get; set; }
        public virtual ICollection<CriteriaCategory> Categories { get; set; } = new List<CriteriaCategory>();
    }
    public class CriteriaCategory : ModelBase<Guid>
    {
        public string Name { get; set; }
        public short Rate { get; set; }
        public Guid CriteriaId { get; set; }
        public virtual Criteria Criteria { get; set; }
        public virtual ICollection<CriteriaCategoryItem> Items { get; set; } = new List<CriteriaCategoryItem>();
    }
    public class CriteriaCategoryItem : ModelBase<Guid>
    {
        public string Name { get; set; }
        public short Value { get; set; }
        public Guid CategoryId { get; set; }
        public virtual CriteriaCategory Category { get; set; }
    }
}
