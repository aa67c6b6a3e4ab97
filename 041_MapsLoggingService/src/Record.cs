/*
 * Carries one CSV log entry: its time, tag, originator and string parameters.
 */
using System;

namespace Maps.LoggingService
{
    public class Record
    {
        public TimeSpan Time { get; set; }
        public string Tag { get; set; }
        public string[] Parameters { get; set; }
        public string Originator { get; set; }
    }
}
