/*
 * Collects the string constants that name MapsUI controls, buttons, menu items, tabs and dialog
 * windows, grouped by the control they belong to. Most values are "MapsUI", then
 * "MapsUIIdentifiers", then the member name. A few values end in "{0}" and serve as string.Format
 * templates, several end in "_" and take an appended project id or name, and TabHeader alone
 * carries no prefix. The members are const, so the compiler copies each value into every assembly
 * that reads it, and a changed value reaches those assemblies only when they are rebuilt.
 */
namespace Maps.AutomationIdentifiers.MapsUI
{
    /// <summary>
    /// These identifiers are specific to the MapsUI.
    /// </summary>
    public static class MapsUIIdentifiers
    {
        #region ApplicationSettingsControl

        /// <summary>
        /// Regions here only fold source in the editor. Whatever region a constant sits in, it
        /// belongs to this one class, so every member name must be unique across the whole class,
        /// and the compiler enforces that.
        /// </summary>
        public const string ApplicationSettingsControl = "MapsUIMapsUIIdentifiersApplicationSettingsControl";
        public const string ProjectDataDirectoryTextBox = "MapsUIMapsUIIdentifiersProjectDataDirectoryTextBox";
        public const string HistogramWhiteTailTextBox = "MapsUIMapsUIIdentifiersHistogramWhiteTailTextBox";
        public const string HistogramBlackTailTextBox = "MapsUIMapsUIIdentifiersHistogramBlackTailTextBox";

        #endregion ApplicationSettingsControl

        #region ImportProjectControl

        public const string ImportProjectControl = "MapsUIMapsUIIdentifiersImportProjectControl";
        /// <summary>
        /// ProjectDirectoryTextBox here and NewProjectPathTextBox under NewProjectControl are
        /// different strings. An exact lookup for one never finds the other.
        /// </summary>
        public const string ProjectDirectoryTextBox = "MapsUIMapsUIIdentifiersProjectDirectoryTextBox";
        public const string ProjectNameTextBox = "MapsUIMapsUIIdentifiersProjectNameTextBox";
        public const string ProjectDescriptionTextBox = "MapsUIMapsUIIdentifiersProjectDescriptionTextBox";
        public const string ImportProjectButton = "MapsUIMapsUIIdentifiersImportProjectButton";
        public const string CancelImportButton = "MapsUIMapsUIIdentifiersCancelImportButton";

        #endregion ImportProjectControl

        #region JobControl

        /// <summary>
        /// The value of JobControl is a leading part of the value of JobControlStatusLabel. Exact
        /// string matching keeps the two apart, but a starts-with match on the container would also
        /// hit the label.
        /// </summary>
        public const string JobControl = "MapsUIMapsUIIdentifiersJobControl";
        public const string OpenJobControlButton = "MapsUIMapsUIIdentifiersOpenJobControlButton";
        public const string RunJobButton = "MapsUIMapsUIIdentifiersRunJobButton";
        public const string StopJobButton = "MapsUIMapsUIIdentifiersStopJobButton";
        public const string ProcessingBusySpinner = "MapsUIMapsUIIdentifiersProcessingBusySpinner";
        public const string JobProgressBar = "MapsUIMapsUIIdentifiersJobProgressBar";
        public const string JobControlStatusLabel = "MapsUIMapsUIIdentifiersJobControlStatusLabel";

        #endregion JobControl

        #region ScanRotationControl

        public const string ScanRotationControl = "MapsUIMapsUIIdentifiersScanRotationControl";
        /// <summary>
        /// For n = 1 or 2, the member name is "Angle" + n + "TextBox", and the value is the MapsUI
        /// prefix followed by that name.
        /// </summary>
        public const string Angle1TextBox = "MapsUIMapsUIIdentifiersAngle1TextBox";
        public const string Angle2TextBox = "MapsUIMapsUIIdentifiersAngle2TextBox";
        public const string LinkScanRotationCheckBox = "MapsUIMapsUIIdentifiersLinkScanRotationCheckBox";

        #endregion ScanRotationControl

        #region LayerControl

