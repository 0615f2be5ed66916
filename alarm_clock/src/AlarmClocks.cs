/*
 * Wraps the alarm list and switches each alarm's Valid text between "有效" and "无效", one by index or
 * all at once.
 */
using System.Collections.Generic;

namespace alarm_clock
{
    /// <summary>
    /// 闹钟集合
    /// </summary>
    public class AlarmClocks
    {
        /// <summary>
        /// Public, so callers index it directly; the index methods throw
        /// ArgumentOutOfRangeException for an index outside 0 to Count-1.
        /// </summary>
        public List<AlarmClock> lst = new List<AlarmClock>();

        public void setOneClockNotValid(AlarmClock clock)
        {
            clock.Valid = "无效";
        }

        public void setOneClockNotValid(int index)
        {
            setOneClockNotValid(lst[index]);
        }

        public void setOneClockValid(int index)
        {
            lst[index].Valid = "有效";
        }

        public void delete(int index)
        {
            // Later alarms shift down one place: deleting index 1 of three moves the old index 2
            // to 1.
            lst.RemoveAt(index);
        }

        //所有闹钟有效
        public void clockValid()
        {
            foreach (AlarmClock a in lst)
            {
                a.Valid = "有效";
            }
        }

        //所有闹钟无效
        public void clockNotValid()
        {
            foreach (AlarmClock a in lst)
            {
                setOneClockNotValid(a);
            }
        }
    }
}
