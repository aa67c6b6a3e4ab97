/*
 * Records how one element's mass is divided across compositional ranges, and builds these records
 * from bulk mineral results by weight, for one element or in full. ElementalDeportment is a
 * mutable struct whose Deportment field is a reference, so copies of the struct share one
 * dictionary.
 */
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Nano.Utils.Common.QSUtils;

namespace Rendario.Applications.NanoMineral.BasicTypes.Report
{
	public struct ElementalDeportment
	{
		public QSElement Element;
		public double ElementMass;
		public Dictionary<CompositionalRangeEntry,double> Deportment;
	}
	public interface IElementalDeportmentFactory
	{
	    ElementalDeportment CalculateForElement(IBulkMineralResultByWeight bulkMineralWeight, QSElement desiredElement);
	    IEnumerable<ElementalDeportment> CalculateFullDeportment(IBulkMineralResultByWeight bulkMineralWeight);
        ElementalDeportment BuildDeportment(
			QSElement element, 
			Dictionary<CompositionalRangeEntry, double> deportmentPerMineral);
	}
}