        /// <summary>
        /// LayerControl's value is a leading part of LayerControlGrid's value, so only exact
        /// matching tells the container from its grid.
        /// </summary>
        public const string LayerControl = "MapsUIMapsUIIdentifiersLayerControl";
        public const string LayerControlGrid = "MapsUIMapsUIIdentifiersLayerControlGrid";
        public const string AddLayerButton = "MapsUIMapsUIIdentifiersAddLayerButton";
        public const string AddTileSetButton = "MapsUIMapsUIIdentifiersAddTileSetButton";
        public const string TemplatesComboBox = "MapsUIMapsUIIdentifiersTemplatesComboBox";
        public const string LayersTreeView = "MapsUIMapsUIIdentifiersLayersTreeView";
        public const string CenterViewMenuItem = "MapsUIMapsUIIdentifiersCenterViewMenuItem";
        public const string CopyGridMenuItem = "MapsUIMapsUIIdentifiersCopyGridMenuItem";
        public const string ImportImageMenuItem = "MapsUIMapsUIIdentifiersImportImageMenuItem";
        public const string ExportGridMenuItem = "MapsUIMapsUIIdentifiersExportGridMenuItem";
        public const string ExportToProjectMenuItem = "MapsUIMapsUIIdentifiersExportToProjectMenuItem";
        public const string SaveAsTemplateMenuItem = "MapsUIMapsUIIdentifiersSaveAsTemplateMenuItem";
        public const string SaveAsTemplateAndDefaultMenuItem = "MapsUIMapsUIIdentifiersSaveAsTemplateAndDefaultMenuItem";
        /// <summary>
        /// This is a string.Format template. For example, string.Format(TemplateStyle, "Default")
        /// gives "MapsUIMapsUIIdentifiersTemplateStyleDefault", one string per template name. Used
        /// without formatting, the value keeps the literal "{0}".
        /// </summary>
        public const string TemplateStyle = "MapsUIMapsUIIdentifiersTemplateStyle{0}"; // 0 = template name
        public const string AlignmentSectionMenuItem = "MapsUIMapsUIIdentifiersAlignmentSectionMenuItem";
        public const string AlignMenuItem = "MapsUIMapsUIIdentifiersAlignMenuItem";
        public const string FineAlignMenuItem = "MapsUIMapsUIIdentifiersFineAlignMenuItem";
        public const string LayerVisibilityCheckBox = "MapsUIMapsUIIdentifiersLayerVisibilityCheckBox";
        public const string ResetAcquisitionMenuItem = "MapsUIMapsUIIdentifiersResetAcquisitionMenuItem";
        /// <summary>
        /// For example, string.Format(LayerTreeItem, "Tiles1") gives
        /// "MapsUIMapsUIIdentifiersLayerTreeItemTiles1". Calling string.Format with this template
        /// and no argument throws FormatException, because nothing fills "{0}".
        /// </summary>
        public const string LayerTreeItem = "MapsUIMapsUIIdentifiersLayerTreeItem{0}"; // 0 = Tileset name
        /// <summary>
        /// For one tile set name, this template and the stitch button template below give two
        /// different strings, because the text before the placeholder differs. The name "A" yields
        /// a value ending "ShowMenuButtonA" here and one ending "StitchButtonA" on the next line.
        /// </summary>
        public const string LayerTreeTileSetShowMenuButton = "MapsUIMapsUIIdentifiersLayerTreeTileSetShowMenuButton{0}"; // 0 = Tileset name
        public const string LayerTreeTileSetStitchButton = "MapsUIMapsUIIdentifiersLayerTreeTileSetStitchButton{0}"; // 0 = Tileset name
        public const string LayerTreeLayerGroupShowMenuButton = "MapsUIMapsUIIdentifiersLayerTreeLayerGroupShowMenuButton{0}"; // 0 = Tileset name
        /// <summary>
        /// The layer group menu items carry no placeholder. As written, each is one fixed string
        /// rather than one string per group, unlike the per-tile-set templates above.
        /// </summary>
        public const string LayerGroupCopyLayerMenuItem = "MapsUIMapsUIIdentifiersLayerGroupCopyLayerMenuItem";
        public const string LayerGroupImportGridMenuItem = "MapsUIMapsUIIdentifiersLayerGroupImportGridMenuItem";
        public const string LayerGroupImportImagesMenuItem = "MapsUIMapsUIIdentifiersLayerGroupImportImagesMenuItem";
        public const string LayerGroupExportToProjectMenuItem = "MapsUIMapsUIIdentifiersLayerGroupExportToProjectMenuItem";
        public const string LayerGroupAlignmentSectionMenuItem = "MapsUIMapsUIIdentifiersLayerGroupAlignmentSectionMenuItem";
        public const string LayerGroupDeleteMenuItem = "MapsUIMapsUIIdentifiersLayerGroupDeleteMenuItem";

