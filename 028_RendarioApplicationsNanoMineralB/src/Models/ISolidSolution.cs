/*
 * Solid solution with an id, a name in raw and typed form, its end member minerals, and trace
 * flags both overall and per recipe.
 */
using System;
using System.Collections.Generic;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    public interface ISolidSolution
    {
        Guid Id { get; }
        string Name { get; }
        SolidSolutionName NameTypeSafe { get; }
        IReadOnlyList<MineralId> EndMembers { get; }
        bool TraceMineral { get; }
        bool IsTraceMineralForRecipe(RecipeId recipeId);
    }
}
