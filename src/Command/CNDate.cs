using System;
using System.Globalization;

namespace PriteRix.Command
{
    /// <summary>
    /// 农历日期
    /// </summary>
    public class CNDate
    {
        private static ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();

        private const string Stems = "甲乙丙丁戊己庚辛壬癸";
        private const string Branches = "子丑寅卯辰巳午未申酉戌亥";
        private static string[] MonthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "十二" };
        private static string[] DayNames = { "初", "十", "廿", "三" };
        private const string Digits = "十一二三四五六七八九";

        /// <summary>
        /// 取得农历日期，如：丙午年十一月初五
        /// </summary>
        public static string GetLunarCalendar(DateTime dt)
        {
            int sexagenary = calendar.GetSexagenaryYear(dt);
            string year = Stems[calendar.GetCelestialStem(sexagenary) - 1].ToString()
                + Branches[calendar.GetTerrestrialBranch(sexagenary) - 1].ToString();

            int month = calendar.GetMonth(dt);
            int leapMonth = calendar.GetLeapMonth(calendar.GetYear(dt));
            string leap = "";
            if (leapMonth > 0 && month >= leapMonth)
            {
                //闰月及其后的月份序号多一
                if (month == leapMonth)
                {
                    leap = "闰";
                }
                month--;
            }

            int day = calendar.GetDayOfMonth(dt);
            string dayName;
            if (day == 10)
            {
                dayName = "初十";
            }
            else if (day == 20)
            {
                dayName = "二十";
            }
            else if (day == 30)
            {
                dayName = "三十";
            }
            else
            {
                dayName = DayNames[day / 10] + Digits[day % 10].ToString();
            }

            return year + "年" + leap + MonthNames[month - 1] + "月" + dayName;
        }
    }
}
