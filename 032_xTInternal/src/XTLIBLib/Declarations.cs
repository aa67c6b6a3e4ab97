// Types of this type library that these files name but hold nowhere. No member of them shows here and
// their Guids do not either, so they are declared empty and without ComImport.

namespace XTLIBLib
{
    public interface BeamAperture
    {
    }

    public interface ConsoleControl
    {
    }

    public interface ElectronBeamControl2
    {
    }

    public interface ElectronBeamControl3
    {
    }

    public interface ScanControl2
    {
    }

    public interface StageControl2
    {
    }
}
