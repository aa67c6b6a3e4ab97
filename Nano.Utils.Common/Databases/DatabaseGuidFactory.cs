using System;
using System.Threading;

namespace Nano.Utils.Common.Databases
{
    /// <summary>
    /// Makes GUIDs that a SQL index keeps in creation order: the last six bytes, which SQL
    /// compares first, hold a rising counter seeded from the clock.
    /// </summary>
    public static class DatabaseGuidFactory
    {
        private static long _sequence = DateTime.UtcNow.Ticks;

        public static Guid NextSequentialGuid()
        {
            byte[] bytes = Guid.NewGuid().ToByteArray();
            long sequence = Interlocked.Increment(ref _sequence);
            for (int i = 0; i < 6; i++)
            {
                bytes[15 - i] = (byte)(sequence >> (8 * i));
            }
            return new Guid(bytes);
        }
    }
}
