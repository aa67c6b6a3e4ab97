/*
 * Checks recipe validation messages and the way GetRecipeSolidSolutions groups a recipe's minerals
 * into solid solutions. The helpers link each solid solution and its end members both ways and
 * give a recipe one rule set per mineral, in argument order. Messages runs Validate and then reads
 * the results, so each check sees the recipe's current settings. The grouping tests pass a global
 * list of solid solutions and check which names become keys, whether all theoretical end members
 * are present, and which groups are trace. The last test expects exceptions when that list lacks a
 * mineral's single solid solution or an "Unclassified" one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Xunit;

namespace Rendario.Applications.NanoMineral.BasicTypes.Tests
{
    /// <summary>
    /// The recipe's validators and its solid-solution grouping.
    /// </summary>
    public class RecipeRulesTests
    {
        private static Mineral NewMineral(string name, int position)
        {
            // Every call makes a new Guid, so two minerals with the same name are still distinct
            // objects, as the duplicate-name test needs.
            return new Mineral { Guid = Guid.NewGuid(), Name = name, Position = position };
        }

        private static SolidSolution NewSolidSolution(string name, bool series, params Mineral[] endMembers)
        {
            var solidSolution = new SolidSolution { Id = Guid.NewGuid(), Name = name, Series = series };
            // The link is filled on both sides, so each mineral's ListSolidSolutions holds every
            // solid solution built over it. With no end members, as for "Unclassified", no mineral
            // is touched.
            solidSolution.ListEndMembers.AddRange(endMembers);
            foreach (Mineral mineral in endMembers)
            {
                mineral.ListSolidSolutions.Add(solidSolution);
            }
            return solidSolution;
        }

        private static Recipe NewRecipe(params Mineral[] minerals)
        {
            var recipe = new Recipe("Test", null, null);
            // RuleSets[i] wraps the i-th argument, which lets tests reach a mineral or mark a
            // trace mineral by index.
            recipe.RuleSets.AddRange(minerals.Select(m => new RuleSet { Mineral = m }));
            return recipe;
        }

        private static List<string> Messages(Recipe recipe)
        {
            // Validate must run before GetErrorsAndWarnings. Each message is formatted as "Type:
            // Message", so "Error: ..." strings can be compared directly.
            recipe.Validate();
            return recipe.GetErrorsAndWarnings().Select(m => $"{m.MessageType}: {m.Message}").ToList();
        }

        [Fact]
        public void A_recipe_needs_minerals_with_distinct_names()
        {
            Assert.Contains("Error: The recipe does not include any minerals.", Messages(NewRecipe()));

            // Two minerals named Quartz, each with its own single solid solution also named
            // Quartz, should raise both the mineral-name and the solid-solution-name duplicate
            // errors.
            var duplicates = NewRecipe(NewMineral("Quartz", 1), NewMineral("Quartz", 2));
            NewSolidSolution("Quartz", false, duplicates.RuleSets[0].Mineral);
            NewSolidSolution("Quartz", false, duplicates.RuleSets[1].Mineral);
            List<string> messages = Messages(duplicates);
            Assert.Contains("Error: The Recipe includes multiple minerals with the same name: Quartz.", messages);
            Assert.Contains("Error: The Recipe has multiple solid solutions with the same name: Quartz.", messages);
        }

        [Fact]
        public void Bse_ranges_may_share_a_type_only_when_unused()
        {
            var recipe = NewRecipe(NewMineral("Quartz", 1));
            NewSolidSolution("Quartz", false, recipe.RuleSets[0].Mineral);
            // One mineral with its own single solid solution gives no messages, so the default BSE
            // range types differ.
            Assert.Empty(Messages(recipe));

            // Setting Range2Type to Background makes the two ranges equal, so Range1Type must
            // default to Background. The message is expected exactly twice.
            recipe.Range2Type = BseRangeType.Background;
            Assert.Equal(2, Messages(recipe).Count(m => m == "Error: Both BSE ranges cannot be of the same type"));

            recipe.Range1Type = BseRangeType.Unused;
            recipe.Range2Type = BseRangeType.Unused;
            // Two Unused ranges are the one equal pair that is accepted.
            Assert.Empty(Messages(recipe));
        }

        [Fact]
        public void Out_of_range_settings_are_errors()
        {
            var recipe = NewRecipe(NewMineral("Quartz", 1));
            NewSolidSolution("Quartz", false, recipe.RuleSets[0].Mineral);
            // 4 is one past the allowed range of 1 to 3. A null OxygenImportance triggers the
            // separate required-value error.
            recipe.MineralsPerPixel = 4;
            recipe.OxygenImportance = null;

            List<string> messages = Messages(recipe);
            Assert.Contains("Error: Property Minerals per pixel is invalid: the value is expected to be between 1 and 3", messages);
            Assert.Contains("Error: The value for property Oxygen Importance is required", messages);
        }

        [Fact]
        public void Long_acquisition_needs_a_positive_photon_count()
        {
            // A RuleSet validates on its own. With LongAcquisition set, a minimum of 0 photons
            // gives exactly one error and 1 clears it.
            var ruleSet = new RuleSet { Mineral = NewMineral("Pyrite", 1), LongAcquisition = true, LongAcquisitionMinimumPhotons = 0 };
            ruleSet.Validate();
            Assert.True(ruleSet.HasErrors);
            Assert.Equal("Long acquisition minimum x-ray count for mineral Pyrite must be > 0", ruleSet.GetErrorsAndWarnings().Single().Message);

            ruleSet.LongAcquisitionMinimumPhotons = 1;
            ruleSet.Validate();
            Assert.False(ruleSet.HasErrors);
        }

        [Fact]
        public void Grouping_keeps_the_largest_series_and_wraps_other_minerals_alone()
        {
            Mineral albite = NewMineral("Albite", 1), anorthite = NewMineral("Anorthite", 2), orthoclase = NewMineral("Orthoclase", 3), quartz = NewMineral("Quartz", 4);
            // Feldspar is a series over three minerals and Plagioclase is a series over two of
            // them.
            var feldspar = NewSolidSolution("Feldspar", true, albite, anorthite, orthoclase);
            var plagioclase = NewSolidSolution("Plagioclase", true, albite, anorthite);
            // Plagioclase is listed before Feldspar, so the larger series has to win whatever the
            // order. Albite and Quartz each also have a single solid solution, and "Unclassified"
            // has no end members.
            var global = new List<SolidSolution>
            {
                plagioclase, feldspar,
                NewSolidSolution("Albite", false, albite), NewSolidSolution("Quartz", false, quartz),
                NewSolidSolution("Unclassified", false),
            };
            var recipe = NewRecipe(albite, anorthite, orthoclase, quartz);
            // RuleSets[3] is Quartz; marking it trace should make its whole group trace.
            recipe.RuleSets[3].TraceMineral = true;

            var groups = recipe.GetRecipeSolidSolutions(global);

            // Plagioclase and the single Albite are absorbed by Feldspar. Quartz stays alone and
            // Unclassified is always present. Names are sorted because dictionary key order is not
            // relied on.
            Assert.Equal(new[] { "Feldspar", "Quartz", "Unclassified" }, groups.Keys.Select(k => k.Name).OrderBy(n => n));
            var feldsparGroup = groups[new SolidSolutionName("Feldspar")];
            // Albite, anorthite and orthoclase are all in the recipe, so every end member of
            // Feldspar is present.
            Assert.True(feldsparGroup.AreAllTheoreticalEndMembersPresent);
            Assert.False(feldsparGroup.IsTrace);
            Assert.True(groups[new SolidSolutionName("Quartz")].IsTrace);
        }

        [Fact]
        public void Of_two_series_with_the_same_minerals_the_first_stays()
        {
            Mineral albite = NewMineral("Albite", 1), anorthite = NewMineral("Anorthite", 2);
            // Both series cover the recipe's albite and anorthite. Feldspar comes first in the
            // list, so it stays, even though its orthoclase is not in the recipe.
            var global = new List<SolidSolution>
            {
                NewSolidSolution("Feldspar", true, albite, anorthite, NewMineral("Orthoclase", 3)),
                NewSolidSolution("Plagioclase", true, albite, anorthite),
                NewSolidSolution("Unclassified", false),
            };

            var groups = NewRecipe(albite, anorthite).GetRecipeSolidSolutions(global);

            Assert.Equal(new[] { "Feldspar", "Unclassified" }, groups.Keys.Select(k => k.Name).OrderBy(n => n));
            // Orthoclase is a Feldspar end member that the recipe lacks, so not all theoretical
            // end members are present.
            Assert.False(groups[new SolidSolutionName("Feldspar")].AreAllTheoreticalEndMembersPresent);
        }

        [Fact]
        public void Grouping_needs_one_single_solid_solution_per_lone_mineral_and_an_unclassified_one()
        {
            Mineral quartz = NewMineral("Quartz", 1);
            // With only "Unclassified", Quartz has no single solid solution and an
            // ArgumentOutOfRangeException is expected. With only Quartz's own solid solution, the
            // missing "Unclassified" gives an InvalidOperationException.
            Assert.Throws<ArgumentOutOfRangeException>(() => NewRecipe(quartz).GetRecipeSolidSolutions(new[] { NewSolidSolution("Unclassified", false) }));
            Assert.Throws<InvalidOperationException>(() => NewRecipe(quartz).GetRecipeSolidSolutions(new[] { NewSolidSolution("Quartz", false, quartz) }));
        }
    }
}
