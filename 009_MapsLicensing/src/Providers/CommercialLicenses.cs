/*
 * Holds the fixed catalogue of commercial license bundles, each made of a display name, a short
 * name and the list of license options it enables. Each bundle is a static property whose getter
 * builds a fresh CommercialLicense and option list on every read. The static constructor reads
 * each of the twelve properties once to fill AllLicenses. The bundles fall into SEM, TEM, offline,
 * mineralogy and Aldalix groups, and each larger bundle repeats the smaller one's options in full
 * before adding its own.
 */
using System.Collections.Generic;
using Maps.Licensing.Interfaces;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Define custom Maps licenses
    /// </summary>
    public static class CommercialLicenses
    {
        /// <summary>
        /// Set only by the static constructor, since the setter is private. Its entries are the
        /// objects built at that moment, so a later read of a bundle property returns a different
        /// instance. CommercialLicense overrides no Equals, so comparing such a result with an
        /// entry, by reference or by Equals, never finds a match; compare ShortName or the options
        /// instead.
        /// </summary>
        public static IEnumerable<CommercialLicense> AllLicenses { get; private set; }

        /// <summary>
        /// The runtime runs this before the first access to any static member of the class, so
        /// AllLicenses is never seen unset. Reading the bundle properties here works because they
        /// are computed getters with no static fields that would need initializing first.
        /// </summary>
        static CommercialLicenses()
        {
            // Callers enumerate in this order, which differs from declaration order: MapsMin is
            // declared after MapsSemAT but listed after MapsOfflineCW. There is one entry for each
            // of the twelve bundle properties.
            AllLicenses = new List<CommercialLicense>
            {
                MapsSemTS,
                MapsSemCW,
                MapsSemAT,
                MapsTemTS,
                MapsTemCW,
                MapsTemEds,
                MapsOfflineTS,
                MapsOfflineCW,
                MapsMin,
                MapsMinOffline,
                MapsAldalixTS,
                MapsAldalixCW
            };
        }

        /// <summary>
        /// Define a SEM license Tile & Stitch
        /// </summary>
        public static CommercialLicense MapsSemTS
        {
            // Every read builds a new object with its own new option list, so a caller that
            // changes the returned license or its list changes nothing seen by later reads or by
            // AllLicenses.
            get
            {
                // Five options: Annotations, Editing and Stitching, which every bundle in this
                // class enables, plus BigSnapshot and XtOnline as the online option.
                return new CommercialLicense
                {
                    DisplayName = "Maps SEM Tile & Stitch",
                    ShortName = "MapsSemTS",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.BigSnapshot),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.XtOnline)
                    }
                };
            }
        }

        /// <summary>
        ///  Define a SEM license Correlative Workflow
        /// </summary>
        public static CommercialLicense MapsSemCW
        {
            get
            {
                // Eight options: the five of MapsSemTS followed by ColorCorrelation,
                // ExternalImageImport and StageCorrelation. Adding these same three options turns
                // each Tile & Stitch bundle here into its Correlative Workflow counterpart.
                return new CommercialLicense
                {
                    DisplayName = "Maps SEM Correlative Workflow",
                    ShortName = "MapsSemCW",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.BigSnapshot),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.XtOnline),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation)
                    }
                };
            }
        }

        /// <summary>
        /// Define a SEM Correlative Workflow + Array Tomo
        /// </summary>
        public static CommercialLicense MapsSemAT
        {
            get
            {
                // Nine options: the eight of MapsSemCW plus ArrayTomography. No other bundle in
                // the catalogue enables ArrayTomography.
                return new CommercialLicense
                {
                    DisplayName = "Maps SEM Correlative Workflow + Array Tomo",
                    ShortName = "MapsSemAT",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.BigSnapshot),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.XtOnline),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation),
                        new LicenseOption(LicenseOptionName.ArrayTomography)
                    }
                };
            }
        }

        /// <summary>
        /// Define an XT license Mineralogy
        /// </summary>
        public static CommercialLicense MapsMin
        {
            get
            {
                // Ten options: the eight of MapsSemCW plus Analytics and Mineralogy, so it keeps
                // XtOnline and BigSnapshot but lacks ArrayTomography. MapsMinOffline is this same
                // set minus BigSnapshot and XtOnline.
                return new CommercialLicense
                {
                    DisplayName = "Maps Mineralogy",
                    ShortName = "MapsMin",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.BigSnapshot),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.XtOnline),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation),
                        new LicenseOption(LicenseOptionName.Analytics),
                        new LicenseOption(LicenseOptionName.Mineralogy)
                    }
                };
            }
        }

        /// <summary>
        /// Define a TEM license Tile & Stitch
        /// </summary>
        public static CommercialLicense MapsTemTS
        {
            get
            {
                // Four options: the three every bundle shares plus TemOnline. Unlike the SEM
                // bundles it has no BigSnapshot, and no TEM bundle enables BigSnapshot.
                return new CommercialLicense
                {
                    DisplayName = "Maps TEM Tile & Stitch",
                    ShortName = "MapsTemTS",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.TemOnline)
                    }
                };
            }
        }

        /// <summary>
        /// Define a TEM license Correlative Workflow
        /// </summary>
        public static CommercialLicense MapsTemCW
        {
            get
            {
                // Seven options: the four of MapsTemTS plus the three correlation options.
                return new CommercialLicense
                {
                    DisplayName = "Maps TEM Correlative Workflow",
                    ShortName = "MapsTemCW",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.TemOnline),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation)
                    }
                };
            }
        }

        /// <summary>
        /// Define a TEM license Correlative Workflow + Analytics
        /// </summary>
        public static CommercialLicense MapsTemEds
        {
            get
            {
                // Eight options: the seven of MapsTemCW plus Analytics, without Mineralogy. This
                // is exactly the set DongleLicenseProvider grants when a dongle is present.
                return new CommercialLicense
                {
                    DisplayName = "Maps TEM Correlative Workflow + Analytics",
                    ShortName = "MapsTemEds",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.TemOnline),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation),
                        new LicenseOption(LicenseOptionName.Analytics)
                    }
                };
            }
        }

        /// <summary>
        /// Define an OFFLINE license Tile & Stitch
        /// </summary>
        public static CommercialLicense MapsOfflineTS
        {
            get
            {
                // Three options, the smallest bundle: it has no online option of any kind (no
                // XtOnline, TemOnline or AldalixOnline) and no BigSnapshot.
                return new CommercialLicense
                {
                    DisplayName = "Maps Offline Tile & Stitch",
                    ShortName = "MapsOfflineTS",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching)
                    }
                };
            }
        }

        /// <summary>
        /// Define an OFFLINE license Correlative Workflow
        /// </summary>
        public static CommercialLicense MapsOfflineCW
        {
            get
            {
                // Six options: the three of MapsOfflineTS plus the three correlation options,
                // still with no online option.
                return new CommercialLicense
                {
                    DisplayName = "Maps Offline Correlative Workflow",
                    ShortName = "MapsOfflineCW",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation)
                    }
                };
            }
        }

        /// <summary>
        /// Define an OFFLINE license Mineralogy
        /// </summary>
        public static CommercialLicense MapsMinOffline
        {
            get
            {
                // Eight options: the six of MapsOfflineCW plus Analytics and Mineralogy, with no
                // online option or BigSnapshot.
                return new CommercialLicense
                {
                    DisplayName = "Maps Mineralogy Offline",
                    ShortName = "MapsMinOffline",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation),
                        new LicenseOption(LicenseOptionName.Analytics),
                        new LicenseOption(LicenseOptionName.Mineralogy)
                    }
                };
            }
        }

        /// <summary>
        /// Define a ALDALIX license Tile & Stitch
        /// </summary>
        public static CommercialLicense MapsAldalixTS
        {
            get
            {
                // Aldalix bundles follow the TEM pattern with AldalixOnline as the online option and
                // no BigSnapshot.
                return new CommercialLicense
                {
                    DisplayName = "Maps Aldalix Tile & Stitch",
                    ShortName = "MapsAldalixTS",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.AldalixOnline)
                    }
                };
            }
        }

        /// <summary>
        /// Define a ALDALIX license Correlative Workflow
        /// </summary>
        public static CommercialLicense MapsAldalixCW
        {
            get
            {
                // The Aldalix Tile & Stitch set plus the three correlation options.
                return new CommercialLicense
                {
                    DisplayName = "Maps Aldalix Correlative Workflow",
                    ShortName = "MapsAldalixCW",
                    EnabledOptions = new List<ILicenseOption>
                    {
                        new LicenseOption(LicenseOptionName.Annotations),
                        new LicenseOption(LicenseOptionName.Editing),
                        new LicenseOption(LicenseOptionName.Stitching),
                        new LicenseOption(LicenseOptionName.AldalixOnline),
                        new LicenseOption(LicenseOptionName.ColorCorrelation),
                        new LicenseOption(LicenseOptionName.ExternalImageImport),
                        new LicenseOption(LicenseOptionName.StageCorrelation)
                    }
                };
            }
        }
    }
}
