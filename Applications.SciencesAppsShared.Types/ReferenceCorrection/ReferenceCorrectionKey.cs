/*
 * Identifies a reference correction by five read-only values set once in the constructor, so a key
 * can sit in a dictionary without its hash changing. Equals and GetHashCode use the same five
 * fields, so keys that compare equal always hash alike. ToString is for display only and takes no
 * part in equality.
 */
using System;
using Rendario.Applications.Common.Types.Microscope.Optic.OpticModes;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Applications.SciencesAppsShared.Types.ReferenceCorrection
{
    /// <summary>
    /// What a reference correction applies to: the instrument mode, the correction's name, the gun
    /// setting, the probe mode and the magnification range. Keys with the same five values are
    /// equal.
    /// </summary>
    public sealed class ReferenceCorrectionKey : IEquatable<ReferenceCorrectionKey>
    {
        public ReferenceCorrectionKey(InstrumentMode instrumentMode, string name, int gun, ProbeModeTem probeMode, MagnificationRange magnificationRange)
        {
            InstrumentMode = instrumentMode;
            Name = name;
            Gun = gun;
            ProbeMode = probeMode;
            MagnificationRange = magnificationRange;
        }

        public InstrumentMode InstrumentMode { get; }

        public string Name { get; }

        public int Gun { get; }

        public ProbeModeTem ProbeMode { get; }

        public MagnificationRange MagnificationRange { get; }

        public bool Equals(ReferenceCorrectionKey other)
        {
            // A null argument gives false. Name uses string ==, which compares ordinally and
            // treats two null names as equal.
            return other != null && InstrumentMode == other.InstrumentMode && Name == other.Name && Gun == other.Gun &&
                   ProbeMode == other.ProbeMode && MagnificationRange == other.MagnificationRange;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ReferenceCorrectionKey);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-by-397 chain wrap around instead of throwing under
            // checked arithmetic. A null Name adds 0, in line with Equals treating two null names
            // as equal.
            unchecked
            {
                var hash = (int)InstrumentMode;
                hash = hash * 397 ^ (Name?.GetHashCode() ?? 0);
                hash = hash * 397 ^ Gun;
                hash = hash * 397 ^ (int)ProbeMode;
                return hash * 397 ^ (int)MagnificationRange;
            }
        }

        public override string ToString()
        {
            // Lists the range before the probe mode, unlike the constructor.
            return $"{InstrumentMode} {Name} {MagnificationRange} {ProbeMode} gun {Gun}";
        }
    }
}
