namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Linq;
    using System.Linq.Expressions;
    using Rendario.Applications.NanoMineral.BasicTypes.Models.Validation;
    using Nano.BasicTypes.Extensions;
    using Nano.Utils.Common;
    using Nano.Utils.Common.ColorHelpers;
    using Nano.Utils.Common.Collections;
    using Nano.Utils.Common.Validation;

    [Table("Recipe")]
    public class Recipe : DataModelValidationBase, RecipeId.IIdSource
    {
        private string name;
        private Guid elementPalette_Id;
        private ElementPalette elementPalette;
        private Guid categoryPalette_Id;
        private Palette categoryPalette;
        private List<RuleSet> ruleSets;
        private float? preferFewerMineralsPerPixel;
        private float? unclassifiedSpectralMatchThreshold;
        private float? oxygenImportance;
        private int longAcquisitionMinimumPhotons;
        private float? longAcquisitionSpectralMatchThreshold;
        private int mineralsPerPixel;
        private float? minimumMineralConcentration;
        private bool globalMineralListReduction;
        private bool removeLowCountXrays;
        private float? globalMinBulkConcentration;
        private double? organicsDensity;
        private double? porosityDensity;
        private double lowCountPhotonThreshold;
        private string range1ColourString;
        private string range2ColourString;
        private double? unclassifiedDensity;
        private string unclassifiedColourString;
        private BseRangeType range1Type;
        private BseRangeType range2Type;

        public Recipe(string name, Palette categoryPalette, ElementPalette elementPalette)
            : this()
        {
            // Setting these through the properties raises PropertyChanged for each value during
            // construction.
            Name = name;
            CategoryPalette = categoryPalette;
            ElementPalette = elementPalette;

            // add in the default values
            PreferFewerMineralsPerPixel = 0.8f;
            // Set before line 65, which copies this value; moving this line below it would leave
            // the long-acquisition threshold null.
            UnclassifiedSpectralMatchThreshold = 80;
            Range1Density = 1;
            OxygenImportance = 13.5f;
            LongAcquisitionMinimumPhotons = 10000;
            // The long-acquisition threshold starts equal to the unclassified threshold, 80. It is
            // a copy, so a later change to either threshold does not affect the other.
            LongAcquisitionSpectralMatchThreshold = UnclassifiedSpectralMatchThreshold;
            MineralsPerPixel = 2;
            MinimumMineralConcentration = 10;
            GlobalMineralListReduction = true;
            GlobalMinBulkConcentration = .01f;
            Range1ColourString = "#FFFFFF";
            Range2ColourString = "#FFFF00";
            // Builds the unclassified colour from RGBA components and stores it as a hex string,
            // the same form as the range colour strings.
            UnclassifiedColourString = new Nano.Utils.Common.ColorHelpers.Color(255, 192, 0, 255).ToHexString();
            Range2Density = 1;
            UnclassifiedDensity = 1;
            // Range1 and Range2 must have different types unless both are Unused;
            // RangeTypeValidation reports an error otherwise. Background and Unused satisfy that
            // rule.
            Range1Type = BseRangeType.Background;
            Range2Type = BseRangeType.Unused;
            LowCountPhotonThreshold = 1000;
            RemoveLowCountXrays = false;
        }

        /// <summary>
        /// Fallback used by the colour getters whenever the stored hex string is null.
        /// </summary>
        private Func<Nano.Utils.Common.ColorHelpers.Color> getTransparentColor = () => System.Drawing.Color.Transparent.FromWinformsColorToCommon();

        /// <summary>
        /// <para>
        /// This constructor is being obsoleted because this class will never
        /// return a "default" colour at run-time.    To properly create a
        /// recipe, it is neccessary to set the colour that should be used for
        /// surface/light element phases.    At present the NanoMine recipe
        /// editor does not support these colours so they will be null by default
        /// via this constructor.   These may not be immediately intuitive to the
        /// user out of the box.  Their colours are stored in the PorosityColour
        /// and OrganicsColour properties.   If they are null, then they will be
        /// drawn as transparent in the legend.
        /// </para>
        /// </summary>
        [Obsolete]
        public Recipe()
        {
            // Only the ORM replaces this list (the setter is protected). Callers change its
            // contents rather than replacing it.
            this.RuleSets = new List<RuleSet>();
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return $"Recipe: {this.Name} with {this.RuleSets.Count} minerals";
        }

        /// <inheritdoc/>
        [NotMapped]
        public RecipeId Id => new RecipeId(this);

        /// <summary>
        /// Gets/Sets the key of the recipe, which <see cref="Id"/> wraps.
        /// </summary>
        [Key]
        [Column("Id")]
        public virtual Guid Guid { get; set; }

        /// <summary>
        /// Gets/Sets the name of the recipe.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Ordinal comparison means a change in letter case alone counts as a new name and
                // raises PropertyChanged.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.name = value;
                this.RaisePropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Gets/Sets the guid of the mineral element list associated with two-phase recipes and multi-phase recipes
        /// not utilizing Rule Sets.
        /// </summary>
        public virtual Guid ElementPalette_Id
        {
            get
            {
                return this.elementPalette_Id;
            }

            set
            {
                if (this.elementPalette_Id == value)
                {
                    return;
                }

                this.elementPalette_Id = value;
                this.RaisePropertyChanged(nameof(this.ElementPalette_Id));
            }
        }

        /// <summary>
        /// Gets/Sets the corresponding Mineral Element Palette belonging to the classification Recipe.
        /// </summary>
        [ForeignKey("ElementPalette_Id")]
        public virtual ElementPalette ElementPalette
        {
            get
            {
                return this.elementPalette;
            }

            set
            {
                // Equals on the object's own equality decides whether the palette has changed;
                // setting an equal palette raises no notification. Setting the palette does not
                // update ElementPalette_Id.
                if (Equals(this.elementPalette, value))
                {
                    return;
                }

                this.elementPalette = value;
                this.RaisePropertyChanged(nameof(ElementPalette));
            }
        }

        /// <summary>
        /// Gets/Sets the unique ID of the category Palette belonging to the classification Recipe.
        /// </summary>
        public virtual Guid CategoryPalette_Id
        {
            get
            {
                return this.categoryPalette_Id;
            }

            set
            {
                if (this.categoryPalette_Id == value)
                {
                    return;
                }

                this.categoryPalette_Id = value;
                this.RaisePropertyChanged(nameof(this.CategoryPalette_Id));
            }
        }

        /// <summary>
        /// Gets/Sets the corresponding Palette belonging to the classification Recipe.
        /// </summary>
        [ForeignKey("CategoryPalette_Id")]
        public virtual Palette CategoryPalette
        {
            get
            {
                return this.categoryPalette;
            }

            set
            {
                if (Equals(this.categoryPalette, value))
                {
                    return;
                }

                this.categoryPalette = value;
                this.RaisePropertyChanged(nameof(CategoryPalette));
            }
        }

        /// <summary>
        /// Gets/Sets the collection of RuleSets.
        /// </summary>
        /// <remarks>
        /// Only the minerals included for this recipe are included in the RuleSets List.  They may or may not be the
        /// ones specified as preferred, avoid etc for the particular system configuration.
        /// </remarks>
        [CustomValidation(typeof(Recipe), nameof(RuleSetValidation))]
        public virtual List<RuleSet> RuleSets
        {
            get
            {
                return this.ruleSets;
            }

            protected set
            {
                this.ruleSets = value;
            }
        }

        /// <summary>
        /// Gets a dictionary containing the minimal list of solid solutions that can represent all of the minerals in this
        /// recipe. Solid solutions whose end members are a subset of another solid solutions in this recipe will not
        /// be contained. Minerals that are part of a solid solution and not defined (e.g only feldspar alkali is in this
        /// recipe) will be added back in and has trace flag set to false always.
        /// </summary>
        /// <param name="globalSolidSolutionsDefined">A collection of solid solutions where end members are defined across
        /// the entire system (not just the recipe)</param>
        /// <returns>
        /// Dictionary where key is the solid solution name and the value contains all of the minerals for this recipe and whether
        /// solid solution is considered 'trace'.  Solid solution is consider 'trace' if a mineral against this recipe is defined
        /// as a 'trace' mineral.
        /// </returns>
        public IDictionary<SolidSolutionName, RecipeSolidSolution> GetRecipeSolidSolutions(IEnumerable<SolidSolution> globalSolidSolutionsDefined)
        {
            // Minerals that belong to a series solid solution with at least two end members in the
            // recipe are grouped first. Each such mineral is flagged so the next step skips it.
            var (solidSolutionsInRecipe, allMineralsInRecipe) = GetSolidSolutionsWithTwoOrMoreEndMembers(globalSolidSolutionsDefined, RuleSets);
            // Every mineral not flagged by the previous step is wrapped in its own non-series
            // solid solution. Each of these must exist exactly once in
            // globalSolidSolutionsDefined, otherwise an ArgumentOutOfRangeException is thrown.
            AddMineralsNotExplicitlyInSolidSolution(globalSolidSolutionsDefined, solidSolutionsInRecipe, allMineralsInRecipe, RuleSets);
            // Subset removal runs after the single-mineral entries are added, so a one-mineral
            // entry is dropped when a larger entry holds the same mineral. Running it earlier
            // would leave those single-mineral entries in the result.
            solidSolutionsInRecipe = RemovePartialSolidSolutionsThatAreSubsetsOfOtherSolidSolutions(solidSolutionsInRecipe);

            // First throws InvalidOperationException if the global list has no Unclassified solid
            // solution, so callers must always supply one.
            var unclassifiedSolidSolution = globalSolidSolutionsDefined.Where(ss => ss.NameTypeSafe == SolidSolutionName.Unclassified).First();
            // Unclassified is added after subset removal, so it is always present in the result
            // and is never removed as a subset. It is never trace and always counts as complete.
            solidSolutionsInRecipe[unclassifiedSolidSolution.NameTypeSafe] = new RecipeSolidSolution(unclassifiedSolidSolution, unclassifiedSolidSolution.ListEndMembers, false, true);
            return solidSolutionsInRecipe;
        }

        /// <summary>
        /// Maps each solid solution listed on any recipe mineral to the recipe minerals that list
        /// it. Validation uses its keys for the duplicate-name checks and for the missing
        /// end-member warnings.
        /// </summary>
        [Obsolete]
        private IDictionary<SolidSolution, List<Mineral>> SolidSolutionsOverridden => RuleSets.SelectMany(ruleSet => ruleSet.Mineral.ListSolidSolutions.Select(ss => Tuple.Create(ss, ruleSet.Mineral))).GroupBy(o => o.Item1).ToDictionary(o => o.Key, o => o.Select(p => p.Item2).ToList());

        /// <inheritdoc/>
        public ISet<ISemConfiguration> PossibleRecipeConfigurations
        {
            get
            {
                // Distinct uses SemConfigurationComparer before the set is built, so
                // configurations that the comparer treats as equal appear only once even when the
                // HashSet's default equality would keep both.
                return new HashSet<ISemConfiguration>(RuleSets.SelectMany(rs => rs.Mineral.ListSpectrum.Select(spectrum => spectrum.SystemConfig)).Distinct(new SemConfigurationComparer()).ToList());
            }
        }

        /// <summary>
        /// Gets/Sets the Prefer Fewer Minerals per Pixel value to bias the Quant against whether to use more Minerals.
        /// Defaults to .8f.  Range between 0 - 1 (0% - 100%)
        /// </summary>
        [Required(ErrorMessage = "The value for property Prefer Fewer Minerals/Pixel is required")]
        [Range(0, 1.0F, ErrorMessage = "Property Prefer Fewer Minerals/Pixel is invalid: the value is expected to be between 0 and 1")]
        public virtual float? PreferFewerMineralsPerPixel
        {
            get
            {
                return this.preferFewerMineralsPerPixel;
            }

            set
            {
                if (this.preferFewerMineralsPerPixel == value)
                {
                    return;
                }

                this.preferFewerMineralsPerPixel = value;
                this.RaisePropertyChanged(nameof(PreferFewerMineralsPerPixel));
            }
        }

        /// <summary>
        /// Gets/Sets the Unclassified Spectral Match Threshold.
        /// Defaults to 80.
        /// </summary>
        [Required(ErrorMessage = "The value for property Unclassified Spectral Match Threshold is required")]
        [Range(0d, 100d, ErrorMessage = "Property Unclassified Spectral Match Threshold is invalid: the value is expected to be between 0 and 100")]
        public virtual float? UnclassifiedSpectralMatchThreshold
        {
            get
            {
                return this.unclassifiedSpectralMatchThreshold;
            }

            set
            {
                if (this.unclassifiedSpectralMatchThreshold == value)
                {
                    return;
                }

                this.unclassifiedSpectralMatchThreshold = value;
                this.RaisePropertyChanged(nameof(UnclassifiedSpectralMatchThreshold));
            }
        }

        /// <summary>
        /// Gets/Sets the Oxygen Importance.
        /// Defaults to 13.5f.
        /// </summary>
        [Required(ErrorMessage = "The value for property Oxygen Importance is required")]
        [Range(0d, 100d, ErrorMessage = "Property Oxygen Importance is invalid: the value is expected to be between 0 and 100")]
        public virtual float? OxygenImportance
        {
            get
            {
                return this.oxygenImportance;
            }

            set
            {
                if (this.oxygenImportance == value)
                {
                    return;
                }

                this.oxygenImportance = value;
                this.RaisePropertyChanged(nameof(OxygenImportance));
            }
        }

        /// <summary>
        /// Gets/Sets the Long Acquisition Minimum Photons Per Pixel.
        /// Defaults to 10000.
        /// </summary>
        [Required(ErrorMessage = "The value for property Long Acquisition Minimum Photons is required")]
        [Range(0d, 1e+9d, ErrorMessage = "Property Long Acquisition Minimum Photons is invalid: the value is expected to be between 0 and 1 billion")]
        public virtual int LongAcquisitionMinimumPhotons
        {
            get
            {
                return this.longAcquisitionMinimumPhotons;
            }

            set
            {
                if (this.longAcquisitionMinimumPhotons == value)
                {
                    return;
                }

                this.longAcquisitionMinimumPhotons = value;
                this.RaisePropertyChanged(nameof(LongAcquisitionMinimumPhotons));
            }
        }

        /// <summary>
        /// Gets/Sets the Long Acquisition Spectral Match Threshold.
        /// Defaults to the Unclassified Spectral Match Threshold.
        /// </summary>
        [Required(ErrorMessage = "The value for property Long Acquisition Spectral Match Threshold is required")]
        [Range(0d, 100d, ErrorMessage = "Property Long Acquisition Spectral Match Threshold is invalid: the value is expected to be between 0 and 100")]
        public virtual float? LongAcquisitionSpectralMatchThreshold
        {
            get
            {
                return this.longAcquisitionSpectralMatchThreshold;
            }

            set
            {
                if (this.longAcquisitionSpectralMatchThreshold == value)
                {
                    return;
                }

                this.longAcquisitionSpectralMatchThreshold = value;
                this.RaisePropertyChanged(nameof(LongAcquisitionSpectralMatchThreshold));
            }
        }

        /// <summary>
        /// Gets/Sets the Minerals per Pixel.
        /// Defaults to 2.
        /// Between 1 and 3.
        /// </summary>
        [Required(ErrorMessage = "The value for property Minerals per pixel is required")]
        [Range(1, 3, ErrorMessage = "Property Minerals per pixel is invalid: the value is expected to be between 1 and 3")]
        public virtual int MineralsPerPixel
        {
            get
            {
                return this.mineralsPerPixel;
            }

            set
            {
                if (this.mineralsPerPixel == value)
                {
                    return;
                }

                this.mineralsPerPixel = value;
                this.RaisePropertyChanged(nameof(MineralsPerPixel));
            }
        }

        /// <summary>
        /// Gets/Sets the Minimum Mineral Concentration.
        /// Defaults to 10
        /// </summary>
        [Required(ErrorMessage = "The value for property Minimum Mineral Concentration is required")]
        [Range(0d, 100d, ErrorMessage = "Property Minimum Mineral Concentration is invalid: the value is expected to be between 0 and 100")]
        public virtual float? MinimumMineralConcentration
        {
            get
            {
                return this.minimumMineralConcentration;
            }

            set
            {
                if (this.minimumMineralConcentration == value)
                {
                    return;
                }

                this.minimumMineralConcentration = value;
                this.RaisePropertyChanged(nameof(MinimumMineralConcentration));
            }
        }

        /// <summary>
        /// Gets/Sets a boolean value whether to use the Global Mineral List Reduction.
        /// Defaults to true.
        /// </summary>
        public virtual bool GlobalMineralListReduction
        {
            get
            {
                return this.globalMineralListReduction;
            }

            set
            {
                if (this.globalMineralListReduction == value)
                {
                    return;
                }

                this.globalMineralListReduction = value;
                this.RaisePropertyChanged(nameof(this.GlobalMineralListReduction));
            }
        }

        /// <summary>
        /// Gets/Sets a boolean value to indicate if we should remove low count X-rays when mapping
        /// </summary>
        public virtual bool RemoveLowCountXrays
        {
            get
            {
                return this.removeLowCountXrays;
            }

            set
            {
                if (this.removeLowCountXrays == value)
                {
                    return;
                }

                this.removeLowCountXrays = value;
                this.RaisePropertyChanged(nameof(this.RemoveLowCountXrays));
            }
        }

        /// <summary>
        /// Gets/Sets the Global Minimum Bulk Concentration value.
        /// Defaults to .01.
        /// </summary>
        [Required(ErrorMessage = "The value for property Minimum Bulk Concentration is required")]
        [Range(0d, 100d, ErrorMessage = "Property Minimum Bulk Concentration is invalid: the value is expected to be between 0 and 100")]
        public virtual float? GlobalMinBulkConcentration
        {
            get
            {
                return this.globalMinBulkConcentration;
            }

            set
            {
                if (this.globalMinBulkConcentration == value)
                {
                    return;
                }

                this.globalMinBulkConcentration = value;
                this.RaisePropertyChanged(nameof(GlobalMinBulkConcentration));
            }
        }

        /// <summary>
        /// Gets/Sets the Range2 Density value.
        /// Defaults to 1.
        /// </summary>
        [Required(ErrorMessage = "The value for property Range 2 Density is required")]
        [Range(0.0d, 23d, ErrorMessage = "Property Range 2 Density is invalid: the value is expected to be between 0 and 23")]
        [Column("OrganicsDensity")]
        public virtual double? Range2Density
        {
            // Range2 is stored in the OrganicsDensity column and backed by the organicsDensity
            // field; the name differs from the storage.
            get
            {
                return this.organicsDensity;
            }

            set
            {
                if (this.organicsDensity == value)
                {
                    return;
                }

                this.organicsDensity = value;
                this.RaisePropertyChanged(nameof(Range2Density));
            }
        }

        /// <summary>
        /// Gets/Sets the Range1 Density value.
        /// Defaults to 1.
        /// </summary>
        [Required(ErrorMessage = "The value for property Range 1 Density is required")]
        [Range(0.0d, 23d, ErrorMessage = "Property Range 1 Density is invalid: the value is expected to be between 0 and 23")]
        [Column("PorosityDensity")]
        public virtual double? Range1Density
        {
            // Range1 is stored in the PorosityDensity column and backed by the porosityDensity
            // field; the name differs from the storage.
            get
            {
                return this.porosityDensity;
            }

            set
            {
                if (this.porosityDensity == value)
                {
                    return;
                }

                this.porosityDensity = value;
                this.RaisePropertyChanged(nameof(Range1Density));
            }
        }

        /// <summary>
        /// Gets/Sets the low count photon threshold
        /// </summary>
        [Required(ErrorMessage = "The value for property Low Count Photon Threshold is required")]
        [Range(0, 5000, ErrorMessage = "Property Low Count Photon Threshold is invalid: the value is expected to be between 0 and 5000")]
        public virtual double LowCountPhotonThreshold
        {
            get
            {
                return this.lowCountPhotonThreshold;
            }

            set
            {
                if (this.lowCountPhotonThreshold == value)
                {
                    return;
                }

                this.lowCountPhotonThreshold = value;
                this.RaisePropertyChanged(nameof(this.LowCountPhotonThreshold));
            }
        }

        /// <summary>
        /// Gets/Sets an nullable Color for Range 1 based pixels (currently the name is a misnomer).
        /// </summary>
        [NotMapped]
        public Nano.Utils.Common.ColorHelpers.Color Range1Colour
        {
            get
            {
                if (this.Range1ColourString != null)
                {
                    return this.Range1ColourString.GetCommonColor();
                }

                return this.getTransparentColor();
            }

            set
            {
                // Compares against the derived colour, so when the string is null, assigning a
                // colour equal to transparent keeps the string null.
                if (Equals(this.Range1Colour, value))
                {
                    return;
                }

                // The colour is persisted only as its hex string, so anything that ToHexString
                // does not encode is lost.
                this.Range1ColourString = value.ToHexString();
                this.RaisePropertyChanged(nameof(this.Range1Colour));
            }
        }

        /// <summary>
        /// Gets/Sets an nullable Color for Range 2 based pixels (currently the name is a misnomer).
        /// </summary>
        [NotMapped]
        public Nano.Utils.Common.ColorHelpers.Color Range2Colour
        {
            get
            {
                if (this.Range2ColourString != null)
                {
                    return this.Range2ColourString.GetCommonColor();
                }

                return this.getTransparentColor();
            }

            set
            {
                if (Equals(this.Range2Colour, value))
                {
                    return;
                }

                this.Range2ColourString = value.ToHexString();
                this.RaisePropertyChanged(nameof(this.Range2Colour));
            }
        }

        /// <summary>
        /// Gets/Sets an nullable string value for the color used for Range 1.
        /// </summary>
        [Column("PorosityColour")]
        protected virtual string Range1ColourString
        {
            get
            {
                return this.range1ColourString;
            }

            set
            {
                if (string.Equals(this.range1ColourString, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.range1ColourString = value;
                // Raises the change for the derived Range1Colour too, because its value is
                // computed from this string.
                this.RaisePropertyChanged(nameof(this.Range1Colour));
                this.RaisePropertyChanged(nameof(this.Range1ColourString));
            }
        }

        /// <summary>
        /// Gets/Sets an nullable string value for the color used for Range2.
        /// </summary>
        [Column("OrganicsColour")]
        protected virtual string Range2ColourString
        {
            get
            {
                return this.range2ColourString;
            }

            set
            {
                if (string.Equals(this.range2ColourString, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.range2ColourString = value;
                // Raises the change for the derived Range2Colour too, because its value is
                // computed from this string.
                this.RaisePropertyChanged(nameof(this.Range2Colour));
                this.RaisePropertyChanged(nameof(this.Range2ColourString));
            }
        }

        /// <summary>
        /// Gets/Sets an Unclassified Density.
        /// Defaults to 1.
        /// </summary>
        public virtual double? UnclassifiedDensity
        {
            get
            {
                return this.unclassifiedDensity;
            }

            set
            {
                if (this.unclassifiedDensity == value)
                {
                    return;
                }

                this.unclassifiedDensity = value;
                this.RaisePropertyChanged(nameof(UnclassifiedDensity));
            }
        }

        /// <summary>
        /// Gets/Sets the Color for Unclassified Spectral Match Threshold.
        /// </summary>
        [NotMapped]
        public Nano.Utils.Common.ColorHelpers.Color UnclassifiedColour
        {
            get
            {
                if (this.UnclassifiedColourString != null)
                {
                    return this.UnclassifiedColourString.GetCommonColor();
                }

                return this.getTransparentColor();
            }

            set
            {
                if (Equals(this.UnclassifiedColour, value))
                {
                    return;
                }

                this.UnclassifiedColourString = value.ToHexString();
                this.RaisePropertyChanged(nameof(this.UnclassifiedColour));
            }
        }

        [Obsolete]
        [Column("UnclassifiedColour")]
        public virtual string UnclassifiedColourString
        {
            get
            {
                return this.unclassifiedColourString;
            }

            protected set
            {
                if (string.Equals(this.unclassifiedColourString, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.unclassifiedColourString = value;
                // Raises the change for the derived UnclassifiedColour too, because its value is
                // computed from this string.
                this.RaisePropertyChanged(nameof(this.UnclassifiedColour));
                this.RaisePropertyChanged(nameof(this.UnclassifiedColourString));
            }
        }

        /// <summary>
        /// Gets/Sets the Range1 Type.
        /// </summary>
        [CustomValidation(typeof(Recipe), nameof(RangeTypeValidation))]
        public BseRangeType Range1Type
        {
            get
            {
                return this.range1Type;
            }

            set
            {
                if (this.range1Type == value)
                {
                    return;
                }

                this.range1Type = value;
                this.RaisePropertyChanged(nameof(this.Range1Type));
            }
        }

        /// <summary>
        /// Gets/Sets the Range2 Type.
        /// </summary>
        [CustomValidation(typeof(Recipe), nameof(RangeTypeValidation))]
        public BseRangeType Range2Type
        {
            get
            {
                return this.range2Type;
            }

            set
            {
                if (this.range2Type == value)
                {
                    return;
                }

                this.range2Type = value;
                this.RaisePropertyChanged(nameof(this.Range2Type));
            }
        }

        /// <summary>
        /// Gets a collection of Minerals and MineralReferenceSpectra based on the specified system configuration.
        /// </summary>
        public IList<Tuple<Mineral, MineralReferenceSpectrum>> GetMineralsAndSpectraForConfiguration(ISemConfiguration configuration)
        {
            return GetMineralsAndSpectraForConfiguration(this.RuleSets, configuration);
        }

        public static IList<Tuple<Mineral, MineralReferenceSpectrum>> GetMineralsAndSpectraForConfiguration(List<RuleSet> ruleSets, ISemConfiguration configuration)
        {
            // SingleOrDefault gives null when no spectrum matches the configuration, and null
            // marks the mineral as synthetic. It throws if more than one spectrum matches.
            List<Tuple<Mineral, MineralReferenceSpectrum>> minerals = ruleSets.Select(ruleSet => Tuple.Create(ruleSet.Mineral, ruleSet.Mineral.ListSpectrum.SingleOrDefault(s => s.SystemConfig.IsIdenticalTo(configuration)))).ToList();
            foreach (var mineral in minerals)
            {
                // Reads NameCached for each mineral so its cached name is filled in before the
                // list is returned.
                _ = mineral.Item1.NameCached;
            }

            return minerals;
        }

        private IList<Tuple<Mineral, MineralReferenceSpectrum>> GetSyntheticMineralsAndSpectraForConfiguration(ISemConfiguration configuration)
        {
            // A synthetic mineral is one with no spectrum for this configuration. The list is
            // ordered by Position so the warnings list minerals in recipe order.
            return GetMineralsAndSpectraForConfiguration(configuration).Where(m => m.Item2 == null).OrderBy(m => m.Item1.Position).ToList();
        }

        private IDictionary<Guid, List<string>> GetDuplicateNonSyntheticMineralsAndSpectraForConfiguration(ISemConfiguration configuration)
        {
            // Minerals are grouped by a GUID built from the spectrum contents, so identical
            // spectra collide even when they belong to different minerals. Names are ordered by
            // Position, so the first name is the one that is kept.
            return GetMineralsAndSpectraForConfiguration(configuration).Where(m => m.Item2 != null).Select(m => new { Mineral = m.Item1, SpectrumChannelGuidHash = SpectrumChannelGuidFactory.CreateGuidFromContents(m.Item2) }).GroupBy(n => n.SpectrumChannelGuidHash).Where(n => n.Count() > 1).ToDictionary(n => n.Key,
                n => n.OrderBy(m => m.Mineral.Position).Select(m => m.Mineral.Name).ToList());
        }

        private IDictionary<string, List<string>> GetDuplicateSyntheticMineralsAndSpectraForConfiguration(ISemConfiguration configuration)
        {
            // Synthetic minerals have no spectrum, so they are grouped by a hash of their
            // chemistry instead. Two synthetic minerals with the same chemistry would produce the
            // same spectrum.
            return GetMineralsAndSpectraForConfiguration(configuration).Where(m => m.Item2 == null).Select(m => new { Mineral = m.Item1, ChemistryHash = SpectrumChannelGuidFactory.CreateGuidChemistry(m.Item1) })
                                       .GroupBy(n => n.ChemistryHash).Where(n => n.Count() > 1).ToDictionary(n => n.Key, n => n.OrderBy(m => m.Mineral.Position).Select(m => m.Mineral.Name).ToList());
        }

        /// <summary>
        /// <para>
        /// Perform validation logic and set the <see cref="HasValidationPassed"/> property.
        /// </para>
        /// <para>
        /// Minerals are a critical aspect of any Recipe.  As such this is warranted, however since its still possible
        /// to construct valid recipes that still cause SEM problems setting <paramref name="includeMineralValidation"/>
        /// is available if this is prefered.
        /// </para>
        /// </summary>
        /// <param name="semConfiguration">The SEM configuration, used for validation checks related to the hardware capability</param>
        /// <param name="includeMineralValidation">
        /// Whether Minerals are included in the Recipe validation or not.
        /// By Default it is not included, but setting to false will still check at a high level the minerals in the recipe
        /// </param>
        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Not at all sure why this is complaining, there should be no event handlers on this RuleSet class")]
        public Nano.Utils.Common.Validation.ValidationMessage Validate(ISemConfiguration semConfiguration = null, bool includeMineralValidation = false)
        {
            if (includeMineralValidation)
            {
                // Mineral validation runs before the recipe's own validation. Its results are not
                // used here.
                this.RuleSets.ForEach(x => x.Mineral.Validate());
            }

            // Runs the attribute validators, including RuleSetValidation and RangeTypeValidation.
            // Success is returned whatever those validators find.
            base.Validate();
            return ValidationMessage.Success;
        }

        /// <inheritdoc/>
        public override IEnumerable<ValidationMessage> GetErrorsAndWarnings()
        {
            // Adds each rule set's own errors and warnings to the recipe's messages.
            return base.GetErrorsAndWarnings().Concat(this.RuleSets.SelectMany(x => x.GetErrorsAndWarnings()));
        }

        /// <summary>
        /// Perform validation on the indicated <paramref name="ruleSets"/> for the recipe of the validation context.
        ///
        /// <para>
        /// This will perform additional spectral based validation checks by requesting an implementation of the
        /// <see cref="ISemConfigurationService"/>.    This may be <code>null</code> in the validation context, in which case additional
        /// validation checks will be skipped.
        /// </para>
        /// </summary>
        /// <param name="ruleSets">The RuleSets to consider</param>
        /// <param name="context">The validation context</param>
        /// <returns>A validation result with warnings if validation fails</returns>
        public static ValidationResult RuleSetValidation(List<RuleSet> ruleSets, ValidationContext context)
        {
            var messages = new List<ValidationMessage>();

            var recipe = context.ObjectInstance as Recipe;
            if (recipe == null)
            {
                // The validator reads recipe state through the context, so it is only valid when
                // attached to a Recipe property.
                throw new ArgumentException("Expected context object to be a recipe");
            }

            var minerals = ruleSets.Select(x => x.Mineral).ToList();

            // A null mineral or an empty recipe stops validation here, because the later checks
            // read mineral names and ids.
            if (minerals.Contains(null) || !minerals.Any())
            {
                var message = "The recipe does not include any minerals.";
                messages.Add(new ValidationMessage(MessageType.Error, context.ObjectInstance, context.MemberName, message));
                return new AggregateValidationResult(messages);
            }

            var saveMessages = ValidateDuplicateNameOnMinerals(recipe, minerals).ToList();
            messages.AddRange(saveMessages);

            // Only solid solutions referenced by the recipe's minerals are checked, not the global
            // set.
            var solidSolutionNameMessages = ValidateDuplicateNameOnSolutionSolutions(recipe, recipe.SolidSolutionsOverridden.Keys).ToList();
            messages.AddRange(solidSolutionNameMessages);

            // The service is optional; without it, all checks that depend on a configuration are
            // skipped.
            var systemConfigService = (ISemConfigurationService)context.GetService(typeof(ISemConfigurationService));
            if (systemConfigService != null)
            {
                var semSystemConfigurations = systemConfigService.SupportedConfigurations().ToList();

                // Adds one warning per supported configuration that has at least one mineral with
                // no matching spectrum.
                messages.AddRange(semSystemConfigurations.Where(sysConf => recipe.ContainsSyntheticMinerals(sysConf)).Select(sysConf => new ValidationMessage(MessageType.Warning, sysConf, "synthetic spectra", recipe.BuildSyntheticSpectrumWarningMessage(sysConf))));

                // Duplicate real spectra and duplicate synthetic chemistry are reported as
                // separate warnings, each with its own title.
                messages.AddRange(semSystemConfigurations.Select(sysConf => new { Configuration = sysConf, DuplicateMinerals = recipe.GetDuplicateNonSyntheticMineralsAndSpectraForConfiguration(sysConf) }).Where(o => o.DuplicateMinerals.Any())
                                                         .Select(
                                                             duplicateMinerals => new ValidationMessage(MessageType.Warning, duplicateMinerals.Configuration, "Duplicate Mineral Spectra", recipe.BuildWarningForDuplicateMineralSpectra(duplicateMinerals.DuplicateMinerals, "Found minerals with duplicate spectra"))));
                messages.AddRange(semSystemConfigurations.Select(sysConf => new { Configuration = sysConf, DuplicateMinerals = recipe.GetDuplicateSyntheticMineralsAndSpectraForConfiguration(sysConf) }).Where(o => o.DuplicateMinerals.Any())
                                                         .Select(
                                                             duplicateMinerals => new ValidationMessage(MessageType.Warning, duplicateMinerals.Configuration, "Duplicate Synthetic Minerals", recipe.BuildWarningForDuplicateMineralSpectra(duplicateMinerals.DuplicateMinerals, "Found synthetic minerals with identical chemistry"))));
            }

            // Warns when a referenced solid solution has end members that are not in this recipe.
            var missingMineralResult = ValidateMissingMineralsInSolidSolutions(recipe.SolidSolutionsOverridden, minerals).ToList();
            messages.AddRange(missingMineralResult);

            // Warnings alone also produce an AggregateValidationResult, so any message at all
            // makes validation fail.
            if (messages.Any())
            {
                return new AggregateValidationResult(messages);
            }

            return ValidationResult.Success;
        }

        private string BuildWarningForDuplicateMineralSpectra<T>(IDictionary<T, List<string>> duplicateMinerals, string warningMessage)
        {
            return $"{warningMessage}: {StringListMaker.MakeHumanReadableList(duplicateMinerals.Select(kvp => BuildDuplicateStringWarningForSingleMineral(kvp.Value)))}";
        }

        private string BuildDuplicateStringWarningForSingleMineral(List<string> mineralNamesOfDuplicateSpectra)
        {
            // Names are ordered by Position. With three or more, the first is kept; with exactly
            // two, the last is named as ignored. For example, A and B gives "B will be ignored".
            if (mineralNamesOfDuplicateSpectra.Count > 2)
            {
                return $"({StringListMaker.MakeHumanReadableList(mineralNamesOfDuplicateSpectra)} - all but {mineralNamesOfDuplicateSpectra.First()} will be ignored)";
            }
            else
            {
                return $"({StringListMaker.MakeHumanReadableList(mineralNamesOfDuplicateSpectra)} - {mineralNamesOfDuplicateSpectra.Last()} will be ignored)";
            }
        }

        private string BuildSyntheticSpectrumWarningMessage(ISemConfiguration sysConf)
        {
            List<string> names = GetSyntheticMineralsAndSpectraForConfiguration(sysConf).Select(m => m.Item1.Name).ToList();
            // Only the first three names are listed. For example, 5 synthetic minerals gives
            // "There are 5 minerals ... (e.g A, B and C)".
            if (names.Count > 3)
            {
                return $"There are {names.Count} minerals that will use synthetic spectra for this system configuration (e.g {StringListMaker.MakeHumanReadableList(names.Take(3))})";
            }

            return $"The following minerals will use synthetic spectra for this system configuration: {StringListMaker.MakeHumanReadableList(names)}";
        }

        public bool ContainsSyntheticMinerals(ISemConfiguration configuration)
        {
            return this.GetSyntheticMineralsAndSpectraForConfiguration(configuration).Any();
        }

        private static string GetPropertyName<T>(Expression<Func<T>> expression)
        {
            Contract.Requires(expression != null);
            Contract.Ensures(string.IsNullOrWhiteSpace(Contract.Result<string>()) == false);
            return expression.GetMemberInfo().Name;
        }

        private static IEnumerable<ValidationMessage> ValidateDuplicateNameOnMinerals(Recipe instance, IEnumerable<Mineral> minerals)
        {
            // The names are compared with the default string equality, so names that differ only
            // in case do not count as duplicates.
            return minerals.GroupBy(min => min.Name).Where(group => group.Count() > 1).Select(x => new ValidationMessage(MessageType.Error, instance, GetPropertyName(() => instance.RuleSets), $"The Recipe includes multiple minerals with the same name: {x.Key}."));
        }

        private static IEnumerable<ValidationMessage> ValidateDuplicateNameOnSolutionSolutions(Recipe instance, IEnumerable<SolidSolution> solidSolutions)
        {
            var validationResult = new List<ValidationMessage>();

            // Series and non-series solid solutions are checked separately, so a series and a
            // non-series solution that share a name are not reported as duplicates.
            validationResult.AddRange(solidSolutions.Where(ss => ss.Series).GroupBy(ss => ss.Name).Where(group => group.Count() > 1).Select(x => new ValidationMessage(MessageType.Error, instance, GetPropertyName(() => instance.RuleSets), $"The Recipe includes multiple solid solutions with the same name: {x.Key}.")));
            validationResult.AddRange(solidSolutions.Where(ss => !ss.Series).GroupBy(ss => ss.Name).Where(group => group.Count() > 1).Select(x => new ValidationMessage(MessageType.Error, instance, GetPropertyName(() => instance.RuleSets), $"The Recipe has multiple solid solutions with the same name: {x.Key}.")));

            return validationResult;
        }

        private static IEnumerable<ValidationMessage> ValidateMissingMineralsInSolidSolutions(IDictionary<SolidSolution, List<Mineral>> solidSolutions, IEnumerable<Mineral> minerals)
        {
            // Contains relies on Mineral equality to match end members to recipe minerals. The
            // missing end members are listed in Position order.
            return solidSolutions.Keys.Where(solidSolution => solidSolution.ListEndMembers.Any(endMember => !minerals.Contains(endMember))).Select(solidSolution => new ValidationMessage(MessageType.Warning, solidSolution, "Solid solution", $"The solid solution {solidSolution.Name} refers to the following minerals that are not available in the Recipe: {StringListMaker.MakeHumanReadableList(solidSolution.ListEndMembers.Where(endMember => !minerals.Contains(endMember)).OrderBy(m => m.Position).Select(x => x.Name))}"));
        }

        /// <summary>
        /// Validation callback for <see cref="BseRangeType"/> values.
        /// To make sense of the result, the context object must be
        /// a <see cref="Recipe"/>
        /// </summary>
        /// <param name="rangeType">The type of Range checked</param>
        /// <param name="context">The context in which the check applies</param>
        /// <returns>The result/s of the validation</returns>
        public static ValidationResult RangeTypeValidation(BseRangeType rangeType, ValidationContext context)
        {
            var recipe = context.ObjectInstance as Recipe;
            if (recipe == null)
            {
                throw new ArgumentException("Expected context object to be a recipe");
            }

            // The rule is checked when either range property is validated, so a clash can produce
            // the same error twice.
            if (recipe.Range1Type == recipe.Range2Type && recipe.Range1Type != BseRangeType.Unused)
            {
                var message = new ValidationMessage(MessageType.Error, recipe, "bse range", "Both BSE ranges cannot be of the same type");
                return new AggregateValidationResult(new[] { message });
            }

            return ValidationResult.Success;
        }

        public class RecipeSolidSolution
        {
            internal RecipeSolidSolution(SolidSolution ss, List<Mineral> mineralsInRecipe, bool isSolidSolutionTrace, bool areAllTheoreticalEndMembersPresent)
            {
                this.SolidSolution = ss;
                this.Minerals = mineralsInRecipe;
                this.IsTrace = isSolidSolutionTrace;
                this.AreAllTheoreticalEndMembersPresent = areAllTheoreticalEndMembersPresent;
            }

            public SolidSolution SolidSolution { get; }

            public List<Mineral> Minerals { get; }

            public bool IsTrace { get; }

            public bool AreAllTheoreticalEndMembersPresent { get; }
        }

        /// <summary>
        /// returns keys where values must be a proper subset of the values of any other key
        /// </summary>
        /// <param name="solidSolutionsInRecipe">Dictionary containing solid solution names as keys, and the values of the dictionary must be a unique set of Minerals that correspond to the solid solution</param>
        /// <returns>Returns a filtered set of pairs that are not a subset of any other solid solution</returns>
        private static Dictionary<SolidSolutionName, RecipeSolidSolution> RemovePartialSolidSolutionsThatAreSubsetsOfOtherSolidSolutions(IReadOnlyDictionary<SolidSolutionName, RecipeSolidSolution> solidSolutionsInRecipe)
        {
            var initialSolidSolutions = solidSolutionsInRecipe.Keys.ToList();
            var indicesOfSolidSolutionsToDelete = new HashSet<int>();
            // Compares every ordered pair of entries. An entry already marked for deletion is
            // never marked again, and no longer acts as the container that removes another entry.
            for (int i1 = 0; i1 < initialSolidSolutions.Count; i1++)
            {
                if (indicesOfSolidSolutionsToDelete.Contains(i1))
                    continue;

                SolidSolutionName solidSolution1 = initialSolidSolutions[i1];

                for (int i2 = 0; i2 < initialSolidSolutions.Count; i2++)
                {
                    // When two entries hold exactly the same minerals, the one with the lower
                    // index removes the other, so exactly one of them remains.
                    if (i1 != i2 && !indicesOfSolidSolutionsToDelete.Contains(i2)
                        && AreAllSolidSolutionEndMembersPartOfOtherSolidSolution(initialSolidSolutions[i2], solidSolution1, solidSolutionsInRecipe))
                    {
                        indicesOfSolidSolutionsToDelete.Add(i2);
                    }
                }
            }

            var namesOfSolidSolutionsToRemove = indicesOfSolidSolutionsToDelete.Select(i => initialSolidSolutions[i]).ToList();

            return initialSolidSolutions.Except(namesOfSolidSolutionsToRemove).ToList().ToDictionary(s => s, s => solidSolutionsInRecipe[s]);
        }

        /// <summary>
        /// returns true if SolidSolutionMinerals is completely contained in another solid solution
        /// </summary>
        private static bool AreAllSolidSolutionEndMembersPartOfOtherSolidSolution(SolidSolutionName possibleSubsetSolidSolution, SolidSolutionName possibleEnclosingSolidSolution, IReadOnlyDictionary<SolidSolutionName, RecipeSolidSolution> solidSolutionsInRecipe)
        {
            var mineralIds = new HashSet<MineralId>(solidSolutionsInRecipe[possibleEnclosingSolidSolution].Minerals.Select(mineral => mineral.Id));
            // True when every mineral of the possible subset appears in the enclosing entry,
            // compared by Id. An empty subset is therefore always contained.
            return !(from mineral in solidSolutionsInRecipe[possibleSubsetSolidSolution].Minerals select mineral.Id into mineralId where !mineralIds.Contains(mineralId) select mineralId).ToList().Any();
        }

        private static (Dictionary<SolidSolutionName, RecipeSolidSolution> SolidSolutionInRecipe, Dictionary<MineralId, Tuple<string, bool>> AllMineralsInRecipe) GetSolidSolutionsWithTwoOrMoreEndMembers(IEnumerable<SolidSolution> globalSolidSolutionsDefined, List<RuleSet> ruleSets)
        {
            // ToDictionary throws on a duplicate mineral Id, so a recipe must not hold the same
            // mineral twice.
            var mineralIdNameMap = ruleSets.ToDictionary(x => x.Mineral.Id, x => x.Mineral.Name);

            var solidSolutionsInRecipe = new Dictionary<SolidSolutionName, RecipeSolidSolution>();
            // Item2 marks that a mineral has already been placed in a multi-member series; every
            // mineral starts unmarked.
            var allMineralsInRecipe = mineralIdNameMap.ToDictionary(m => m.Key, m => Tuple.Create(m.Value, false));

            foreach (var ss in globalSolidSolutionsDefined.Where(ss => ss.Series))
            {
                var mineralIdsInSolidSolution = new HashSet<MineralId>(ss.ListEndMembers.Select(mineral => mineral.Id));
                var endMembersForSolidSolutionInRecipe = mineralIdsInSolidSolution.Where(m => allMineralsInRecipe.ContainsKey(m)).ToList();

                // A series with only one end member in the recipe is skipped, and that mineral is
                // left for the single-mineral step.
                if (endMembersForSolidSolutionInRecipe.Count >= 2)
                {
                    var wholeSolidSolutionUsed = mineralIdsInSolidSolution.All(allMineralsInRecipe.ContainsKey);
                    // The whole entry is trace if any of its recipe minerals is a trace mineral.
                    var isSolidSolutionTrace = ruleSets.Where(r => mineralIdsInSolidSolution.Contains(r.Mineral.Id)).ToList().Any(r => r.TraceMineral);
                    // Keeps the series' own order of end members, limited to those present in this
                    // recipe.
                    List<Mineral> mineralsInRecipe = ss.ListEndMembers.Where(m => endMembersForSolidSolutionInRecipe.Contains(m.Id)).ToList();
                    solidSolutionsInRecipe[ss.NameTypeSafe] = new RecipeSolidSolution(ss, mineralsInRecipe, isSolidSolutionTrace, wholeSolidSolutionUsed);
                    // Marks the minerals as placed. A mineral may belong to several series and is
                    // marked by each of them.
                    mineralIdsInSolidSolution.Where(allMineralsInRecipe.ContainsKey).ToList().ForEach(m => { allMineralsInRecipe[m] = Tuple.Create(allMineralsInRecipe[m].Item1, true); });
                }
            }

            return (solidSolutionsInRecipe, allMineralsInRecipe);
        }

        private static void AddMineralsNotExplicitlyInSolidSolution(IEnumerable<SolidSolution> globalSolidSolutionsDefined, Dictionary<SolidSolutionName, RecipeSolidSolution> solidSolutionsInRecipe, Dictionary<MineralId, Tuple<string, bool>> allMineralsInRecipe, List<RuleSet> ruleSets)
        {
            foreach (var mineral in allMineralsInRecipe.Where(m => m.Value.Item2 == false).ToDictionary(m => m.Key, m => m.Value.Item1))
            {
                var mineralId = mineral.Key;

                // The matching solid solution is found by comparing its first end member with the
                // mineral's Id.
                var solidSolutionsWhoseOnlyMineralIsThisOne = globalSolidSolutionsDefined.Where(ss => ss.Series == false).Where(ss => ss.ListEndMembers.Any() && ss.ListEndMembers[0].Id == mineralId).ToList();
                if (solidSolutionsWhoseOnlyMineralIsThisOne.Count != 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(globalSolidSolutionsDefined), $"Expected to find at least 1 solid solution per mineral variety - you supplied {solidSolutionsWhoseOnlyMineralIsThisOne.Count} for mineral {mineral.Value}");
                }

                var isTrace = ruleSets.Where(r => mineralId == r.Mineral.Id).Any(r => r.TraceMineral);
                var solidSolution = solidSolutionsWhoseOnlyMineralIsThisOne.First();
                // The entry takes the solid solution's full end-member list, which may include
                // minerals that are not in the recipe.
                solidSolutionsInRecipe[solidSolution.NameTypeSafe] = new RecipeSolidSolution(solidSolution, solidSolution.ListEndMembers, isTrace, true);
            }
        }
    }
}