        #endregion LayerControl

        #region DuplicateProjectControl

        /// <summary>
        /// The duplicate-project container and its combo box are plain constants with no
        /// placeholder.
        /// </summary>
        public const string DuplicateProjectControl = "MapsUIMapsUIIdentifiersDuplicateProjectControl";
        public const string AvailableSolutionsComboBox = "MapsUIMapsUIIdentifiersAvailableSolutionsComboBox";

        #endregion DuplicateProjectControl

        #region MessageBoxControl

        /// <summary>
        /// The message box container and its text block share the MessageBox part of their names,
        /// and the container's value is not a leading part of the text block's value.
        /// </summary>
        public const string MessageBoxControl = "MapsUIMapsUIIdentifiersMessageBoxControl";
        public const string MessageBoxTextBlock = "MapsUIMapsUIIdentifiersMessageBoxTextBlock";

        #endregion MessageBoxControl

        #region NewProjectControl

        /// <summary>
        /// The "New" in these member names keeps them apart from the import dialog's
        /// ProjectNameTextBox and ProjectDescriptionTextBox. Without it, the names would clash, and
        /// the compiler rejects duplicate names within one class.
        /// </summary>
        public const string NewProjectControl = "MapsUIMapsUIIdentifiersNewProjectControl";
        public const string NewProjectNameTextBox = "MapsUIMapsUIIdentifiersNewProjectNameTextBox";
        public const string NewProjectDescriptionTextBox = "MapsUIMapsUIIdentifiersNewProjectDescriptionTextBox";
        public const string NewProjectPathTextBox = "MapsUIMapsUIIdentifiersNewProjectPathTextBox";
        public const string CreateNewProjectButton = "MapsUIMapsUIIdentifiersCreateNewProjectButton";
        public const string CancelNewProjectButton = "MapsUIMapsUIIdentifiersCancelNewProjectButton";

        #endregion NewProjectControl

        #region SettingsViewControl

        /// <summary>
        /// The settings buttons have their own Settings-prefixed strings. These are separate from
        /// the generic DialogOkButton and DialogCancelButton under the dialogs group.
        /// </summary>
        public const string SettingsViewControl = "MapsUIMapsUIIdentifiersSettingsViewControl";
        public const string SettingsApplyButton = "MapsUIMapsUIIdentifiersSettingsApplyButton";
        public const string SettingsOkButton = "MapsUIMapsUIIdentifiersSettingsOkButton";
        public const string SettingsCancelButton = "MapsUIMapsUIIdentifiersSettingsCancelButton";

        #endregion SettingsViewControl

        #region StitchingControl

        #region TileAlignmentControl

        /// <summary>
        /// These are the alignment container and its four step buttons.
        /// AlignmentConfirmAndStitchButton is a different string from the StitchToProjectButton and
        /// StitchToFileButton in the stitch options group.
        /// </summary>
        public const string TileAlignmentControl = "MapsUIMapsUIIdentifiersTileAlignmentControl";
        public const string AlignmentCancelButton = "MapsUIMapsUIIdentifiersAlignmentCancelButton";
        public const string AlignmentPreviousButton = "MapsUIMapsUIIdentifiersAlignmentPreviousButton";
        public const string AlignmentNextButton = "MapsUIMapsUIIdentifiersAlignmentNextButton";
        public const string AlignmentConfirmAndStitchButton = "MapsUIMapsUIIdentifiersAlignmentConfirmAndStitchButton";

