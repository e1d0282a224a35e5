using System;
using System.Collections.Generic;
using PersianDateUtils;

namespace ValdaLor.Classes
{
    /// <summary>
    /// One amount on a date, with the period keys the chart screens group on: month (year and
    /// month, e.g. 140203), season and year, in the calendar the display settings use. text
    /// labels a point that is not a date.
    /// </summary>
    public class ChartData
    {
        public DateTime date;
        public double amount;
        public int month;
        public int season;
        public int year;
        public string text = "";
    }

    public class Chart
    {
        /// <summary>The chart kinds the report offers; the name goes into the c3 script.</summary>
        public enum ChartModel
        {
            Column,
            Line,
            Bar,
            Area,
            Scatter,
            Pie,
            Pie3D
        }

        /// <summary>
        /// Sums the amounts per period (1 day, 2 month, 3 season, 4 year), in time order. When
        /// both bounds are given, every period between them appears, with 0 where nothing was
        /// recorded, so the chart's time axis has no gaps. Any other period type leaves the data
        /// as it is.
        /// </summary>
        public static List<ChartData> GetChartData(int periodType, List<ChartData> data, DateTime? from, DateTime? to)
        {
            if (periodType < 1 || periodType > 4)
                return data;
            SortedDictionary<long, ChartData> sums = new SortedDictionary<long, ChartData>();
            foreach (ChartData item in data)
            {
                ChartData sum = GetPeriod(sums, periodType, item);
                sum.amount += item.amount;
            }
            if (from.HasValue && to.HasValue)
            {
                for (DateTime day = from.Value.Date; day <= to.Value.Date; day = day.AddDays(1))
                    GetPeriod(sums, periodType, ForDate(day));
            }
            return new List<ChartData>(sums.Values);
        }

        private static ChartData GetPeriod(SortedDictionary<long, ChartData> sums, int periodType, ChartData item)
        {
            long key = periodType == 1 ? item.date.Date.Ticks : periodType == 2 ? item.month : periodType == 3 ? item.season : item.year;
            ChartData sum;
            if (!sums.TryGetValue(key, out sum))
            {
                sum = new ChartData { date = item.date.Date, month = item.month, season = item.season, year = item.year, text = item.text };
                sums.Add(key, sum);
            }
            return sum;
        }

        /// <summary>The period keys of a day, worked out as the chart screens do for their rows.</summary>
        private static ChartData ForDate(DateTime day)
        {
            ChartData cd = new ChartData { date = day };
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                cd.month = day.Year * 100 + day.Month;
                cd.season = PersianDateHelper.GetPersianYearQuarterKey(day);
                cd.year = day.Year;
            }
            else
            {
                cd.month = PersianDateHelper.GetPersianYearMonthKey(day);
                cd.season = PersianDateHelper.GetPersianYearSeasonKey(day);
                cd.year = PersianDateHelper.GetPersianYear(day);
            }
            return cd;
        }
    }
}
