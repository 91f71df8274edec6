using System;
using System.Collections.Generic;
using System.Globalization;

namespace 大学生伙食费计算器 {
    public class ZellerFormula {

        //是将你输入的日期，转换成这样的字符串数组 str[0]=年份
        public static string[] SplitString(string DateString)   //切割字符串比较靠谱的方法
        {
            string[] result = DateString.Split('-');
            return result;
        }


        //蔡勒公式求星期几，主要是蔡勒的思想和数学表达，与具体的语言实现关系不大
        public static int Zeller(int century, int year, int month, int day)
        {
            // January and February count as months 13 and 14 of the previous year, so any leap day
            // falls at the end of the counted year.
            if (month < 3)
            {
                year--;
                month += 12;   //蔡勒公式需要处理的，蔡勒很机智就想到了这样一个方法来处理闰年的二月份
                // For a year ending in 00, such as January 2000, moving back gives -1. This wraps
                // it to year 99 of the previous century.
                if (year < 0)
                {
                    year += 100;
                    century--;
                }
            }

            // Zeller's sum for the weekday. Worked example for 2024-01-01: the date becomes year
            // 23, month 13, century 20, so 5 - 40 + 23 + 5 + 36 + 1 - 1 = 29, and 29 % 7 =
            // 1, which is Monday.
            int week = (century / 4 - 2 * century + year + year / 4 + 13 * (month + 1) / 5 + day - 1);
            // The sum can be negative because of -2 * century (below -70 from century 46 on), and
            // C# % keeps the sign of the left side, so the remainder is moved into 0..6.
            int week7 = (week % 7 + 7) % 7;//0周日，1周一，2周二，3周三，4周四，5周五和6周六

            return week7;
        }


        //列出两个日期之间（含首尾）的每一天
        public static List<string> TimeExcerpt(DateTime aStart, DateTime aEnd) {
            DateTime StartDate = aStart;
            // End is moved to the start of the day after aEnd, so the loop below includes aEnd's
            // day and no later one, whatever the times of day. If aEnd's day is before aStart's,
            // the list is empty and every count is 0.
            DateTime EndDate = aEnd.Date.AddDays(1);
            List<string> StrDate = new List<string>();
            while (EndDate.CompareTo(StartDate) >= 1) {
                StrDate.Add(StartDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));   //公历日期，WeekResult按公历切割
                StartDate = StartDate.AddDays(1);
            }
            return StrDate;

        }

        public static List<string> WeekResult(DateTime aStart, DateTime aEnd) {
            List<string> TimeExcerptList = TimeExcerpt(aStart, aEnd);
            List<string> listWeekResult = new List<string>();
            for (int i = 0; i < TimeExcerptList.Count; i++) {
                string[] arrayDate = SplitString(TimeExcerptList[i].ToString());
                // The "yyyy-MM-dd" format guarantees four year digits. The first two are the
                // century and the last two are the year within it.
                int century = int.Parse(arrayDate[0].Substring(0, 2));
                int year = int.Parse(arrayDate[0].Substring(2, 2));
                int month = int.Parse(arrayDate[1]);
                int day = int.Parse(arrayDate[2]);
                int weekResult = Zeller(century, year, month, day);
                listWeekResult.Add(weekResult.ToString());
            }
            return listWeekResult;

        }

        public static string[,] CountResult(DateTime aStart, DateTime aEnd) {
            List<string> listWeekResult = WeekResult(aStart, aEnd);
            int[] arrayWeekResult = new int[listWeekResult.Count];
            for (int i = 0; i < listWeekResult.Count; i++) {
                arrayWeekResult[i] = int.Parse(listWeekResult[i].ToString());
            }
            int sunday = 0;
            int monday = 0;
            int tuesday = 0;
            int wednesday = 0;
            int thursday = 0;
            int friday = 0;
            int saturday = 0;
            for (int i = 0; i < arrayWeekResult.Length; i++) {
                if (arrayWeekResult[i] == 0) {
                    sunday++;
                }
            }
            for (int i = 0; i < arrayWeekResult.Length; i++) {
                if (arrayWeekResult[i] == 1) {
                    monday++;
                }
            }
            for (int i = 0; i < arrayWeekResult.Length; i++) {
                if (arrayWeekResult[i] == 2) {
                    tuesday++;
                }
            }
            for (int i = 0; i < arrayWeekResult.Length; i++) {
                if (arrayWeekResult[i] == 3) {
                    wednesday++;
                }
            }
            for (int i = 0; i < arrayWeekResult.Length; i++) {
                if (arrayWeekResult[i] == 4) {
                    thursday++;
                }
            }
            for (int i = 0; i < arrayWeekResult.Length; i++) {
                if (arrayWeekResult[i] == 5) {
                    friday++;
                }
            }
            for (int i = 0; i < arrayWeekResult.Length; i++) {
                if (arrayWeekResult[i] == 6) {
                    saturday++;
                }
            }

            // Rows are in Zeller order, starting with 0 for Sunday.
            string[,] res = {
                { "Sunday", sunday.ToString() },
                { "Monday",monday.ToString()}, { "Tuesday",tuesday.ToString()},
                {"Wednesday",wednesday.ToString() },{"Thursday",thursday.ToString()},
                {"Friday",friday.ToString() }, {"Saturday",saturday.ToString() }
            };

            return res;
        }

    }
}
