/*
 * An ISIC code entry; its nullable ActivityId lets it stand alone or sit in one Activity's ISIC
 * list.
 */
namespace Shared.Domain.Models.EngOffice
{
    public class IsicModel : ModelBase<Guid>
    {
        public string Name { get; set; }
        public string Code { get; set; }

        public Guid? ActivityId { get; set; }
        public virtual Activity? Activity { get; set; }
        
    }
}
