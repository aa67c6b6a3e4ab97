/*
 * Active switches the behaviour on and off, and a shared end-member concentration threshold tunes
 * it. Enabled solid solutions come from database defaults, and preferences come from relative
 * importance weights for each range. The conversion reads a variation composition and a solid
 * solution composition and returns a bool.
 */
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;

namespace Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase
{
	/// <summary>
	/// Clamp/clip near-end member solid solutions to end members
	/// </summary>
	public interface IMineralEndMemberClamp
	{
        bool Active { get; set; }
        double SharedEndMemberConcentrationThreshold { get; set; }
		void SetEnabledSolidSolutionsFromDefaults(IMineralDatabase mineralDatabase);
        void SetPreferredSolidSolutionsFromBruceLee(IMineralDatabase _mineralDatabase, Dictionary<SolidSolutionCompositionalRangeId, double> relativeImportance);
	    bool ConvertCornerCompositionToPreferredSolidSolution(Dictionary<MineralVariationId, double> mineralVriationComposition, Dictionary<SolidSolutionName, double> solidSolutionComposition);
	}
}
