/*
 * Gives the instrument layer one exception hierarchy: OmpException is the common base, with one
 * subclass for each subsystem. A caller can catch one subsystem's failures by its type, or every
 * failure here through OmpException. Every subclass adds no members of its own; only its type and
 * its constructors differ.
 */
using System;

namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>A request the instrument layer refuses or cannot carry out.</summary>
    public class OmpException : Exception
    {
        /// <summary>
        /// Leaves the message to the base Exception's default text.
        /// </summary>
        public OmpException()
        {
        }

        public OmpException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the underlying failure as InnerException, so its own message and stack trace stay
        /// reachable.
        /// </summary>
        public OmpException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The only subclass here with a parameterless constructor and none that takes only a message.
    /// </summary>
    public class HealthMonitoringException : OmpException
    {
        /// <summary>
        /// Supplies a fixed message, so a caller can raise it with no text of its own.
        /// </summary>
        public HealthMonitoringException() : base("Health monitoring is not available.")
        {
        }

        public HealthMonitoringException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// This and each exception below take a message, optionally with the exception that caused it.
    /// </summary>
    public class StageException : OmpException
    {
        public StageException(string message) : base(message)
        {
        }

        public StageException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class BeamStopperException : OmpException
    {
        public BeamStopperException(string message) : base(message)
        {
        }

        public BeamStopperException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class OpticsException : OmpException
    {
        public OpticsException(string message) : base(message)
        {
        }

        public OpticsException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class ScreenException : OmpException
    {
        public ScreenException(string message) : base(message)
        {
        }

        public ScreenException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class ScanningDetectorException : OmpException
    {
        public ScanningDetectorException(string message) : base(message)
        {
        }

        public ScanningDetectorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A catch for one of these types must come before a catch for OmpException in the same try;
    /// the compiler rejects the reverse order.
    /// </summary>
    public class CameraDetectorException : OmpException
    {
        public CameraDetectorException(string message) : base(message)
        {
        }

        public CameraDetectorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class EnergyFilterException : OmpException
    {
        public EnergyFilterException(string message) : base(message)
        {
        }

        public EnergyFilterException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class IlluminationException : OmpException
    {
        public IlluminationException(string message) : base(message)
        {
        }

        public IlluminationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class ApertureMechanismException : OmpException
    {
        public ApertureMechanismException(string message) : base(message)
        {
        }

        public ApertureMechanismException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
