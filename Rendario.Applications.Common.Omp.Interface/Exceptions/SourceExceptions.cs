using System;

namespace Rendario.Applications.Common.Omp.Interface.Exceptions
{
    /// <summary>A request the electron source refuses or cannot carry out.</summary>
    public class SourceException : OmpException
    {
        public SourceException(string message) : base(message)
        {
        }

        public SourceException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>A request the monochromator refuses or cannot carry out (e.g. none is fitted).</summary>
    public class MonochromatorException : OmpException
    {
        public MonochromatorException(string message) : base(message)
        {
        }

        public MonochromatorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
