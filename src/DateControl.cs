/*
 * Returns the last DayCnt calendar days, ending today and ordered newest first, each with its
 * year, month and day. GetDays reads today from the clock, builds a day-by-day list of the current
 * year with GetYear, finds today's position in it, and takes entries backward from there. When the
 * count reaches past the first day of the year, it carries on from the end of the previous year
 * and, if needed, the year before that. DayCopy makes reversed copies of a range. SetYear then
 * stamps the year on them, because GetYear leaves mYear at 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELNELIN.CommonLib
{
    public class DateControl
    {
        private static DateControl mInstance;

        public static DateControl GetInstance()
        {
            if (mInstance == null)
            {
                if (mInstance == null)
                    mInstance = new DateControl();
            }
            return mInstance;
        }
    
        /// <summary>
        /// The private constructor leaves GetInstance as the only way to get an instance.
        /// </summary>
        private DateControl()
        {
        }

        public ResStatus GetDays(int DayCnt, out List<SingleDay> DayList)
        {
            DayList = null;

            string Today=""; int Year, Month, Day;

            // The date is formatted as year-month-day and split on '-', so each of the three parts
            // parses to an int.
            Today = DateTime.Now.ToString("yyyy-MM-dd");
            string[] Data = Today.Split(new char[] { '-' });

            Year = int.Parse(Data[0]);
            Month = int.Parse(Data[1]);
            Day = int.Parse(Data[2]);

            List<SingleDay> AllDayList;
            GetYear(Year, out AllDayList);
            SingleDay ResDay = null;

            // The loop keeps the matching entry. ResDay stays null only if today's month and day
            // are missing from the built year.
            foreach (SingleDay Day1 in AllDayList)
            {
                if (Month == Day1.mMonth && Day == Day1.mDay)
                {
                    ResDay = Day1;
                }
            }

            if(ResDay!=null)
            {
                int CurrIndex = AllDayList.IndexOf(ResDay);
                // MaxOffset counts the days from the first of the year through today, today
                // included. An entry at index 9, the tenth day, gives 10.
                int MaxOffset = CurrIndex + 1;

                // In this branch the request fits in the current year. With CurrIndex 9 and DayCnt
                // 3, StartIndex is 7 and DayCopy walks 9, 8, 7, so the list starts with today.
                // With DayCnt 0, StartIndex is 10, above EndIndex, so an empty list comes back
                // with OK.
                if(DayCnt<=MaxOffset)
                {
                    int StartIndex = CurrIndex + 1 - DayCnt;
                    DayCopy(StartIndex,CurrIndex, AllDayList, out DayList);
                    SetYear(Year, DayList);

                    return ResStatus.OK;
                }
                else
                {
                    List<SingleDay> ThisYearDays,YearBeforeDays;

                    int StartIndex = 0;
                    // Otherwise the whole year so far is taken, from today back to index 0.
                    DayCopy(StartIndex, CurrIndex, AllDayList, out ThisYearDays);
                    SetYear(Year, ThisYearDays);

                    // With CurrIndex 1 and DayCnt 5, two days come from this year and RemainDayCnt
                    // is 3. In a 365-entry previous year StartIndex is 362, so indices 364, 363
                    // and 362 are appended, which are the last three days of December.
                    int RemainDayCnt = DayCnt - ThisYearDays.Count;
                    Year--;
                    List<SingleDay> PastYearList;
                    GetYear(Year, out PastYearList);

                    // When even the full previous year cannot cover the rest, all of it is taken
                    // and the remainder comes from the tail of the year before. Nothing further
                    // back is used.
                    if (RemainDayCnt > PastYearList.Count)
                    {
                        StartIndex = 0;
                        List<SingleDay> LastYearDays;
                        DayCopy(StartIndex, PastYearList.Count-1, PastYearList, out LastYearDays);
                        SetYear(Year, LastYearDays);
                        RemainDayCnt = RemainDayCnt - PastYearList.Count;
                        Year--;

                        GetYear(Year, out PastYearList);
                        StartIndex = PastYearList.Count - RemainDayCnt;
                        DayCopy(StartIndex, PastYearList.Count-1, PastYearList, out YearBeforeDays);
                        SetYear(Year, YearBeforeDays);

                        // Concatenating this year, then last year, then the year before keeps
                        // newest-first order across year boundaries.
                        List<SingleDay> TwoYearDays = ThisYearDays.Concat(LastYearDays).ToList();

                        DayList = TwoYearDays.Concat(YearBeforeDays).ToList();
                    }
                    else
                    {
                        StartIndex = PastYearList.Count - RemainDayCnt;
                        List<SingleDay>LastYearDays;
                        DayCopy(StartIndex, PastYearList.Count - 1, PastYearList, out LastYearDays);
                        SetYear(Year, LastYearDays);

                        DayList = ThisYearDays.Concat(LastYearDays).ToList();

                    }
                    return ResStatus.OK;
                }

            }
            // Reached only when today was not found, and DayList is then null.
            return ResStatus.OpFailed;
        }

        /// <summary>
        /// Copies entries from EndIndex down to StartIndex into new SingleDay objects, so the
        /// output runs backward in time and the source list is left untouched. mYear is not copied.
        /// When EndIndex is below StartIndex the result is an empty list.
        /// </summary>
        private void DayCopy(int StartIndex, int EndIndex, List<SingleDay> SourceDayList, out List<SingleDay> NewDayList)
        {
            NewDayList = new List<SingleDay>();
            int Len = EndIndex - StartIndex;
            if (Len >= 0)
            {
                for (int i = EndIndex; i >= StartIndex; i--)
                {
                    SingleDay Day = new SingleDay();
                    Day.mDay = SourceDayList[i].mDay;
                    Day.mMonth = SourceDayList[i].mMonth;
                    NewDayList.Add(Day);
                }
            }
        }

        /// <summary>
        /// Needed because every copy made by DayCopy starts with mYear 0.
        /// </summary>
        private void SetYear(int Year, List<SingleDay> YearDayList)
        {
            foreach (SingleDay Day1 in YearDayList)
            {
                Day1.mYear = Year;
            }
        }

        private void GetYear(int Year, out List<SingleDay> YearDayList)
        {
            YearDayList = new List<SingleDay>();
            for (int i = 1; i < 32; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 1;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            // February gets 29 entries when Year is divisible by 4 and 28 otherwise. A year list
            // therefore has 366 or 365 entries in calendar order, with index 0 the first of
            // January.
            if (Year % 4 == 0)
            {
                for (int i = 1; i < 30; i++)
                {
                    SingleDay Day = new SingleDay();
                    Day.mMonth = 2;
                    Day.mDay = i;
                    YearDayList.Add(Day);
                }
            }
            else
            {
                for (int i = 1; i < 29; i++)
                {
                    SingleDay Day = new SingleDay();
                    Day.mMonth = 2;
                    Day.mDay = i;
                    YearDayList.Add(Day);
                }
            }
            for (int i = 1; i < 32; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 3;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 31; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 4;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 32; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 5;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 31; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 6;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 32; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 7;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 32; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 8;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 31; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 9;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 32; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 10;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 31; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 11;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
            for (int i = 1; i < 32; i++)
            {
                SingleDay Day = new SingleDay();
                Day.mMonth = 12;
                Day.mDay = i;
                YearDayList.Add(Day);
            }
        }
    
        /// <summary>
        /// Holds one date in public fields that are filled piece by piece.
        /// </summary>
        public class SingleDay
        {
            public int mYear;
            public int mMonth;
            public int mDay;
        }
    }
}
