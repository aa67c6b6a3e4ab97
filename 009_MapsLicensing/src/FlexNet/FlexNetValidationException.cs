/*
 * Exception raised by FlexNetLicenseChecker.Validate; it carries the FlexNet error name as
 * ErrorCode alongside the message and the inner exception.
 */
using System;

namespace Maps.Licensing.FlexNet
{
    class FlexNetValidationException : Exception
    {
        public string ErrorCode { get; private set; }

        internal FlexNetValidationException(string message, string errorCode, Exception e) : base(message, e)
        {
            ErrorCode = errorCode;
        }
    }
}
