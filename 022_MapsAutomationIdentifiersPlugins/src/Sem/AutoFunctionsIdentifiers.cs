/*
 * Five Sem constants, each built as "SemAutoFunctionsIdentifiers" plus the member name.
 */
namespace Maps.AutomationIdentifiers.Plugins.Sem
{
    public static class AutoFunctionsIdentifiers
    {
        public const string Control = "SemAutoFunctionsIdentifiersControl";

        public const string TabControl = "SemAutoFunctionsIdentifiersTabControl";

        public const string ResetAreaButton = "SemAutoFunctionsIdentifiersResetAreaButton";

        public const string ResetButton = "SemAutoFunctionsIdentifiersResetButton";

        /// <summary>
        /// This value is separate from Control above. The lower-case f in "Autofunctions" is part
        /// of its text and must be kept, because C# string equality is ordinal and case-sensitive.
        /// </summary>
        public const string AutofunctionsControl = "SemAutoFunctionsIdentifiersAutofunctionsControl";
    }
}
