/*
 * Maps HRESULT values from the TEM server and COM to readable text, and rewrites exceptions that
 * carry only a default COM message. GetDescription looks a code up in a fixed table and falls back
 * to the E_FAIL text. OverrideCOMMessage uses that text to build a "Member failed: description"
 * message. OverrideCOMException wraps a COMException in a caller-chosen exception type with that
 * message, keeping the original as the inner exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TemApp.OneOmp.IOM4
{
    public static class ErrorCodes
    {
        // Generic Errors
        public const int E_ABORT = unchecked((int)0x80004004);
        /// <summary>
        /// The unchecked cast is needed because these hex literals exceed int.MaxValue. For
        /// example, 0x80070005 becomes a negative int, which matches what Exception.HResult
        /// reports.
        /// </summary>
        public const int E_ACCESSDENIED = unchecked((int)0x80070005);
        public const int E_FAIL = unchecked((int)0x80004005);
        public const int E_HANDLE = unchecked((int)0x80070006);
        public const int E_INVALIDARG = unchecked((int)0x80070057);
        public const int E_NOINTERFACE = unchecked((int)0x80004002);
        public const int E_NOTIMPL = unchecked((int)0x80004001);
        public const int E_OUTOFMEMORY = unchecked((int)0x8007000E);
        public const int E_POINTER = unchecked((int)0x80004003);
        public const int E_UNEXPECTED = unchecked((int)0x8000FFFF);

        /// <summary>
        /// Server-specific codes. Each one has a matching entry in ErrorDescriptions, so
        /// GetDescription returns its own text rather than the fallback.
        /// </summary>
        public const int E_CALIBRATION_DATABASE_UNREADABLE = unchecked((int)0x8004FFF6);
        public const int E_ACQ_IN_PROGRESS = unchecked((int)0x8004FFF7);
        public const int E_DARK_MISSING = unchecked((int)0x8004FFF8);
        public const int E_GAIN_MISSING = unchecked((int)0x8004FFF9);
        public const int E_CONTINUOUS_ACQ_NOT_ALLOWED = unchecked((int)0x8004FFFA);
        public const int E_OUT_OF_RANGE = unchecked((int)0x8004FFFB);
        public const int E_NOT_SUPPORTED = unchecked((int)0x8004FFFC);
        public const int E_BUSY = unchecked((int)0x8004FFFE);
        public const int E_NOT_ALLOWED = unchecked((int)0x8004FFFF);
        public const int E_DETECTOR_POS_FACTOR_MISSING = unchecked((int)0x80050000);
        public const int E_MAGNIFICATION_NOT_CALIBRATED = unchecked((int)0x80050001);
        public const int E_PIXEL_SIZE_UNKNOWN = unchecked((int)0x80050002);
        public const int E_NOT_PRESENT = unchecked((int)0x80050003);
        public const int E_FLUSCREEN_CURRENT_NOT_CALIBRATED = unchecked((int)0x80050004);
        public const int E_DOSE_RATE_UNAVAILABLE = unchecked((int)0x80050005); // Dose rate did not calculated because fluscreen was retracted
        public const int E_WAIT_TIMEOUT = unchecked((int)0x80050006); // Waiting for asynchronous method timed-out.
        public const int E_OPTICS_DEGRADED = unchecked((int)0x80050007);

        // COM Errors 
        public const int CO_E_OBJNOTCONNECTED = unchecked((int)0x800401FD);

        /// <summary>
        /// Get the description for the TEM Server error codes.
        /// </summary>
        public static string GetDescription(int errorCode)
        {
            // Any code not in the table, including zero, returns the E_FAIL text "Unspecified
            // failure". With the current table the result is never null or empty.
            if (!ErrorDescriptions.TryGetValue(errorCode, out string message))
                return ErrorDescriptions[E_FAIL];

            return message;
        }

        /// <summary>
        /// This is the message of a parameterless COMException, read once when the type is
        /// initialised. It is used to detect exceptions that carry no custom text.
        /// </summary>
        private static string DefaultCOMExceptionMessage { get; } = new COMException().Message;

        /// <summary>
        /// Passing a null message can give different text from the parameterless constructor, so
        /// both forms are captured and treated as default.
        /// </summary>
        private static string DefaultCOMExceptionMessageNull { get; } = new COMException(null).Message;

        /// <summary>
        /// The collection initializer calls Add, so a duplicate key would make the type initialiser
        /// throw on first use of ErrorCodes.
        /// </summary>
        private static Dictionary<int, string> ErrorDescriptions { get; } = new Dictionary<int, string>
        {
            { E_ABORT, "Operation aborted" },
            { E_ACCESSDENIED, "General access denied error" },
            { E_FAIL, "Unspecified failure" },
            { E_HANDLE, "Handle is not valid" },
            { E_INVALIDARG, "One or more arguments are not valid" },
            { E_NOINTERFACE, "No such interface supported" },
            { E_NOTIMPL, "Not implemented" },
            { E_OUTOFMEMORY, "Failed to allocate necessary memory" },
            { E_POINTER, "Pointer that is not valid" },
            { E_UNEXPECTED, "Unexpected failure" },
            { E_CALIBRATION_DATABASE_UNREADABLE, "Calibration database can not be accessed" },
            { E_ACQ_IN_PROGRESS, "Acquisition already started" },
            { E_DARK_MISSING, "Dark reference is missing" },
            { E_GAIN_MISSING, "Gain reference is missing" },
            { E_CONTINUOUS_ACQ_NOT_ALLOWED, "Continuous acquisition not allowed" },
            { E_OUT_OF_RANGE, "(Passed) value is out of range" },
            { E_NOT_SUPPORTED, "Function is not supported" },
            { E_BUSY, "Server is busy" },
            { E_NOT_ALLOWED, "Operation is currently not allowed" },
            { E_DETECTOR_POS_FACTOR_MISSING, "Position factor is missing in the calibration database" },
            { E_MAGNIFICATION_NOT_CALIBRATED, "Given (or current) magnification is missing in the calibration database" },
            { E_PIXEL_SIZE_UNKNOWN, "Detector (camera) pixel size is unknown" },
            { E_NOT_PRESENT, "Requested object is not present in the current state" },
            { E_FLUSCREEN_CURRENT_NOT_CALIBRATED, "Fluscreen calibrations factor for given HT value is missing in the calibration database" },
            { E_DOSE_RATE_UNAVAILABLE, "Dose rate did not calculated because fluscreen was retracted" },
            { E_WAIT_TIMEOUT, "Waiting for asynchronous method timed-out" },
            { E_OPTICS_DEGRADED, "Optics is degraded" },
            { CO_E_OBJNOTCONNECTED, "Communication lost" },
        };

        /// <summary>
        /// The compiler fills memberName with the calling member's name. For example, a
        /// COMException with HResult E_BUSY and a default message, raised in a method named Move,
        /// gives "Move failed: Server is busy". When this is reached through OverrideCOMException
        /// without a message, the recorded name is OverrideCOMException.
        /// </summary>
        public static string OverrideCOMMessage(this Exception exception, [CallerMemberName] string memberName = null)
        {
            // Only use the custom message when the COM exception message is default
            if (!string.IsNullOrEmpty(exception.Message)
                && exception.Message != DefaultCOMExceptionMessage
                && exception.Message != DefaultCOMExceptionMessageNull)
            {
                // A non-empty, non-default message is kept unchanged, whatever the HResult and
                // whatever the exception type.
                return exception.Message;
            }

            // An unknown HResult falls back to the E_FAIL description, so unknown codes still
            // produce a "failed" message.
            string description = GetDescription(exception.HResult);

            if (string.IsNullOrEmpty(description))
                return exception.Message;

            return $"{memberName} failed: {description}";
        }

        public static Exception OverrideCOMException<T>(this Exception e, string message = null)
            where T : Exception, new()
        {
            // Exceptions that are not COMException are returned as the same instance, unwrapped.
            if (!(e is COMException))
                return e;

            // The new() constraint only guarantees a parameterless constructor. CreateInstance
            // needs a public (string, Exception) constructor on T, and a T without one throws
            // MissingMethodException at run time.
            return (Exception)Activator.CreateInstance(typeof(T), message ?? e.OverrideCOMMessage(), e);
        }
    }
}
