/*
 * Message-less exception that the tile acquisition engine throws when a stop has been requested.
 */
using System;

namespace Maps.Plugin.Aldalix.Manager
{
    public class JobAbortedException : Exception
    {
        public JobAbortedException() : base()
        {
        }
    }
}
