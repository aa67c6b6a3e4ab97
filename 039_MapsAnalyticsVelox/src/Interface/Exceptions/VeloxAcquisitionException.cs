/*
 * Defines an exception in the VeloxException hierarchy that carries an optional Recommendation
 * string along with the message and inner exception.
 */
using System;

namespace Maps.Analytics.Velox.Interface.Exceptions
{
    public class VeloxAcquisitionException : VeloxException
    {
        public string Recommendation { get; }

        public VeloxAcquisitionException(string message, string recommendation = null, Exception innerException = null)
            : base(message, innerException)
        {
            Recommendation = recommendation;
        }
    }
}
