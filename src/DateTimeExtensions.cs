using System;

namespace Velriria
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Redondea al intervalo inferior. El floor de 13:15 y 30 minutos es 13:00.
        /// </summary>
        public static DateTime Floor(this DateTime date, TimeSpan span)
        {
            long n = date.Ticks / span.Ticks;
            // The result's Kind is always Unspecified. A zero span throws DivideByZeroException.
            return new DateTime(n * span.Ticks);
        }

        public static DateTime Round(this DateTime date, TimeSpan span)
        {
            // Adding half a span rounds a value exactly halfway up. For example, 13:15 with a
            // 30-minute span gives 13:30.
            long n = (date.Ticks + (span.Ticks / 2)) / span.Ticks;
            return new DateTime(n * span.Ticks);
        }

        /// <summary>
        /// Redondea al intervalo superior. El ceiling de 13:15 y 30 minutos es 13:30.
        /// </summary>
        public static DateTime Ceiling(this DateTime date, TimeSpan span)
        {
            // Adding span minus one tick leaves exact multiples unchanged. For example, 13:00
            // stays 13:00.
            long n = (date.Ticks + span.Ticks - 1) / span.Ticks;
            return new DateTime(n * span.Ticks);
        }

        /// <summary>
        /// Devuelve el 'DateTime' más pequeño entre los dos.
        /// </summary>
        public static DateTime Min(this DateTime date, DateTime value)
        {
            // When the two are equal, date is returned.
            return (date <= value) ? date : value;
        }

        /// <summary>
        /// Devuelve el 'DateTime' más grande.
        /// </summary>
        public static DateTime Max(this DateTime date, DateTime value)
        {
            return (date >= value) ? date : value;
        }
    }
}
