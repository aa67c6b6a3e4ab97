using System.Runtime.CompilerServices;

// The screen's polling (Screen.ConditionalWait) is internal so that it can be replaced; the tests replace it.
[assembly: InternalsVisibleTo("TemApp.OneOmp.Tests")]
