namespace Shared.Domain.Models.Visits
{
    public class VisitSettings : ModelBase<Guid>
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        // Maximum number of visits per day allowed by the system. Default: 5
        public int MaxVisitsPerDay { get; set; } = VisitConfiguration.MaxVisitsPerDay;
    }
}
