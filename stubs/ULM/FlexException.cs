// Stand-in for the FlexNet library's (ULM.dll) error: a refused checkout, with the FlexNet error name.
using System;

namespace ULM.FlexNet
{
    public class FlexException : Exception
    {
        public FlexException(string message, string errorName) : base(message)
        {
            ErrorName = errorName;
        }

        public string ErrorName { get; }
    }
}
