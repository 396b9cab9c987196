namespace Shared.Domain.Models.Visits
{
    /// <summary>
    /// Fixed visit-scheduling constants: 1.5-hour periods, five daily start times and a default of
    /// five visits per day, which VisitSettings uses.
    /// </summary>
    public static class VisitConfiguration
    {
        public static readonly TimeSpan VisitPeriod = TimeSpan.FromHours(1.5);
        public static readonly int MaxVisitsPerDay = 5;
        public static readonly TimeSpan PeriodLength = TimeSpan.FromHours(1.5);
        /// <summary>
        /// With 1.5-hour periods, the slots run 10:00–11:30, 11:30–13:00, 13:00–14:30, 18:00–19:30
        /// and 19:30–21:00, which matches MaxVisitsPerDay of 5.
        /// </summary>
        public static readonly TimeSpan[] PeriodStartTimes = new TimeSpan[]
        {
            new TimeSpan(10, 0, 0),
            new TimeSpan(11, 30, 0),
            new TimeSpan(13, 0, 0),
            new TimeSpan(18, 0, 0),
            new TimeSpan(19, 30, 0)
        };
    }
}
