/*
 * Turns a LamellaSite XML element from an imported data file into a lamella annotation layer and
 * its SiteParameters. TryRead claims only elements with the cryo namespace and that local name.
 * Inside a dispatcher call it maps the site's Guid to the layer created during import and
 * registers that layer as a lamella layer. It then fills in positions, working distances and
 * status, and imports any timeline items.
 */
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common;
using Maps.Common.Services;
using Maps.Common.Utils.TfsImageMatrix;
using Maps.Logging;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.Interfaces.Services.TfsDataReaderService;
using Maps.Plugins.Services;
using Plugin.Cryo.AutoTemBridge.Interfaces;
using System;
using System.IO;
using System.Xml;

namespace Plugin.Cryo.Manager
{
	public class LamellaSiteReader : TfsDataReaderBase
	{
		/// <summary>
		/// Together with the local name "LamellaSite", this namespace URI decides whether TryRead
		/// handles a node.
		/// </summary>
		const string cryoNamespace = "http://www.thermofisher.com/schemas/cryo";

		private CryoLayerManager cryoLayerManager;

		/// <summary>
		/// Each of these service properties looks the service up again from MapsServices on every
		/// access.
		/// </summary>
		private IDispatcherService dispatcherService
		{
			get { return MapsServices.GetService<IDispatcherService>(); }
		}
		private ILayersManagerService layersManagerService
		{
			get { return MapsServices.GetService<ILayersManagerService>(); }
		}
		private IDialogService dialogService
		{
			get { return MapsServices.GetService<IDialogService>(); }
		}
		private IDataStorageService dataStorageService
		{
			get { return MapsServices.GetService<IDataStorageService>(); }
		}

		public LamellaSiteReader(CryoLayerManager dataLayerManager)
		{
			cryoLayerManager = dataLayerManager;
		}

		public override bool TryRead(XmlNode xmlNode, ITfsDataReaderContext context)
		{
			if (xmlNode.NamespaceURI != cryoNamespace || xmlNode.LocalName != "LamellaSite")
				return false;

			Guid lamellaSiteGuid = Guid.Empty;
			bool success = false;
			// The lambda writes lamellaSiteGuid and success, and TryRead returns success
			// afterwards. Any exception in the block is logged with the site Guid and leaves
			// success false.
			dispatcherService.Invoke(new Action(() => {
				try
				{
					lamellaSiteGuid = Read<Guid>("Guid", xmlNode, context);

					// The Guid stored in the file is mapped through the import's translation
					// table. If there is no entry, the code throws; the catch below logs it, and
					// the site is reported as not read.
					if (!context.GuidTranslationTable.ContainsKey(lamellaSiteGuid))
						throw new Exception($"Cannot find layer for lamella site {lamellaSiteGuid}");

					Guid newLamellaLayerGuid = context.GuidTranslationTable[lamellaSiteGuid];
					var layer = layersManagerService.FindLayer(newLamellaLayerGuid) as IAnnotationLayer;
					// The layer is stamped with this plugin's Guid before it is added as a lamella
					// layer and its parameters are fetched.
					layer.PluginGuid = PluginGuidHolder.Guid;
					cryoLayerManager.AddLayer(layer, LayerType.Lamella);
					var siteParameters = cryoLayerManager.GetOrCreateParameters(layer) as SiteParameters;

					// Working distances are read in micrometres, with 0.0 as the default, so a
					// missing element yields a zero Length.
					siteParameters.MappingWD = Length.FromMicrometers(Read("MappingWD", xmlNode, context, 0.0));
					// tfsPosition is shared by both position reads. A position is assigned only
					// when its element is found; otherwise the parameter keeps its prior value.
					TfsPosition tfsPosition = null;
					if (TryRead("EucentricPosition", xmlNode, context, ref tfsPosition))
						siteParameters.EucentricPosition = tfsPosition.StagePosition;
					siteParameters.EucentricWD = Length.FromMicrometers(Read("EucentricWD", xmlNode, context, 0.0));

					if (TryRead("MillingPosition", xmlNode, context, ref tfsPosition))
						siteParameters.LamellaPosition = tfsPosition.StagePosition;
					siteParameters.LamellaWD = Length.FromMicrometers(Read("MillingWD", xmlNode, context, 0.0));

					// import settings will not have the Status field
					string statusString = string.Empty;
					if (TryRead("LamellaStatus", xmlNode, context, ref statusString))
					{
						// Enum.Parse throws on an unknown name, and that aborts the whole site
						// through the outer catch.
						siteParameters.LamellaStatus = (ELamellaStatus)Enum.Parse(typeof(ELamellaStatus), statusString);
					}
					else
					{
						siteParameters.LamellaStatus = ELamellaStatus.None;
					}

					var timeLineNode = xmlNode["Timeline"];
					if (timeLineNode != null)
						ImportTimelineRecords(timeLineNode, context, newLamellaLayerGuid, lamellaSiteGuid, siteParameters);

					success = true;
				}
				catch (Exception ex)
				{
					Log.WriteException($"Exception while trying to create lamella site {lamellaSiteGuid}", "Developer2", GetType().Name, ex);
				}
			}));

			return success;

		}

		private void ImportTimelineRecords(XmlNode timelineNode, ITfsDataReaderContext context, Guid layerGuid, Guid lamellaSiteGuid, SiteParameters siteParameters) {
			// Each TimelineItem has its own try, so a bad item is logged and skipped without
			// stopping the items after it.
			foreach (XmlNode itemNode in timelineNode.SelectNodes("TimelineItem")) {
				try {
					DateTime time = Read<DateTime>("Time", itemNode, context);
					string note = Read("Note", itemNode, context, string.Empty);
					// The presence of FilePath decides the item type. With a path, the resolved
					// file is stored for the layer and recorded with its in-project path; without
					// one, the Note, which defaults to empty, becomes a note item.
					string file = Read("FilePath", itemNode, context, (string)null);

					if (file != null) {
						try {
							string filePath = ResolvePathInDirectory(context.CurrentDirectory, file);

							IDataStoreResult result = dataStorageService.StoreFileForLayer(filePath, layerGuid, null, true);
							SiteTimelineFile item = new SiteTimelineFile(time, result.PathInProject);
							siteParameters.TimelineItems.Add(item);
						} catch (Exception ex) {
							Log.WriteException($"Failed to import file {file} for lamella site {lamellaSiteGuid}", "Developer2", GetType().Name, ex);
						}
					} else {
						SiteTimelineNote item = new SiteTimelineNote(time, note);
						siteParameters.TimelineItems.Add(item);
					}
				} catch (Exception ex) {
					Log.WriteException($"Failed to import timeline node for layer {lamellaSiteGuid}", "Developer2", GetType().Name, ex);
				}
			}
		}

		/// <summary>
		/// Resolves relativePath against baseDirectory, using the current directory when the base
		/// is empty, and requires the result to stay inside that directory. For example, a base of
		/// D:\import and "..\x.tif" give D:\x.tif, which lacks the prefix "D:\import\" and throws.
		/// The trailing separator on the prefix keeps "D:\import2\a" from counting as inside. The
		/// comparison ignores case.
		/// </summary>
		private static string ResolvePathInDirectory(string baseDirectory, string relativePath) {
			string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory);
			string fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
			string prefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + Path.DirectorySeparatorChar;
			if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
				throw new InvalidDataException($"File path {relativePath} is outside of the import directory.");
			return fullPath;
		}
	}
}
