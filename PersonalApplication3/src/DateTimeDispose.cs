/*
 * Holds a single DateTime and returns its parts as strings through fixed custom format patterns. A
 * value is set from a string parsed by Convert.ToDateTime or from a DateTime, and the
 * parameterless constructor leaves the default DateTime.MinValue. When parsing fails, the error is
 * reported and the field keeps that default, so the getters then return parts of
 * DateTime.MinValue, with GetYear giving "0001". Separate helpers format any given string or
 * DateTime without touching the field.
 */
using System;

namespace PersonalApplication3
{
    public class DateTimeDispose:ObjectClass
    {
        public DateTime dateTime;
        public DateTimeDispose()
        {

        }
        public DateTimeDispose(string dateTimeString)
        {
            try
            {
                // Convert.ToDateTime parses with the current culture, so the same text can give
                // different values, or fail, under different regional settings.
                dateTime = Convert.ToDateTime(dateTimeString);
            }
            catch(Exception e)
            {
                RecordAndShowExceptionMessage(e,"创建时间对象字符串时出错：");
            }
        }
        public DateTimeDispose(DateTime dateTime)
        {
            try
            {
                this.dateTime = dateTime;
            }
            catch (Exception e)
            {
                RecordAndShowExceptionMessage(e, "创建时间对象字符串时出错：");
            }
        }
        public string GetYear()
        {
            return this.dateTime.ToString("yyyy");
        }
        public string GetMonth()
        {
            return this.dateTime.ToString("MM");
        }
        public string GetDay()
        {
            return this.dateTime.ToString("dd");
        }
        public string GetHour()
        {
            // "hh" is the 12-hour clock, so 15:00 gives "03"; the method below uses "HH" and gives
            // "15".
            return this.dateTime.ToString("hh");
        }
        public string GetHour_ToTwentyFourHours()
        {
            return this.dateTime.ToString("HH");
        }
        public string GetMinute()
        {
            return this.dateTime.ToString("mm");
        }
        public string GetSecond()
        {
            return this.dateTime.ToString("ss");
        }
        public string GetMillisecond()
        {
            // "fff" gives the three digits of milliseconds; 0.5 s becomes "500".
            return this.dateTime.ToString("fff");
        }
        public string GetDayOfWeek()
        {
            // Returns the DayOfWeek enum name in English, such as "Monday", whatever the current
            // culture.
            return this.dateTime.DayOfWeek.ToString();
        }
        public string GetMorningOrAfternoon()
        {
            // "tt" gives the current culture's AM/PM designator, so the text depends on regional
            // settings.
            return this.dateTime.ToString("tt");
        }
        public string GetYearMonthDayUseSeparate(string SeparateChar)
        {
            // The separator becomes part of the format pattern, so characters with format meaning
            // are interpreted; "/" gives the culture's date separator, not necessarily a slash.
            return this.dateTime.ToString("yyyy" + SeparateChar + "MM" + SeparateChar + "dd");
        }
        public string GetHourMinuteSecondUseSeparate(string SeparateChar)
        {
            return this.dateTime.ToString("HH" + SeparateChar + "mm" + SeparateChar + "ss");
        }
        public string GetCommonFormatDateTimeString()
        {
            return this.dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public static string GetCommonFormatDateTimeNowString()
        {
            // Uses local time from DateTime.Now and does not read the instance field.
            return System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public string GetFormatDateTimeString(string dateTimeString,string formatString)
        {
            string result = "";
            try
            {
                // Both the parse and an invalid format string can throw; either way the method
                // returns the empty string after reporting the error.
                result = Convert.ToDateTime(dateTimeString).ToString(formatString);
            }
            catch(Exception e)
            {
                RecordAndShowExceptionMessage(e,"获取指定格式的时间字符串时出错：");
            }
            return result;
        }
        public string GetFormatDateTimeString(DateTime dateTime, string formatString)
        {
            string result = "";
            try
            {
                result = dateTime.ToString(formatString);
            }
            catch (Exception e)
            {
                RecordAndShowExceptionMessage(e,"获取指定格式的时间字符串时出错：");
            }
            return result;
        }
    }
}
