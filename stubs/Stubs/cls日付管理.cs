// Stand-in for cls日付管理: from a base date (yyyymmdd) the week, the closing month (締日), the quarter and
// the fiscal year (期首) that hold it, each as yyyymmdd from and to.
using System;
using System.Globalization;

namespace cls日付管理
{
    public class mcls日付管理
    {
        public int mint週開始 = 1;     // 週の開始曜日（1:日曜 … 7:土曜）
        public int mint期首 = 1;       // 期首月
        public int mint締日;           // 締日（0 または 28 超は月末）
        public int mintStartDate;
        public int mintEndDate;
        public int mintStart週日付, mintEnd週日付;
        public int mintStart月日付, mintEnd月日付;
        public int mintStart４半日付, mintEnd４半日付;
        public int mintStart年日付, mintEnd年日付;

        static DateTime ToDate(int intYMD) => DateTime.ParseExact(intYMD.ToString("00000000"), "yyyyMMdd", CultureInfo.InvariantCulture);
        static int ToYMD(DateTime d) => d.Year * 10000 + d.Month * 100 + d.Day;

        // 週
        public bool Fnc日付範囲取得()
        {
            DateTime d = ToDate(mintStartDate);
            int intBack = ((int)d.DayOfWeek - (mint週開始 - 1) + 7) % 7;
            mintStart週日付 = ToYMD(d.AddDays(-intBack));
            mintEnd週日付 = ToYMD(d.AddDays(6 - intBack));
            return true;
        }

        // 締め月（その月の1日＝年月）の開始日と終了日
        void sub締め月(DateTime dtmMonth, out DateTime dtmFrom, out DateTime dtmTo)
        {
            if (mint締日 <= 0 || mint締日 > 28)
            {
                dtmFrom = dtmMonth;
                dtmTo = dtmMonth.AddMonths(1).AddDays(-1);
            }
            else
            {
                dtmFrom = dtmMonth.AddMonths(-1).AddDays(mint締日);
                dtmTo = dtmMonth.AddDays(mint締日 - 1);
            }
        }

        // 月・４半期・年
        public bool Fnc年月範囲取得()
        {
            DateTime d = ToDate(mintStartDate);
            DateTime dtmMonth = new DateTime(d.Year, d.Month, 1);
            if (mint締日 > 0 && mint締日 <= 28 && d.Day > mint締日) dtmMonth = dtmMonth.AddMonths(1);
            DateTime dtmFrom, dtmTo, dtmWork;
            sub締め月(dtmMonth, out dtmFrom, out dtmTo);
            mintStart月日付 = ToYMD(dtmFrom);
            mintEnd月日付 = ToYMD(dtmTo);

            // 期首からの月数
            int intKi = (dtmMonth.Month - mint期首 + 12) % 12;
            DateTime dtmYear = dtmMonth.AddMonths(-intKi);
            DateTime dtmQuarter = dtmMonth.AddMonths(-(intKi % 3));
            sub締め月(dtmQuarter, out dtmFrom, out dtmWork);
            sub締め月(dtmQuarter.AddMonths(2), out dtmWork, out dtmTo);
            mintStart４半日付 = ToYMD(dtmFrom);
            mintEnd４半日付 = ToYMD(dtmTo);
            sub締め月(dtmYear, out dtmFrom, out dtmWork);
            sub締め月(dtmYear.AddMonths(11), out dtmWork, out dtmTo);
            mintStart年日付 = ToYMD(dtmFrom);
            mintEnd年日付 = ToYMD(dtmTo);
            return true;
        }
    }
}
