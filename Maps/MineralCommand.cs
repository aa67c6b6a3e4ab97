/*
 * Implements console jobs over the mineral model, dispatched on the first argument. recipe loads
 * entities from JSON with EntitySettings, validates the recipe under a temporary validation
 * service, and prints its messages, synthetic-mineral checks and solid-solution groups. mask and
 * spectrum encode data the way the model stores it, read it back, and exit 1 if the result
 * differs. stitch loads a tile set and reports which tiles cover a pixel and which one owns it.
 * Bad arguments throw ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Nano.Utils.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Maps
{
    /// <summary>
    /// <c>Maps mineral &lt;verb&gt; [args…]</c>: jobs of the mineral model (028).
    /// recipe: validate a recipe and group its solid solutions; mask: a measured point's mask
    /// through its LZ4 bitfield; stitch: which tile owns a stitched pixel; spectrum: a measured
    /// spectrum's GZip count storage.
    /// </summary>
    internal static class MineralCommand
    {
        public static int Run(string[] args)
        {
            // With no arguments the verb is empty, which falls to the default case and throws.
            string verb = args.Length > 0 ? args[0] : "";
            string[] rest = args.Skip(1).ToArray();
            switch (verb)
            {
                case "recipe":
                    return Recipe(rest);
                case "mask":
                    return Mask(rest);
                case "stitch":
                    return Stitch(rest);
                case "spectrum":
                    return Spectrum(rest);
                default:
                    throw new ArgumentException("mineral needs a verb: recipe, mask, stitch or spectrum.");
            }
        }

        /// <summary>
        /// The recipe file holds the recipe and the solid solutions defined across the system, as
        /// the model's entities in JSON (shared objects by "$id"/"$ref").
        /// </summary>
        private sealed class RecipeFile
        {
            /// <summary>
            /// This list is what GetRecipeSolidSolutions groups the recipe's minerals against.
            /// </summary>
            public List<SolidSolution> SolidSolutions { get; set; }
            public Recipe Recipe { get; set; }
        }

        /// <summary>
        /// Plays the host's part: offers the SEM configurations that the recipe's spectra were
        /// measured with, so that validation checks each of them.
        /// </summary>
        private sealed class RecipeConfigurations : IServiceProvider, ISemConfigurationService
        {
            /// <summary>
            /// The recipe whose PossibleRecipeConfigurations are offered to validation.
            /// </summary>
            private readonly Recipe _recipe;

            public RecipeConfigurations(Recipe recipe)
            {
                _recipe = recipe;
            }

            /// <summary>
            /// Serves only ISemConfigurationService, and returns null for any other service type.
            /// </summary>
            public object GetService(Type serviceType)
            {
                return serviceType == typeof(ISemConfigurationService) ? this : null;
            }

            public IEnumerable<ISemConfiguration> SupportedConfigurations()
            {
                return _recipe.PossibleRecipeConfigurations;
            }
        }

        /// <summary>
        /// Reads entities as the ORM materialises them: stored members only ([NotMapped] ones are
        /// skipped), non-public setters and constructors allowed.
        /// </summary>
        private sealed class EntityContractResolver : DefaultContractResolver
        {
            /// <summary>
            /// Adds the non-public instance properties marked [Column] to the default members, then
            /// removes any marked [NotMapped]. Example: a private [Column] property is read, while
            /// a public [NotMapped] one is ignored.
            /// </summary>
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                return base.GetSerializableMembers(objectType)
                    .Concat(objectType.GetProperties(BindingFlags.Instance | BindingFlags.NonPublic).Where(p => p.GetCustomAttribute<ColumnAttribute>() != null))
                    .Where(m => m.GetCustomAttribute<NotMappedAttribute>() == null)
                    .ToList();
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                // GetSetMethod(true) also finds private and internal setters, so those properties
                // are filled during deserialization.
                if (member is PropertyInfo info && info.GetSetMethod(true) != null)
                {
                    property.Writable = true;
                }
                return property;
            }
        }

        /// <summary>
        /// Objects handling resolves "$id"/"$ref", so an entity referenced twice in the file
        /// becomes one shared instance.
        /// </summary>
        internal static readonly JsonSerializerSettings EntitySettings = new JsonSerializerSettings
        {
            ContractResolver = new EntityContractResolver(),
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            PreserveReferencesHandling = PreserveReferencesHandling.Objects,
        };

        private static int Recipe(string[] args)
        {
            if (args.Length != 1)
            {
                throw new ArgumentException("mineral recipe needs a recipe file.");
            }

            RecipeFile file = JsonConvert.DeserializeObject<RecipeFile>(File.ReadAllText(args[0]), EntitySettings);
            Recipe recipe = file.Recipe;
            Console.WriteLine(recipe);

            // The global validation services are swapped only for the Validate call. The finally
            // block restores them even if Validate throws.
            IServiceProvider previous = DataModelValidationBase.ValidationServices;
            DataModelValidationBase.ValidationServices = new RecipeConfigurations(recipe);
            try
            {
                recipe.Validate(includeMineralValidation: true);
            }
            finally
            {
                DataModelValidationBase.ValidationServices = previous;
            }

            // Collects the recipe's own messages plus those of every mineral referenced by a rule
            // set.
            var messages = recipe.GetErrorsAndWarnings()
                .Concat(recipe.RuleSets.Where(r => r.Mineral != null).SelectMany(r => r.Mineral.GetErrorsAndWarnings()))
                .ToList();
            Console.WriteLine(messages.Any() ? $"{messages.Count} validation message(s):" : "valid: no validation messages");
            foreach (var message in messages)
            {
                // When a message comes from a SEM configuration, that configuration is shown next
                // to it.
                Console.WriteLine(message.Source is ISemConfiguration configuration ? $"  {message} [{configuration}]" : $"  {message}");
            }

            foreach (ISemConfiguration configuration in recipe.PossibleRecipeConfigurations)
            {
                Console.WriteLine($"{configuration}: {(recipe.ContainsSyntheticMinerals(configuration) ? "has" : "no")} synthetic minerals");
            }

            // With a rule set lacking a mineral, grouping is skipped and any message gives exit
            // code 1. At the end, only errors do: one warning gives 1 here but 0 below.
            if (recipe.RuleSets.Any(r => r.Mineral == null))
            {
                return messages.Any() ? 1 : 0;
            }

            // The groups come back keyed, and they are printed in order of solid-solution name.
            var groups = recipe.GetRecipeSolidSolutions(file.SolidSolutions);
            Console.WriteLine($"{groups.Count} solid solution group(s):");
            foreach (var group in groups.Values.OrderBy(g => g.SolidSolution.Name))
            {
                Console.WriteLine($"  {group.SolidSolution.Name}{(group.SolidSolution.Series ? " (series)" : "")}: {StringListMaker.MakeHumanReadableList(group.Minerals.Select(m => m.Name))}"
                                  + $"{(group.IsTrace ? ", trace" : "")}{(group.AreAllTheoreticalEndMembersPresent ? "" : ", end members missing")}");
            }

            return messages.Any(m => m.MessageType == Nano.Utils.Common.Validation.MessageType.Error) ? 1 : 0;
        }

        private static int Mask(string[] args)
        {
            // The first two arguments are width and height, both non-negative; every later
            // argument is a point "x,y".
            if (args.Length < 2 || !int.TryParse(args[0], out int width) || !int.TryParse(args[1], out int height) || width < 0 || height < 0)
            {
                throw new ArgumentException("mineral mask needs a width, a height and points x,y inside.");
            }

            List<Point> points = args.Skip(2).Select(ParsePoint).ToList();
            // The mask is indexed [y, x, channel] with one channel, and 255 marks a chosen pixel.
            // A point outside width by height throws IndexOutOfRangeException.
            var mask = new byte[height, width, 1];
            foreach (Point point in points)
            {
                mask[point.Y, point.X, 0] = 255;
            }

            var region = new Rectangle(0, 0, width, height);
            MeasuredPoint written = MeasuredPoint.CreateNew(Point.Empty, Point.Empty, region, mask, null, 0, 0, 0);
            // The bytes the point holds for storage; null means no mask was stored.
            byte[] stored = written._rawMaskData;
            // With nothing stored, there is nothing to round-trip, so the command reports that and
            // exits 0.
            if (stored == null)
            {
                Console.WriteLine($"mask {width} x {height}: nothing stored, every pixel counts as inside");
                return 0;
            }

            // Builds a second point from the stored bytes alone under the same Id, so the mask
            // shown below is the decoded one.
            MeasuredPoint read = MeasuredPoint.CreateExistingWithEncodedMask(written.Id, Point.Empty, Point.Empty, region, stored, null, 0, 0, 0, false);
            byte[,,] readMask = read.RepresentedRegionMask;
            // Dimension 1 is the width and dimension 0 is the height, because of the [y, x,
            // channel] order.
            Console.WriteLine($"mask {width} x {height}: {stored.Length} bytes of LZ4 bitfield, read back as {readMask.GetLength(1)} x {readMask.GetLength(0)}");
            for (int y = 0; y < height; y++)
            {
                Console.WriteLine(new string(Enumerable.Range(0, width).Select(x => read.InsideMask(new Point(x, y)) ? '#' : '.').ToArray()));
            }

            // Compares only whether each pixel is non-zero, so a pixel read back as 1 against a
            // written 255 still counts as the same.
            bool same = Enumerable.Range(0, height).All(y => Enumerable.Range(0, width).All(x => (readMask[y, x, 0] != 0) == (mask[y, x, 0] != 0)));
            Console.WriteLine(same ? "round trip: same mask" : "round trip: mask differs");
            return same ? 0 : 1;
        }

        /// <summary>
        /// The tile set file holds a tile set row as JSON; its StitchInformation column is the
        /// stitch data as the tile set stores it.
        /// </summary>
        private static int Stitch(string[] args)
        {
            // The command takes exactly three arguments: the file, x and y.
            if (args.Length != 3 || !int.TryParse(args[1], out int x) || !int.TryParse(args[2], out int y))
            {
                throw new ArgumentException("mineral stitch needs a tile set file and a pixel x y.");
            }

            TileSet tileSet = JsonConvert.DeserializeObject<TileSet>(File.ReadAllText(args[0]), EntitySettings);
            if (tileSet.IsUnStitched)
            {
                Console.WriteLine("the tile set is not stitched");
                return 1;
            }

            StitchInformation stitch = tileSet.StitchInformation;
            Console.WriteLine($"stitched image {stitch.StitchedImageSize.Width} x {stitch.StitchedImageSize.Height}, {stitch.Tiles.Count} tiles ({stitch.HorizontalTiles} x {stitch.VerticalTiles}) of {stitch.StitchedTileSize.Width} x {stitch.StitchedTileSize.Height}");

            var pixel = new Point(x, y);
            // Lists every tile whose region holds the pixel, so overlapping tiles can show up more
            // than once. The owner printed next to them is the one GetTileContaining picks.
            List<string> covering = stitch.Tiles.Where(t => t.Region.Contains(pixel)).Select(t => Show(t.TileId)).ToList();
            StitchInformation.ITile owner = stitch.GetTileContaining(pixel);
            // A pixel that no tile owns, for example one outside the stitched image, gives exit
            // code 1.
            if (owner == null)
            {
                Console.WriteLine($"pixel {Show(pixel)}: owned by no tile");
                return 1;
            }

            // The position within the tile comes from the owning tile, converted from the pixel's
            // global coordinates.
            Console.WriteLine($"pixel {Show(pixel)}: covered by tile(s) {string.Join(", ", covering)}; owned by tile {Show(owner.TileId)}, at {Show(owner.PositionWithinTileFromGlobalPosition(pixel))} within it");
            return 0;
        }

        private static int Spectrum(string[] args)
        {
            if (args.Length == 0)
            {
                throw new ArgumentException("mineral spectrum needs channel counts.");
            }

            // The throw expression inside the lambda stops at the first argument that is not a
            // long, such as "1.5".
            long[] counts = args.Select(a => long.TryParse(a, out long c) ? c : throw new ArgumentException($"'{a}' is not a count.")).ToArray();
            // Compresses the counts as the model stores them; the spectrum below is built from
            // these bytes, so ChannelCounts is the decoded data.
            byte[] stored = GZip.Zip<IReadOnlyList<long>>(counts);
            var spectrum = new MeasuredSpectrum(new SystemConfiguration("SEM", "EDS", 15), 0.01, 0, null, null, 0, stored, 0.13);
            Console.WriteLine($"{counts.Length} channels stored as {stored.Length} bytes (GZip)");
            Console.WriteLine($"read back: {string.Join(" ", spectrum.ChannelCounts)}; total {spectrum.TotalCounts}");
            // SequenceEqual checks both length and order, so a reordered or truncated result
            // counts as different.
            bool same = spectrum.ChannelCounts.SequenceEqual(counts);
            Console.WriteLine(same ? "round trip: same counts" : "round trip: counts differ");
            return same ? 0 : 1;
        }

        private static Point ParsePoint(string text)
        {
            // int.TryParse accepts surrounding spaces, so "3, 4" gives (3, 4), while "3" or
            // "3,4,5" is rejected.
            string[] parts = text.Split(',');
            if (parts.Length != 2 || !int.TryParse(parts[0], out int x) || !int.TryParse(parts[1], out int y))
            {
                throw new ArgumentException($"'{text}' is not a point x,y.");
            }
            return new Point(x, y);
        }

        /// <summary>
        /// Formats a point as "(x, y)" for both pixels and tile ids.
        /// </summary>
        private static string Show(Point point)
        {
            return $"({point.X}, {point.Y})";
        }
    }
}