        #endregion TileAlignmentControl

        #region StitchOptionsControl

        /// <summary>
        /// These member names and values spell "Checkbox" with a lower-case b, unlike
        /// LinkScanRotationCheckBox and the annotation check boxes. Default .NET string comparison
        /// is case-sensitive, so each spelling must be used exactly.
        /// </summary>
        public const string CropImageCheckbox = "MapsUIMapsUIIdentifiersCropImageCheckbox";
        public const string BlendTilesCheckbox = "MapsUIMapsUIIdentifiersBlendTilesCheckbox";
        public const string ConstrastNormalizationCheckbox = "MapsUIMapsUIIdentifiersConstrastNormalizationCheckbox";
        public const string UseCalculatedPositionsCheckbox = "MapsUIMapsUIIdentifiersUseCalculatedPositionsCheckbox";
        public const string StitchToProjectButton = "MapsUIMapsUIIdentifiersStitchToProjectButton";
        public const string StitchToFileButton = "MapsUIMapsUIIdentifiersStitchToFileButton";
        public const string StitchToFileSelectFileButton = "MapsUIMapsUIIdentifiersStitchToFileSelectFileButton";
        public const string StitchingOptionsCancelButton = "MapsUIMapsUIIdentifiersStitchingOptionsCancelButton";
        public const string StitchingOptionsOKButton = "MapsUIMapsUIIdentifiersStitchingOptionsOKButton";
        /// <summary>
        /// The container constant comes after its children here. Member order inside a class has no
        /// effect on const values.
        /// </summary>
        public const string StitchOptionsControl = "MapsUIMapsUIIdentifiersStitchOptionsControl";

        #endregion StitchOptionsControl

        #endregion StitchingControl

        #region TileSetTemplates

        #region CreateTileSetTemplateControl

        /// <summary>
        /// TemplateNameTextBox and TileSetNameTextBox differ from the TileSetTemplates-prefixed
        /// text boxes in the dialogs group below, which name similar fields with longer strings.
        /// </summary>
        public const string CreateTileSetTemplateControl = "MapsUIMapsUIIdentifiersCreateTileSetTemplateControl";
        public const string TemplateNameTextBox = "MapsUIMapsUIIdentifiersTemplateNameTextBox";
        public const string TileSetNameTextBox = "MapsUIMapsUIIdentifiersTileSetNameTextBox";
        public const string TileSetOkButton = "MapsUIMapsUIIdentifiersTileSetOkButton";
        public const string TileSetCancelButton = "MapsUIMapsUIIdentifiersTileSetCancelButton";

        #endregion CreateTileSetTemplateControl

        #region OpenProjectControl

