/*
 * Holds element display colours keyed by atomic number, together with the display order and the
 * default displayed elements. ReInitialise takes a new colour table keyed by atomic number. The
 * ElementListChanged event gives subscribers a notification hook.
 */
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Colour;

namespace Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase
{
	public delegate void ElementListChanged();
    public interface IElementDatabase
    {
	    Color GetElementColour(int atomicNumber);
        IEnumerable<int> GetElementsInDisplayOrder();
		IEnumerable<int> GetDefaultDisplayElements();
        int MaxAtomicNumber { get; }
        void ReInitialise(IReadOnlyDictionary<int,ElementColour> elementalColours);
        event ElementListChanged ElementListChanged;
	}
}
