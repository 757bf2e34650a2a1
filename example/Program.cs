/*
 * Demonstrates the library's date helpers and its XML serializer: one time is snapped to half-hour
 * steps and compared with a later time, then a Point is written to XML text and read back.
 */
using System;
using Velriria;
using Velriria.Serialization;

namespace Velriria.Example
{
    public class Point
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            // 13:15 lies exactly halfway between 13:00 and 13:30, so the tests expect floor, round
            // and ceiling to print 13:00, 13:30 and 13:30, while Min and Max against one hour
            // later print 13:15 and 14:15.
            DateTime date = new DateTime(2026, 12, 13, 13, 15, 0);
            TimeSpan span = TimeSpan.FromMinutes(30);
            Console.WriteLine("Floor:   " + date.Floor(span).ToString("HH:mm"));
            Console.WriteLine("Round:   " + date.Round(span).ToString("HH:mm"));
            Console.WriteLine("Ceiling: " + date.Ceiling(span).ToString("HH:mm"));
            Console.WriteLine("Min:     " + date.Min(date.AddHours(1)).ToString("HH:mm"));
            Console.WriteLine("Max:     " + date.Max(date.AddHours(1)).ToString("HH:mm"));

            ISerializer<Point, string> serializer = new XmlSerializer<Point>();
            string xml = serializer.Serialize(new Point { X = 3, Y = 4 });
            Point point = serializer.Deserialize(xml);
            Console.WriteLine("XML:     " + xml);
            Console.WriteLine("Back:    " + point.X + ", " + point.Y);
        }
    }
}