        /// <summary>
        /// ProjectsListView's value is a leading part of ProjectsListViewItemPrefix's value, so
        /// only an exact match tells the list from its items.
        /// </summary>
        public const string ProjectsListView = "MapsUIMapsUIIdentifiersProjectsListView";
        /// <summary>
        /// Appending a project id gives a per-item string. ProjectsListViewItemPrefix + "7" yields
        /// "MapsUIMapsUIIdentifiersProjectsListViewItemPrefix_7", and the underscore separates the
        /// id from the member name.
        /// </summary>
        public const string ProjectsListViewItemPrefix = "MapsUIMapsUIIdentifiersProjectsListViewItemPrefix_"; //  + project id
        public const string ListViewRadioButton = "MapsUIMapsUIIdentifiersListViewRadioButton";
        public const string OpenProjectFolderMenuItem = "MapsUIMapsUIIdentifiersOpenProjectFolderMenuItem";
        public const string RemoveProjectMenuItem = "MapsUIMapsUIIdentifiersRemoveProjectMenuItem";
        public const string ThumbViewRadioButton = "MapsUIMapsUIIdentifiersThumbViewRadioButton";
        public const string ThumbViewProjectsListBox = "MapsUIMapsUIIdentifiersThumbViewProjectsListBox";
        /// <summary>
        /// This has the same shape as the list view prefix. ThumbViewItemPrefix + "7" yields a
        /// value ending "ThumbViewItemPrefix_7", so one project id gives different strings in the
        /// list view and the thumbnail view.
        /// </summary>
        public const string ThumbViewItemPrefix = "MapsUIMapsUIIdentifiersThumbViewItemPrefix_"; //  + project id
        /// <summary>
        /// These prefixes take a project name rather than an id. For a project named "Demo", the
        /// value ends "OpenProjectMenuButtonPrefix_Demo". Two projects with the same name would get
        /// the same string.
        /// </summary>
        public const string OpenProjectMenuButtonPrefix = "MapsUIMapsUIIdentifiersOpenProjectMenuButtonPrefix_"; //  + project name
        public const string OpenProjectFolderCardControlMenuItemPrefix = "MapsUIMapsUIIdentifiersOpenProjectFolderCardControlMenuItemPrefix_"; //  + project name
        public const string RemoveProjectCardControlMenuItemPrefix = "MapsUIMapsUIIdentifiersRemoveProjectCardControlMenuItemPrefix_"; //  + project name
        public const string CreateProjectPlusButton = "MapsUIMapsUIIdentifiersCreateProjectPlusButton";
        public const string ProjectHistoryControl = "MapsUIMapsUIIdentifiersProjectHistoryControl";
        public const string ProjectsCardControl = "MapsUIMapsUIIdentifiersProjectsCardControl"; //  + project id
        /// <summary>
        /// The locked and not-found content controls are plain constants, one string each, with
        /// nothing appended.
        /// </summary>
        public const string ProjectLockedContentControl = "MapsUIMapsUIIdentifiersProjectLockedContentControl";
        public const string ProjectNotFoundContentControl = "MapsUIMapsUIIdentifiersProjectNotFoundContentControl";
        /// <summary>
        /// The project properties group has a container, five field constants and three buttons,
        /// all sharing the ProjectProperties part of their names. The container's value is not a
        /// leading part of any field's value.
        /// </summary>
        public const string ProjectPropertiesControl = "MapsUIMapsUIIdentifiersProjectPropertiesControl";
        public const string ProjectPropertiesNameTextBox = "MapsUIMapsUIIdentifiersProjectPropertiesNameTextBox";
        public const string ProjectPropertiesPathActionBox = "MapsUIMapsUIIdentifiersProjectPropertiesPathActionBox";
        public const string ProjectPropertiesSpaceUsageTextBox = "MapsUIMapsUIIdentifiersProjectPropertiesSpaceUsageTextBox";
        public const string ProjectPropertiesTotalImagesTextBox = "MapsUIMapsUIIdentifiersProjectPropertiesTotalImagesTextBox";
        public const string ProjectPropertiesHolderComboBox = "MapsUIMapsUIIdentifiersProjectPropertiesHolderComboBox";
        public const string ProjectPropertiesDescriptionTextBox = "MapsUIMapsUIIdentifiersProjectPropertiesDescriptionTextBox";
        public const string ProjectPropertiesOkButton = "MapsUIMapsUIIdentifiersProjectPropertiesOkButton";
        public const string ProjectPropertiesApplyButton = "MapsUIMapsUIIdentifiersProjectPropertiesApplyButton";
        public const string ProjectPropertiesCancelButton = "MapsUIMapsUIIdentifiersProjectPropertiesCancelButton";

        #endregion OpenProjectControl

        #region OpenProjectControl

