/*
 * Declares a single parameterless call that imports reference corrections.
 */
namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public interface ITomographyReferenceCorrectionsImporter
    {
        void ImportReferenceCorrections();
    }
}
