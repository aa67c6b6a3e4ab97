/*
 * Exception carrying a message that the acquisition engine turns into a skipped job.
 */
using System;

namespace Maps.Plugin.Aldalix.Manager
{
    public class JobSkippedException : Exception
    {
        public JobSkippedException(string errorMessage) : base(errorMessage)
        {
        }
    }
}
