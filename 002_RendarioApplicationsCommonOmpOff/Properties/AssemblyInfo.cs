using System.Runtime.CompilerServices;

// The offline calibrations (030) build their tables from this part's magnification table.
[assembly: InternalsVisibleTo("Rendario.Applications.Common.CalibrationsAccess.Offline")]
[assembly: InternalsVisibleTo("Rendario.Applications.Common.Omp.Offline.Tests")]
