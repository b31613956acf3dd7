/*
 * Pairs a year with a week number as two public fields, nested inside the partial Plan_uebersicht
 * class.
 */
namespace MidaFen
{
    public partial class Plan_uebersicht
    {
        public class CalendarWeek
        {
            public int Year;
            public int Week;
            public CalendarWeek(int year, int week)
            {
                Year = year;
                Week = week;
            }

        }
    }
}
