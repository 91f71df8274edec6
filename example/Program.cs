/*
 * Parses a start and end date from the command line, prints each day from ZellerFormula beside its
 * matching weekday entry, then prints the two-column table ZellerFormula builds for the same
 * range.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace 大学生伙食费计算器 {
    public class Program {

        //输入开始和结束日期（yyyy-MM-dd），列出每一天的星期几，再统计每个星期几的天数
        public static int Main(string[] args) {
            if (args.Length != 2) {
                Console.Error.WriteLine("usage: dotnet run --project example -- <start yyyy-MM-dd> <end yyyy-MM-dd>");
                return 1;
            }
            // ParseExact with the invariant culture accepts only the yyyy-MM-dd form and throws on
            // anything else.
            DateTime aStart = DateTime.ParseExact(args[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime aEnd = DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);

            List<string> days = ZellerFormula.TimeExcerpt(aStart, aEnd);
            List<string> weeks = ZellerFormula.WeekResult(aStart, aEnd);
            // Weeks is indexed with the count of days, so both lists must line up entry for entry.
            for (int i = 0; i < days.Count; i++) {
                Console.WriteLine(days[i] + " " + weeks[i]);
            }

            string[,] res = ZellerFormula.CountResult(aStart, aEnd);
            for (int i = 0; i < res.GetLength(0); i++) {
                Console.WriteLine(res[i, 0] + " " + res[i, 1]);
            }
            return 0;
        }

    }
}
