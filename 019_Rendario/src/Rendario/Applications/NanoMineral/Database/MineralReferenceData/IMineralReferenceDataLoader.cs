/*
 * Declares the step that loads a recipe by id from a database context and computes its reference
 * data, using the given SEM configuration.
 */
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes;

namespace Rendario.Applications.NanoMineral.Database.MineralReferenceData
{
    public interface IMineralReferenceDataLoader
    {
        IMineralReferenceData LoadRecipeAndComputeVariations(IMreDbContext databaseContex, RecipeId recipeId, ISemConfiguration semConfiguration);
    }
}
