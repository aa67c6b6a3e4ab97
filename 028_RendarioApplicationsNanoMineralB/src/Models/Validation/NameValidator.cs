/*
 * Accepts names free of the characters \ / : * ? " < > | and provides a message with a {0} slot
 * for the kind of name.
 */
using System.Text.RegularExpressions;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Validation
{
    public static class NameValidator
    {
        public const string NameRegexValidation = @"^[^\\/:*?""<>|]*$";
        public const string NameErrorMessage = "A {0} name can't contain any of the following characters:\n \\ / : * ? \" < > |";

        /// <summary>
        /// An empty string passes because the pattern allows zero characters; null makes
        /// Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public static bool NameIsOkay(string name)
        {
            return Regex.IsMatch(name, NameRegexValidation, RegexOptions.IgnoreCase);
        }
    }
}
