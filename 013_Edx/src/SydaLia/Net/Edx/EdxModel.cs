using System;
using System.Collections.Generic;
using System.Linq;

namespace SydaLia.Net.Edx
{
    // The EDX model that 013's wrappers hand out and take: only what the files use.

    /// <summary>
    /// A spectrum of counts per channel (the measured spectrum of an MSA file, a quantification's
    /// background, sum peaks and fit).
    /// </summary>
    public class Spectrum
    {
    }

    /// <summary>
    /// The counts of a spectrum held by the native side, channel by channel.
    /// </summary>
    public interface SpectrumView<T> : IEnumerable<T>
    {
    }

    /// <summary>
    /// The spectrometer that an EDX event acquisition reads from.
    /// </summary>
    public interface ISpectrometer
    {
    }

    /// <summary>
    /// An Amptek spectrometer; CppAmptekSpectrometerImpl is the one over the native driver.
    /// </summary>
    public interface IAmptekSpectrometer : ISpectrometer
    {
    }

    /// <summary>
    /// The Amptek spectrometer over the native driver object.
    /// </summary>
    public class CppAmptekSpectrometerImpl : IAmptekSpectrometer
    {
        private unsafe SydaLia.Amptek.AmptekSpectrometer* m_pSpectrometer;

        internal unsafe SydaLia.Amptek.AmptekSpectrometer* GetAmptekSpectrometerCppRef()
        {
            return m_pSpectrometer;
        }
    }

    /// <summary>
    /// One analysis of an EDX image.
    /// </summary>
    public class Analysis
    {
    }

    /// <summary>
    /// The metadata of an EDX image.
    /// </summary>
    public class EdxMetadata
    {
    }

    /// <summary>
    /// One event of an EDX acquisition.
    /// </summary>
    public class EdxEvent
    {
    }

    /// <summary>
    /// A chemical element, as identified in a spectrum.
    /// </summary>
    public enum Element
    {
    }

    /// <summary>
    /// The families of X-ray lines, named after the shell the transition ends in.
    /// </summary>
    public enum Family
    {
        K,
        L,
        M,
        N,
    }

    /// <summary>
    /// One X-ray line and its relative intensity within its family.
    /// </summary>
    public class LineIdentifier
    {
        public LineIdentifier(double intensity)
        {
            Intensity = intensity;
        }

        public double Intensity { get; }
    }

    /// <summary>
    /// The lines of one family (one shell) of an element.
    /// </summary>
    public class ElementFamily
    {
        public ElementFamily(Family family, IEnumerable<LineIdentifier> lineIdentifiers)
        {
            Family = family;
            LineIdentifiers = lineIdentifiers.ToList();
        }

        public Family Family { get; }

        public IEnumerable<LineIdentifier> LineIdentifiers { get; }
    }

    /// <summary>
    /// An element that a quantification is asked about.
    /// </summary>
    public class ElementDescriptor
    {
    }

    /// <summary>
    /// One constituent of a quantification result and its atomic weight.
    /// </summary>
    public class AtomicWeightConstituent
    {
    }

    /// <summary>
    /// An oxide: ElementCount atoms of the element with OxygenCount atoms of oxygen (Al2O3: 2 and 3).
    /// </summary>
    public class Oxide
    {
        public Element Element { get; set; }

        public int ElementCount { get; set; }

        public int OxygenCount { get; set; }
    }
}

namespace SydaLia.Net.Edx.Functors
{
    /// <summary>
    /// Tells whether a shell is of the family given.
    /// </summary>
    internal class ShellWithFamily
    {
        private readonly Family m_family;

        public ShellWithFamily(Family family)
        {
            m_family = family;
        }

        public bool Get(ElementFamily shell)
        {
            return shell.Family == m_family;
        }
    }

    /// <summary>
    /// The primary line of a shell: the strongest line of the shells' one family of that shell.
    /// </summary>
    internal class PrimaryLineFromShell
    {
        private readonly IEnumerable<ElementFamily> m_shells;

        public PrimaryLineFromShell(IEnumerable<ElementFamily> shells)
        {
            m_shells = shells;
        }

        public LineIdentifier Get(ElementFamily shell)
        {
            return global::Module1.FindStrongestLine(m_shells, shell.Family);
        }
    }
}

namespace SydaLia.Net
{
    /// <summary>
    /// The position of one axis of a multi-axis stage.
    /// </summary>
    public struct MultiStageAxisPosition
    {
    }
}
