/*
 * Builds the navigation tree for a part or sheathing configuration window and keeps the tab images
 * in step with the settings object. The constructor stores the settings object, subscribes to its
 * change notifications if it raises them, and then calls InitTabs. InitTabs checks the runtime
 * type of the settings and picks one of two builders. Each builder appends TreeViewNodeProvider
 * nodes to the inherited TreeNodes, and each node holds tab providers whose Data points at a
 * sub-object of the same settings. SettingsChangeed then uses reflection to call RefreshTabImages
 * on every tab, both right after the tree is built and on each later property change.
 */
using System.ComponentModel;
using System.Reflection;
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ObvaDor.Repository.Configuration;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using ObvaDor.Revit.WPFStyles.ObservableCollections;
using ObvaDor.SplitExtentions;
using ObvaDor.Utilities.ErrorLogUtils;
using System;
using GLOBAL_SETTINGS = ObvaDor.Revit.FramingExtensions4D.Classes.GLOBAL_SETTINGS;
using GLOBAL_STATE = ObvaDor.Revit.FramingExtensions4D.Classes.GLOBAL_STATE;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// View model for the tree window. T must be a reference type with a parameterless constructor
    /// that implements both XML configuration interfaces, but only a T that is a
    /// PartConfigurationVM or a SheathingConfigurationVM gets any tree nodes.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Backing field for RDOC; nothing else in this class reads or writes it.
        /// </summary>
        private WPF_DOC_HACk _RDOC;
        
        /// <summary>
        /// Plain get/set with no change notification, so a view bound to RDOC will not see later
        /// assignments.
        /// </summary>
        public WPF_DOC_HACk RDOC
        {
            get { return _RDOC; }
            set { _RDOC = value;}
        } 
        
        /// <summary>
        /// Replacing SAS does not move the PropertyChanged subscription or rebuild the tree. The
        /// tabs stay bound to sub-objects of the instance given to the constructor, while
        /// SettingsChangeed passes whatever SAS holds at that moment to RefreshTabImages.
        /// </summary>
        public T SAS
        {
            get { return _sas; }
            set { _sas = value; }
        } private T _sas = new T();

        /// <summary>
        /// The argument overwrites the field initializer's new T(). Calling this with no argument
        /// therefore leaves SAS null, so no handler is attached and InitTabs adds no nodes.
        /// </summary>
        public PartOrSheathingConfigurationTreeWindowVM(T sas = null)
        {
            _sas = sas;
            // The settings are only optionally observable. If T does not implement
            // INotifyPropertyChanged, tab images are refreshed once in InitTabs and never again.
            var noteChangedInpc = _sas as INotifyPropertyChanged;
            if (noteChangedInpc != null)
            {
                noteChangedInpc.PropertyChanged += SettingsChangeed;
            }

            // Runs after the subscription, so a property change raised while nodes are being built
            // reaches SettingsChangeed over a partly filled TreeNodes.
            InitTabs();
        }

        /// <summary>
        /// Folder for the tree node icons in the part variant, read again on every access so it
        /// reflects the current global state. For example, a floor host with the steel tool gives
        /// the NonSheathingParts ImagesFloorMetal folder. Any host type other than Wall takes the
        /// floor branch.
        /// </summary>
        private string TreeImagesBasePathPartConf
        {
            get
            {
                // Wall hosts choose between the ImagesM and Images folders. The value ends in a
                // backslash, so callers append a bare file name.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == GLOBAL_STATE.WallOrFloor.Wall)
                {
                    return GLOBAL_STATE.IsSteelTool()
                        ? @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM\Tree\"
                        : @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tree\";
                }
                // Every non-wall host lands here and chooses between the metal and wood floor
                // folders.
                return GLOBAL_STATE.IsSteelTool()
                    ? @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal\Tree\"
                    : @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood\Tree\";
            }
        }

        /// <summary>
        /// Same four-way choice as TreeImagesBasePathPartConf, but under Resources directly rather
        /// than NonSheathingParts. The sheathing builder uses this one.
        /// </summary>
        private string TreeImagesBasePathSheathingConf
        {
            get
            {
                // Wall with steel tool gives ImagesM, and wall without it gives Images.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == GLOBAL_STATE.WallOrFloor.Wall)
                {
                    return GLOBAL_STATE.IsSteelTool()
                        ? @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM\Tree\"
                        : @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tree\";
                }
                // Non-wall hosts get ImagesFloorMetal or ImagesFloorWood.
                return GLOBAL_STATE.IsSteelTool()
                    ? @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal\Tree\"
                    : @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood\Tree\";
            }
        }

        /// <summary>
        /// Chooses the tree builder from the runtime type of the settings, then performs the first
        /// image refresh.
        /// </summary>
        private void InitTabs()
        {
            // Controls the L, V and T nodes and the start/end tabs of the free-end node. It stays
            // true for walls and is cleared for other hosts unless OPEN_ALL_TREE is set.
            bool isVisibleTreeOrTab = true;
            try
            {
                // For example, a floor host with OPEN_ALL_TREE false hides those nodes, while a
                // floor host with OPEN_ALL_TREE true shows them.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.WallOrFloor.Wall)
                {
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE) isVisibleTreeOrTab = false;
                }
                // The as-cast returns null for any other type, and for a null _sas, in which case
                // this builder is skipped.
                PartConfigurationVM partConf = _sas as PartConfigurationVM;
                if (partConf != null)
                {
                    InitTabsPartConfiguration(partConf, isVisibleTreeOrTab);
                }

                // Checked independently of the part branch. A settings object of neither type
                // produces an empty tree.
                SheathingConfigurationVM sheathingConf = _sas as SheathingConfigurationVM;
                if (sheathingConf != null)
                {
                    InitTabsSheathingConfiguration(sheathingConf, isVisibleTreeOrTab);
                }
                // Called with null sender and args, which the handler ignores. It must run after
                // the builders so that the tabs it walks already exist.
                SettingsChangeed(null, null);
            }
            catch (Exception es)
            {
                // The error is logged and construction continues. Nodes added before the failure
                // stay in TreeNodes, so the window can open with a partial tree.
                ErrorLogger.LogError(es);
            }
           
        }

        /// <summary>
        /// InitTabsPartConfiguration
        /// </summary>
        /// <param name="sas"></param>
        private void InitTabsPartConfiguration(PartConfigurationVM sas, bool isVisibleTreeOrTab)
        {

            // The part variant initializes display attributes on the whole settings object before
            // any tab is bound to it. The sheathing variant does this per sub-object instead.
            sas.InitDisplayAttributes();

                       
            // Tab images for this and every other part tab come from the fixed NonSheathingParts
            // Images folder. Only the node icons follow the wall, floor and steel choice made in
            // TreeImagesBasePathPartConf.
            var sheatingDimTab = new GenericMouseMoveChangeImageTabProviderBase(@"SheathingDimensionsTree_Tab1",
                Ac.Mui.Localization.GetString("globalCaptionPartDimensions"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheatingDimensions\\",
                "SheathingDimensionsTree_Tab1");
            // The tab and its node share the same SheatingDimensionSettings instance, so edits in
            // the tab are edits to the settings.
            sheatingDimTab.Data = sas.SheatingDimensionSettings;

            // Same localization key as the tab caption, so node and tab read alike.
            string tabNameDim = Ac.Mui.Localization.GetString("globalCaptionPartDimensions");
            var tabPannelsDim = new ObservableCollectionEx<ITreeViewTabProvider>();
            
            tabPannelsDim.Add(sheatingDimTab);
            
            
            // The third argument is the node's key string, kept as given.
            var sheatingTreeNod = new TreeViewNodeProvider(tabNameDim, tabPannelsDim, "SheatingDimensions");
            sheatingTreeNod.ImageResourceName = TreeImagesBasePathPartConf + "SheathingDimensionsTree.png";
            sheatingTreeNod.Data = sas.SheatingDimensionSettings;
            // Nodes are appended in build order, so dimensions is the first entry of TreeNodes in
            // the part variant.
            TreeNodes.Add(sheatingTreeNod);
            
            //Sheating
            var sheatingMaintab = new GenericMouseMoveChangeImageTabProviderBase(@"SheathingLayoutTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\",
                "Sheathing_LayoutTree_Tab1");
            // Layout tab and node both bind to SheatingLayoutSettings.
            sheatingMaintab.Data = sas.SheatingLayoutSettings;

         

            // The split tab is the second tab of the layout node and works on a separate
            // SplitSettings sub-object.
            var splitTabProvider =
                new SplitSettingsTabProvider();


            // Guarantees the split tab never binds to a missing SplitS. It writes a default
            // SplitSettings into the caller's settings object, so the change remains after the
            // window closes.
            if (sas.SplitSettings.SplitS == null)
            {
                sas.SplitSettings.SplitS = new SplitSettings();
            }
            splitTabProvider.Data = sas.SplitSettings;

            string tabName = Ac.Mui.Localization.GetString("globalCaptionPartLayout");
            var tabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            // Tab order in the panel follows Add order: the layout tab comes first, then split.
            tabPannels.Add(sheatingMaintab);
            tabPannels.Add(splitTabProvider);

            // Node key "SheathingLayout" is also used by the sheathing variant for its layout
            // node.
            var sheatingTreeNode = new TreeViewNodeProvider(tabName, tabPannels, "SheathingLayout");
            sheatingTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            sheatingTreeNode.Data = sas.SheatingLayoutSettings;
            TreeNodes.Add(sheatingTreeNode);

            //Profile
            var profilemaintab = new GenericMouseMoveChangeImageTabProviderBase(@"DivisionProfileSingleLayerTab",
                FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\",
                "Sheathing_LayoutTree_Tab1");
            // Bound to the same SheatingLayoutSettings as the layout node, so both nodes edit one
            // object.
            profilemaintab.Data = sas.SheatingLayoutSettings;

            string profiletabName = Ac.Mui.Localization.GetString("globalCaptionDivisionProfile");
            var profiletabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            profiletabPannels.Add(profilemaintab);

            var profilesheatingTreeNode = new TreeViewNodeProvider(profiletabName, profiletabPannels, "DivisionProfile");
            // Reuses the layout node icon.
            profilesheatingTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            profilesheatingTreeNode.Data = sas.SheatingLayoutSettings;
            TreeNodes.Add(profilesheatingTreeNode);

            //Sheating Mark
            var marktab = new GenericMouseMoveChangeImageTabProviderBase(@"SheatingMarkTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionSheathingMark"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Mark\\",
                "Sheathing_MarkTree_Tab1");
            // Mark settings feed both this tab and its node.
            marktab.Data = sas.SheatingMarkSettings;

            var tabNameMark = Ac.Mui.Localization.GetString("globalCaptionSheathingMark");
            var tabPannelsMark = new ObservableCollectionEx<ITreeViewTabProvider>();
            tabPannelsMark.Add(marktab);
            var markSheathingTreeNode = new TreeViewNodeProvider(tabNameMark, tabPannelsMark, "SheathingMark");
            // The mark node also shows the layout icon rather than an icon of its own.
            markSheathingTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            markSheathingTreeNode.Data = sas.SheatingMarkSettings;
            TreeNodes.Add(markSheathingTreeNode);
            //Opening
            var opening = new GenericMouseMoveChangeImageTabProviderBase(@"AdditionalOpeningOffsetTabTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionOpening"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Opening\\",
                "Sheathing_OpeningTree_Tab1");
            // Opening offsets are a single object in the part variant, with no inner and outer
            // split.
            opening.Data = sas.AdditionalOpeningOffsets;

            var openingMaintabName = Ac.Mui.Localization.GetString("globalCaptionOpening");
            var openingTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            openingTabPannels.Add(opening);
            var openingTreeNode = new TreeViewNodeProvider(openingMaintabName, openingTabPannels, "Opening");
            openingTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "OpeningTree.png";
            openingTreeNode.Data = sas.AdditionalOpeningOffsets;
            TreeNodes.Add(openingTreeNode);
            
            //L
            var lCorrner = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTabSingleLayer",
                Ac.Mui.Localization.GetString("globalCaptionOuterCorner"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\",
                "LConnectionTree_Tab1");
            // L corner tabs bind to the OuterCorner and InnerCorner halves, while the node binds
            // to the whole LConnectionSettings.
            lCorrner.Data = sas.LConnectionSettings.OuterCorner;

            var lInnerrCorner = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTabSingleLayer",
                Ac.Mui.Localization.GetString("globalCaptionInnerInnerCorner"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\",
                "LConnectionTree_Tab2");
            // Created after the outer tab but added before it, so the panel shows the inner corner
            // first.
            lInnerrCorner.Data = sas.LConnectionSettings.InnerCorner;

            var lNodeName = Ac.Mui.Localization.GetString("globalCaptionLConnection");
            var lTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            lTabPannels.Add(lInnerrCorner);
            lTabPannels.Add(lCorrner);
            var lTreeNode = new TreeViewNodeProvider(lNodeName, lTabPannels, "LOutterCornerInner");
            lTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "LConnectionTree.png";
            lTreeNode.Data = sas.LConnectionSettings;
            // Hidden for non-wall hosts unless OPEN_ALL_TREE is set.
            lTreeNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(lTreeNode);
            
            //V
            var vOutter = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTabSingleLayer",
                Ac.Mui.Localization.GetString("globalCaptionOuterCorner"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\",
                "LConnectionTree_Tab1");
            // The V node mirrors the L node: the same first argument and the same
            // LConnectionTree_Tab1 and Tab2 fourth arguments, with V image folders.
            vOutter.Data = sas.VConnectionSettings.OuterCorner;

            var vInner = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTabSingleLayer",
                Ac.Mui.Localization.GetString("globalCaptionInnerInnerCorner"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\",
                "LConnectionTree_Tab2");
            vInner.Data = sas.VConnectionSettings.InnerCorner;

            var vNodeName = Ac.Mui.Localization.GetString("globalCaptionVConnectionTree");
            var vTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            vTabPannels.Add(vInner);
            vTabPannels.Add(vOutter);
            // Reuses the L node's key string "LOutterCornerInner".
            var vTreeNode = new TreeViewNodeProvider(vNodeName, vTabPannels, "LOutterCornerInner");
            vTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "VConnectionTree.png";
            vTreeNode.Data = sas.VConnectionSettings;
            // Follows the same visibility flag as the L node.
            vTreeNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(vTreeNode);

            //FreeEndStart
            var startEndInner = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTabSingleLayer",
                Ac.Mui.Localization.GetString("globalCaptionStartEndConnection"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\",
                "EndConnectionTree_Tab1");
            // Only the start/end tab is hidden by the flag. The free-end node itself stays
            // visible, so a floor host without OPEN_ALL_TREE still sees the two free-end tabs.
            startEndInner.Data = sas.FreeEndConnectionSettings.StartEndConnectionSheatingSettings;
            startEndInner.IsVisible = isVisibleTreeOrTab;
            
            var freeEndStart = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSingleSettingsTabSingleLayer",
               FramingLocalizationUtils.GetString("globalCaptionFreeEndStart"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\",
                "EndConnectionTree_Tab3");
            // Free-end start and end tabs have no IsVisible assignment here.
            freeEndStart.Data = sas.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings;
            
            //FreeEndEnd
            var freeEndEnd = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSingleSettingsTabSingleLayer",
                Ac.Mui.Localization.GetString("globalCaptionFreeEndEnd"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\",
                "EndConnectionTree_Tab4");
            freeEndEnd.Data = sas.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings;

            var fNodeName = Ac.Mui.Localization.GetString("globalCaptionFreeEndConnection");

            var fTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            // Panel order is start/end, then free-end start, then free-end end.
            fTabPannels.Add(startEndInner);
            fTabPannels.Add(freeEndStart);
            fTabPannels.Add(freeEndEnd);
            var fTreeNode = new TreeViewNodeProvider(fNodeName, fTabPannels, "FConnection");
            fTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "EndConnectionTree.png";
            fTreeNode.Data = sas.FreeEndConnectionSettings;
            TreeNodes.Add(fTreeNode);

            //T
            var tConnection = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTabSingleLayer",
                Ac.Mui.Localization.GetString("globalCaptionTConnection"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\T\\",
                "TConnectionTree_Tab1");
            // A single tab bound to the whole TConnectionSettings, with no inner or outer halves.
            tConnection.Data = sas.TConnectionSettings;

            var tNodeName = Ac.Mui.Localization.GetString("globalCaptionTConnection");
            var tTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            tTabPannels.Add(tConnection);
            var tTreeNode = new TreeViewNodeProvider(tNodeName, tTabPannels, "TConnection");
            tTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "TConnectionTree.png";
            tTreeNode.Data = sas.TConnectionSettings;
            // Hidden together with the L and V nodes.
            tTreeNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(tTreeNode);


            // A dedicated tab type whose caption is set through DisplayName instead of a
            // constructor argument.
            var cncNailing = new CncNailingTab();
            cncNailing.DisplayName = Ac.Mui.Localization.GetString("globalCaptionPartCncNailing");
            cncNailing.Data = sas.CncNailingSettings;

            var cncNodeName = Ac.Mui.Localization.GetString("globalCaptionPartCncNailing");
            var cncTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            cncTabPannels.Add(cncNailing);
            var cncTreeNode = new TreeViewNodeProvider(cncNodeName, cncTabPannels, "SheathingCncNailing");
            cncTreeNode.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            // The node's Data is the layout settings, while the tab edits CncNailingSettings.
            cncTreeNode.Data = sas.SheatingLayoutSettings;
            // Depends only on OPEN_ALL_TREE, so unlike the L, V and T nodes it is hidden for wall
            // hosts as well when the flag is off.
            cncTreeNode.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            TreeNodes.Add(cncTreeNode);
        }

        /// <summary>
        /// InitTabsSheathingConfiguration
        /// </summary>
        /// <param name="sas"></param>
        private void InitTabsSheathingConfiguration(SheathingConfigurationVM sas, bool isVisibleTreeOrTab)
        {

            // Eight sub-objects are initialized one by one before binding. V gets true, while
            // dimensions and L get false, and CncNailingSettings is not initialized here.
            sas.SheatingDimensionSettings.InitDisplayAttributes(false);
            sas.LConnectionSettings.InitDisplayAttributes(false);
            sas.VConnectionSettings.InitDisplayAttributes(true);
            sas.TConnectionSettings.InitDisplayAttributes();
            sas.FreeEndConnectionSettings.InitDisplayAttributes();
            sas.SheatingLayoutSettings.InitDisplayAttributes();
            sas.SheatingMarkSettings.InitDisplayAttributes();
            sas.AdditionalOpeningOffsets.InitDisplayAttributes();

            //Sheating Dimensions

            SheatingDimensionsTabProvider sheatingDimTab = new SheatingDimensionsTabProvider();
            // The sheathing variant uses a dedicated dimensions tab type instead of the generic
            // image-changing provider.
            sheatingDimTab.Data = sas.SheatingDimensionSettings;

            var tabNameDim = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            var tabPannelsDim = new ObservableCollectionEx<ITreeViewTabProvider>();
            tabPannelsDim.Add(sheatingDimTab);
            var sheatingTreeNod = new TreeViewNodeProvider(tabNameDim, tabPannelsDim, "SheatingDimensions");
            // Node icons here use TreeImagesBasePathSheathingConf, which has no NonSheathingParts
            // segment.
            sheatingTreeNod.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingDimensionsTree.png";
            sheatingTreeNod.Data = sas.SheatingDimensionSettings;
            TreeNodes.Add(sheatingTreeNod);



            //Sheating

            var sheatingInner = new SheatingLayoutInnerTabProvider();
            // Inner and outer sheathing get separate tabs bound to the two halves of the layout
            // settings. There is no split tab in this variant.
            sheatingInner.Data = sas.SheatingLayoutSettings.InnerSheathing;

            var sheatingOuter = new SheatingLayoutOuterTabProvider();
            sheatingOuter.Data = sas.SheatingLayoutSettings.OuterSheathing;

           


            string tabName = Ac.Mui.Localization.GetString("globalCaptionSheathingLayout");
            var tabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            // Inner is added before outer, and the later nodes keep that order.
            tabPannels.Add(sheatingInner);
            tabPannels.Add(sheatingOuter);
            var sheatingTreeNode = new TreeViewNodeProvider(tabName, tabPannels, "SheathingLayout");
            sheatingTreeNode.ImageResourceName =  TreeImagesBasePathSheathingConf+"SheathingLayoutTree.png";
            sheatingTreeNode.Data = sas.SheatingLayoutSettings;
            TreeNodes.Add(sheatingTreeNode);

            //Profile

            string profiletabName = Ac.Mui.Localization.GetString("globalCaptionDivisionProfile");
            var profiletabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            // The division profile tabs bind to the same inner and outer halves as the layout tabs
            // above.
            profiletabPannels.Add(new DivisionProfileInnerTabProvider() { Data = sas.SheatingLayoutSettings.InnerSheathing });
            profiletabPannels.Add(new DivisionProfileOuterTabProvider() { Data = sas.SheatingLayoutSettings.OuterSheathing });
            var profilesheatingTreeNode = new TreeViewNodeProvider(profiletabName, profiletabPannels, "DivisionProfile");
            profilesheatingTreeNode.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            // The profile node shares SheatingLayoutSettings with the layout node.
            profilesheatingTreeNode.Data = sas.SheatingLayoutSettings;
            TreeNodes.Add(profilesheatingTreeNode);



            //Sheating Mark

            var sheatingMarkInner = new SheatingMarkInnerTabProvider();
            // Mark settings are split into inner and outer halves, one tab each.
            sheatingMarkInner.Data = sas.SheatingMarkSettings.InnerSheathing;

            var sheatingMarkOuter = new SheatingMarkOuterTabProvider();
            sheatingMarkOuter.Data = sas.SheatingMarkSettings.OuterSheathing;

            var tabNameSheatingMark = Ac.Mui.Localization.GetString("globalCaptionSheathingMark");
            var tabPannelsSheatingMark = new ObservableCollectionEx<ITreeViewTabProvider>();
            tabPannelsSheatingMark.Add(sheatingMarkInner);
            tabPannelsSheatingMark.Add(sheatingMarkOuter);
            var sheatingMarkTreeNode = new TreeViewNodeProvider(tabNameSheatingMark, tabPannelsSheatingMark, "SheathingMark");
            sheatingMarkTreeNode.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            sheatingMarkTreeNode.Data = sas.SheatingMarkSettings;
            TreeNodes.Add(sheatingMarkTreeNode);

            //Opening

            var openingInner = new AdditionalOpeningOffsetInnerTabProvider();
            // Opening offsets are likewise split by sheathing side.
            openingInner.Data = sas.AdditionalOpeningOffsets.InnerSheathing;
      
            var openingOuter = new AdditionalOpeningOffsetOutterTabProvider();
            openingOuter.Data = sas.AdditionalOpeningOffsets.OuterSheathing;
      

            var openingMaintabName = Ac.Mui.Localization.GetString("globalCaptionOpening");
            var openingTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            openingTabPannels.Add(openingInner);
            openingTabPannels.Add(openingOuter);
            var openingTreeNode = new TreeViewNodeProvider(openingMaintabName, openingTabPannels, "Opening");
            openingTreeNode.ImageResourceName = TreeImagesBasePathSheathingConf + "OpeningTree.png";
            openingTreeNode.Data = sas.AdditionalOpeningOffsets;
            TreeNodes.Add(openingTreeNode);

            //L
            var lCornerOuter = new LOutterCornerInnerTabProvider();
            // Four L tabs, one per combination of corner (outer or inner) and sheathing side
            // (inner or outer).
            lCornerOuter.Data = sas.LConnectionSettings.OuterCornerInnerSheatingSettings;

            var lCornerOuterOuter = new LOuterCornerOuterTabProvider();
            lCornerOuterOuter.Data = sas.LConnectionSettings.OuterCornerOuterSheatingSettings;

            var lInnerOuter = new LInnerCornerOuterTabProvider();
            lInnerOuter.Data = sas.LConnectionSettings.InnerCornerOuterSheatingSettings;

            var lInnerInner = new LInnerCornerInnerTabProvider();
            lInnerInner.Data = sas.LConnectionSettings.InnerCornerInnerSheatingSettings;

            var lTConnection = new ConnectionTabProvider();
            // Built here but not added to the L panel. It is the only tab of the T node further
            // down.
            lTConnection.Data = sas.TConnectionSettings.Settings;

            var lNodeName = Ac.Mui.Localization.GetString("globalCaptionLConnection");
            var lTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            // The added order puts both inner-sheathing tabs first, then both outer-sheathing
            // tabs.
            lTabPannels.Add(lCornerOuter);
            lTabPannels.Add(lInnerInner);
            lTabPannels.Add(lCornerOuterOuter);
            lTabPannels.Add(lInnerOuter);
            
            var lTreeNode = new TreeViewNodeProvider(lNodeName, lTabPannels, "LOutterCornerInner");
            lTreeNode.ImageResourceName = TreeImagesBasePathSheathingConf+"LConnectionTree.png";
            lTreeNode.Data = sas.LConnectionSettings;
            // Hidden for non-wall hosts unless OPEN_ALL_TREE is set.
            lTreeNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(lTreeNode);

            //V
            var vOutterInner = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTab",
                Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\",
                "LConnectionTree_Tab1");
            vOutterInner.Data = sas.VConnectionSettings.OuterCornerInnerSheatingSettings;

            var vOutterOuter = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTab",
                Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\",
                "LConnectionTree_Tab3");
            // Its fourth argument is Tab3, while inner-inner is Tab2.
            vOutterOuter.Data = sas.VConnectionSettings.OuterCornerOuterSheatingSettings;

            var vInnerOuter = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTab",
                Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\",
                "LConnectionTree_Tab4");
            vInnerOuter.Data = sas.VConnectionSettings.InnerCornerOuterSheatingSettings;

            var vInnerInner = new GenericMouseMoveChangeImageTabProviderBase(@"PartConnectionSettingsTab",
                Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating"),
                "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\",
                "LConnectionTree_Tab2");
            // Inner corner with inner sheathing carries the Tab2 key.
            vInnerInner.Data = sas.VConnectionSettings.InnerCornerInnerSheatingSettings;

            var vNodeName = Ac.Mui.Localization.GetString("globalCaptionVConnectionTree");
            var vTabPannelsO = new ObservableCollectionEx<ITreeViewTabProvider>();
            // Adding in this order lines the tabs up as Tab1, Tab2, Tab3, Tab4, matching the L
            // node's inner-sheathing-first order.
            vTabPannelsO.Add(vOutterInner);
            vTabPannelsO.Add(vInnerInner);
            vTabPannelsO.Add(vOutterOuter);
            vTabPannelsO.Add(vInnerOuter);
            // Same key string as the L node.
            var vTreeNodeO = new TreeViewNodeProvider(vNodeName, vTabPannelsO, "LOutterCornerInner");
            vTreeNodeO.ImageResourceName = TreeImagesBasePathSheathingConf+"VConnectionTree.png";
            vTreeNodeO.Data = sas.VConnectionSettings;
            // Follows the shared visibility flag.
            vTreeNodeO.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(vTreeNodeO);

            //FreeEndStart
            var freeEndStartIn = new FreeStartEndInner();
            // Start/end tabs for inner and outer sheathing are each hidden by the flag, while the
            // node stays visible.
            freeEndStartIn.Data = sas.FreeEndConnectionSettings.StartEndConnectionInnerSheatingSettings;
            freeEndStartIn.IsVisible = isVisibleTreeOrTab;

            var freeEndStartOut = new FreeStartEndOuter();
            freeEndStartOut.Data = sas.FreeEndConnectionSettings.StartEndConnectionOuterSheatingSettings;
            freeEndStartOut.IsVisible = isVisibleTreeOrTab;

            var freeEndStart = new FreeEndStartTabProvider();
            // Free-end start and end tabs stay visible whatever the flag is.
            freeEndStart.Data = sas.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings;

            //FreeEndEnd
            var freeEndEnd = new FreeEndEndTabProvider();
            freeEndEnd.Data = sas.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings;

            var fNodeName = Ac.Mui.Localization.GetString("globalCaptionFreeEndConnection");

            var fTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            // Panel order: inner start/end, outer start/end, free-end start, free-end end.
            fTabPannels.Add(freeEndStartIn);
            fTabPannels.Add(freeEndStartOut);
            fTabPannels.Add(freeEndStart);
            fTabPannels.Add(freeEndEnd);
            var fTreeNode = new TreeViewNodeProvider(fNodeName, fTabPannels, "FConnection");
            fTreeNode.ImageResourceName = TreeImagesBasePathSheathingConf+"EndConnectionTree.png";
            fTreeNode.Data = sas.FreeEndConnectionSettings;
            TreeNodes.Add(fTreeNode);

            //T

            var tNodeName = Ac.Mui.Localization.GetString("globalCaptionTConnection");
            var tTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            // The T node reuses the ConnectionTabProvider built in the L section, bound to
            // TConnectionSettings.Settings.
            tTabPannels.Add(lTConnection);

            var tTreeNode = new TreeViewNodeProvider(tNodeName, tTabPannels, "TConnection");
            tTreeNode.ImageResourceName = TreeImagesBasePathSheathingConf+"TConnectionTree.png";
            tTreeNode.Data = sas.TConnectionSettings;
            // Hidden together with the L and V nodes.
            tTreeNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(tTreeNode);

            var cncNailing = new CncNailingTab();
            // Unlike the part variant, DisplayName is not set here.
            cncNailing.Data = sas.CncNailingSettings;

            var cncNodeName = Ac.Mui.Localization.GetString("globalCaptionSheathingCncNailing");
            var cncTabPannels = new ObservableCollectionEx<ITreeViewTabProvider>();
            cncTabPannels.Add(cncNailing);
            var cncTreeNode = new TreeViewNodeProvider(cncNodeName, cncTabPannels, "SheathingCncNailing");
            cncTreeNode.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            // The node binds to the layout settings, as in the part variant.
            cncTreeNode.Data = sas.SheatingLayoutSettings;
            // Shown only when OPEN_ALL_TREE is set, for every host type.
            cncTreeNode.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            TreeNodes.Add(cncTreeNode);

        }
        


        /// <summary>
        /// Refreshes tab images by walking every node and every tab, for every property change of
        /// the settings object. Both arguments are ignored, so InitTabs can call it with nulls.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // If TreeNodes is empty, for example when SAS is null or of another type, nothing
                // happens.
                foreach (var n in TreeNodes)
                {
                    foreach (var t in n.TabsProvider)
                    {
                        try
                        {
                            // Looks up a public instance method by name on the tab's runtime type,
                            // so any tab class that declares RefreshTabImages takes part and the
                            // others are skipped. If the name is overloaded, GetMethod throws an
                            // AmbiguousMatchException, which the inner catch swallows.
                            var mi = t.GetType().GetMethod("RefreshTabImages");
                            if (mi != null)
                            {
                                // Gate on the settings type, so a T of any other type never
                                // reaches the refresh methods.
                                if (this.SAS is PartConfigurationVM || this.SAS is SheathingConfigurationVM)
                                {

                                    // Passes the whole settings object as the single argument. A
                                    // method with a different parameter list throws
                                    // TargetParameterCountException, and an exception inside the
                                    // method arrives wrapped in TargetInvocationException. The
                                    // inner catch swallows both, so one failing tab does not stop
                                    // the rest.
                                    mi.Invoke(t, new object[] { this.SAS });
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
    }
}