        /// <summary>
        /// The open-project container and its buttons. Their names begin with "OpenProject", which
        /// also keeps them apart from the generic dialog buttons.
        /// </summary>
        public const string OpenProjectControl = "MapsUIMapsUIIdentifiersOpenProjectControl";
        public const string OpenProjectNewProjectButton = "MapsUIMapsUIIdentifiersOpenProjectNewProjectButton";
        public const string OpenProjectImportProjectButton = "MapsUIMapsUIIdentifiersOpenProjectImportProjectButton";
        public const string OpenProjectSelectButton = "MapsUIMapsUIIdentifiersOpenProjectSelectButton";
        public const string OpenProjectOpenButton = "MapsUIMapsUIIdentifiersOpenProjectOpenButton";
        public const string OpenProjectOpenOfflineButton = "MapsUIMapsUIIdentifiersOpenProjectOpenOfflineButton";
        public const string OpenProjectRefreshButton = "MapsUIMapsUIIdentifiersOpenProjectRefreshButton";
        public const string OpenProjectCancelQuitButton = "MapsUIMapsUIIdentifiersOpenProjectCancelQuitButton";

        #endregion OpenProjectControl

        #region SimplePromptControl

        /// <summary>
        /// The simple prompt constants cover one input box and two buttons, and none of them has a
        /// placeholder.
        /// </summary>
        public const string SimplePromptInputTextBox = "MapsUIMapsUIIdentifiersSimplePromptInputTextBox";
        public const string SimplePromptOkButton = "MapsUIMapsUIIdentifiersSimplePromptOkButton";
        public const string SimplePromptCancelButton = "MapsUIMapsUIIdentifiersSimplePromptCancelButton";

        #endregion SimplePromptControl

        #region RemoveProjectControl

        /// <summary>
        /// The remove-project buttons have their own RemoveProject-prefixed strings, distinct from
        /// DialogDeleteButton and DialogCancelButton below.
        /// </summary>
        public const string RemoveProjectFromListButton = "MapsUIMapsUIIdentifiersRemoveProjectFromListButton";
        public const string RemoveProjectDeleteButton = "MapsUIMapsUIIdentifiersRemoveProjectDeleteButton";
        public const string RemoveProjectCancelButton = "MapsUIMapsUIIdentifiersRemoveProjectCancelButton";

        #endregion RemoveProjectControl

        #endregion TileSetTemplates

        #region Dialogs

        #region SimpleDialog

        /// <summary>
        /// Each of these button strings is the same whichever window shows it. Only the window
        /// constants below vary by dialog kind.
        /// </summary>
        public const string DialogOkButton = "MapsUIMapsUIIdentifiersDialogOkButton";
        public const string DialogCancelButton = "MapsUIMapsUIIdentifiersDialogCancelButton";
        public const string DialogYesButton = "MapsUIMapsUIIdentifiersDialogYesButton";
        public const string DialogNoButton = "MapsUIMapsUIIdentifiersDialogNoButton";
        public const string DialogQueueJobButton = "MapsUIMapsUIIdentifiersDialogQueueJobButton";
        public const string DialogDeleteButton = "MapsUIMapsUIIdentifiersDialogDeleteButton";
        public const string DialogIgnoreButton = "MapsUIMapsUIIdentifiersDialogIgnoreButton";
        public const string DialogNameTextBox = "MapsUIMapsUIIdentifiersDialogNameTextBox";
        public const string DialogCloseButton = "MapsUIMapsUIIdentifiersDialogCloseButton";
        public const string ErrorDialogShowBugReportButton = "MapsUIMapsUIIdentifiersErrorDialogShowBugReportButton";
        /// <summary>
        /// There are seven window constants, each ending in "SimpleDialogWindow" and differing only
        /// in the leading kind word: Custom, Error, None, Warning, Question, Info or Prompt.
        /// </summary>
        public const string CustomSimpleDialogWindow = "MapsUIMapsUIIdentifiersCustomSimpleDialogWindow";
        public const string ErrorSimpleDialogWindow = "MapsUIMapsUIIdentifiersErrorSimpleDialogWindow";
        public const string NoneSimpleDialogWindow = "MapsUIMapsUIIdentifiersNoneSimpleDialogWindow";
        public const string WarningSimpleDialogWindow = "MapsUIMapsUIIdentifiersWarningSimpleDialogWindow";
        public const string QuestionSimpleDialogWindow = "MapsUIMapsUIIdentifiersQuestionSimpleDialogWindow";
        public const string InfoSimpleDialogWindow = "MapsUIMapsUIIdentifiersInfoSimpleDialogWindow";
        public const string PromptSimpleDialogWindow = "MapsUIMapsUIIdentifiersPromptSimpleDialogWindow";
        #endregion SimpleDialog

