// Stand-in for the host framework: the next deadline of a repeating to-do.
using System;

namespace Cobra.Conto.Partner.PartnerTodo
{
    /// <summary>
    /// Period types (PartnerTodo.PeriodType): 0 or null one-off, 1 daily, 2 weekly, 3 monthly, 4 quarterly,
    /// 5 yearly. DayOfPeriod is the day within the period (1 = its first day: Monday, the 1st of the month,
    /// of the quarter or of the year); a day beyond the period's end gives its last day, 0 keeps the
    /// current deadline's day within its period.
    /// </summary>
    public class NextDeadline
    {
        /// <summary>The deadline in the period after the one holding deadLine; null for an unknown period type.</summary>
        public DateTime? CalcDeadline(int periodType, int dayOfPeriod, DateTime deadLine)
        {
            DateTime d = deadLine.Date, start;
            Func<DateTime, DateTime> next;
            switch (periodType)
            {
                case 1: start = d; next = x => x.AddDays(1); break;
                case 2: start = d.AddDays(-(((int)d.DayOfWeek + 6) % 7)); next = x => x.AddDays(7); break;
                case 3: start = new DateTime(d.Year, d.Month, 1); next = x => x.AddMonths(1); break;
                case 4: start = new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1); next = x => x.AddMonths(3); break;
                case 5: start = new DateTime(d.Year, 1, 1); next = x => x.AddYears(1); break;
                default: return null;
            }
            DateTime first = next(start), last = next(first).AddDays(-1);
            DateTime result = first.AddDays(dayOfPeriod > 0 ? dayOfPeriod - 1 : (d - start).Days);
            return (result > last ? last : result) + deadLine.TimeOfDay;
        }
    }
}
