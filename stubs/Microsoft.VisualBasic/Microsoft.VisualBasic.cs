// スタブ: Microsoft.VisualBasic ランタイムの代わり。
// Debian の Mono にはこのランタイムが無いため、フォームが使う DateAndTime.Now、
// DateAndTime.DateAdd（秒の加算）と DesignerGenerated 属性だけを持つ。
using System;


namespace Microsoft.VisualBasic {
    public enum DateInterval
    {
        Second
    }

    public static class DateAndTime
    {
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        // 日時に秒を加える
        public static DateTime DateAdd(DateInterval Interval, double Number, DateTime DateValue)
        {
            // Interval is ignored here and seconds are always added, unlike the real DateAdd,
            // which follows the interval.
            return DateValue.AddSeconds(Number);
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices {
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }
}