        #region CreateAnnotation

        /// <summary>
        /// The annotation creation region holds this single constant.
        /// </summary>
        public const string CreateAnnotationControl = "MapsUIMapsUIIdentifiersCreateAnnotationControl";

        #endregion CreateAnnotation

        #region ProgressDialog

        /// <summary>
        /// The progress dialog region holds this single constant, with no placeholder.
        /// </summary>
        public const string ProgressDialog = "MapsUIMapsUIIdentifiersProgressDialog";

        #endregion ProgressDialog

        #region TileSetTemplates

        /// <summary>
        /// TileSetTemplatesControl's value is not a leading part of its siblings' values, because
        /// they continue with "TileSetTemplates" followed by a word other than "Control".
        /// </summary>
        public const string TileSetTemplatesControl = "MapsUIMapsUIIdentifiersTileSetTemplatesControl";
        public const string TileSetTemplatesModeComboBox = "MapsUIMapsUIIdentifiersTileSetTemplatesModeComboBox";
        public const string TileSetTemplatesTemplateNameTextBox = "MapsUIMapsUIIdentifiersTileSetTemplatesTemplateNameTextBox";
        public const string TileSetTemplatesTileSetNameTextBox = "MapsUIMapsUIIdentifiersTileSetTemplatesTileSetNameTextBox";
        public const string TileSetTemplatesListBox = "MapsUIMapsUIIdentifiersTileSetTemplatesListBox";
        public const string TileSetTemplatesImportButton = "MapsUIMapsUIIdentifiersTileSetTemplatesImportButton";
        public const string TileSetTemplatesExportAllButton = "MapsUIMapsUIIdentifiersTileSetTemplatesExportAllButton";
        public const string TileSetTemplatesSetAsDefaultButton = "MapsUIMapsUIIdentifiersTileSetTemplatesSetAsDefaultButton";
        public const string TileSetTemplatesOkButton = "MapsUIMapsUIIdentifiersTileSetTemplatesOkButton";
        /// <summary>
        /// This is a format template. string.Format(TileSetTemplatesRemoveTemplateButton, "Grid")
        /// gives "MapsUIMapsUIIdentifiersTileSetTemplatesRemoveTemplateButtonGrid", one string per
        /// tile set name.
        /// </summary>
        public const string TileSetTemplatesRemoveTemplateButton = "MapsUIMapsUIIdentifiersTileSetTemplatesRemoveTemplateButton{0}"; // 0 == TileSetName

        #endregion TileSetTemplates

        #endregion Dialogs

        /// <summary>
        /// Unlike every other value here, this one has no MapsUI prefix. string.Format(TabHeader,
        /// "1.2.3") gives just "1.2.3Header", so the result depends only on the tab id.
        /// </summary>
        public const string TabHeader = "{0}Header";  // 0 = tab id (e.g. 1.2.3)

        #region LayerTab

        /// <summary>
        /// LayerTab's value is a leading part of LayerTabNameTextBox and LayerTabOpacitySlider, so
        /// only an exact match singles out the tab itself.
        /// </summary>
        public const string LayerTab = "MapsUIMapsUIIdentifiersLayerTab";
        public const string LayerTabNameTextBox = "MapsUIMapsUIIdentifiersLayerTabNameTextBox";
        public const string LayerTabOpacitySlider = "MapsUIMapsUIIdentifiersLayerTabOpacitySlider";

        #endregion LayerTab

        #region ImageTab

        /// <summary>
        /// ImageTab's value is a leading part of all six ImageTab* values that follow, so a
        /// starts-with match on the tab would return its children as well.
        /// </summary>
        public const string ImageTab = "MapsUIMapsUIIdentifiersImageTab";
        public const string ImageTabNameTextBox = "MapsUIMapsUIIdentifiersImageTabNameTextBox";
        public const string ImageTabDepthSlider = "MapsUIMapsUIIdentifiersImageTabDepthSlider";
        public const string ImageTabTimeSlider = "MapsUIMapsUIIdentifiersImageTabTimeSlider";
        public const string ImageTabPixelsTextBlock = "MapsUIMapsUIIdentifiersImageTabPixelsTextBlock";
        public const string ImageTabPixelSizeTextBlock = "MapsUIMapsUIIdentifiersImageTabPixelSizeTextBlock";
        public const string ImageTabPhysicalSizeTextBlock = "MapsUIMapsUIIdentifiersImageTabPhysicalSizeTextBlock";

        #endregion ImageTab

        #region AnnotationTab

        #region BasicTab

        /// <summary>
        /// AnnotationTab's value is a leading part of every AnnotationTab* value in both the basic
        /// and advanced regions. AnnotationBasicControl and AnnotationAdvancedControl do not start
        /// with it.
        /// </summary>
        public const string AnnotationTab = "MapsUIMapsUIIdentifiersAnnotationTab";
        public const string AnnotationBasicControl = "MapsUIMapsUIIdentifiersAnnotationBasicControl";
        public const string AnnotationAdvancedControl = "MapsUIMapsUIIdentifiersAnnotationAdvancedControl";
        public const string AnnotationTabNameTextBox = "MapsUIMapsUIIdentifiersAnnotationTabNameTextBox";
        public const string AnnotationTabNotesTextBox = "MapsUIMapsUIIdentifiersAnnotationTabNotesTextBox";
        public const string AnnotationTabColor = "MapsUIMapsUIIdentifiersAnnotationTabColor";
        public const string AnnotationTabEllipseCheckBox = "MapsUIMapsUIIdentifiersAnnotationTabEllipseCheckBox";
        public const string AnnotationTabSourceSystemLabel = "MapsUIMapsUIIdentifiersAnnotationTabSourceSystemLabel";

        #endregion BasicTab

        #region AdvancedTab

        /// <summary>
        /// Z, Alpha and Beta each pair a ValueLabel with a CheckBox, while stage X and Y have only
        /// value labels. Building a name as "AnnotationTabStage" + axis + "CheckBox" therefore
        /// matches a constant only for Z, Alpha and Beta.
        /// </summary>
        public const string AnnotationTabFocusCheckBox = "MapsUIMapsUIIdentifiersAnnotationTabFocusCheckBox";
        public const string AnnotationTabFocusValueLabel = "MapsUIMapsUIIdentifiersAnnotationTabFocusValueLabel";
        public const string AnnotationTabStageXValueLabel = "MapsUIMapsUIIdentifiersAnnotationTabStageXValueLabel";
        public const string AnnotationTabStageYValueLabel = "MapsUIMapsUIIdentifiersAnnotationTabStageYValueLabel";
        public const string AnnotationTabStageZValueLabel = "MapsUIMapsUIIdentifiersAnnotationTabStageZValueLabel";
        public const string AnnotationTabStageZCheckBox = "MapsUIMapsUIIdentifiersAnnotationTabStageZCheckBox";
        public const string AnnotationTabStageAlphaValueLabel = "MapsUIMapsUIIdentifiersAnnotationTabStageAlphaValueLabel";
        public const string AnnotationTabStageAlphaCheckBox = "MapsUIMapsUIIdentifiersAnnotationTabStageAlphaCheckBox";
        public const string AnnotationTabStageBetaValueLabel = "MapsUIMapsUIIdentifiersAnnotationTabStageBetaValueLabel";
        public const string AnnotationTabStageBetaCheckBox = "MapsUIMapsUIIdentifiersAnnotationTabStageBetaCheckBox";
        /// <summary>
        /// The drive-to button is the last constant in the class. Like most of the others, it is
        /// the MapsUI prefix plus its member name, with no placeholder.
        /// </summary>
        public const string AnnotationTabDriveToButton = "MapsUIMapsUIIdentifiersAnnotationTabDriveToButton";

        #endregion AdvancedTab

        #endregion AnnotationTab
    }
}
