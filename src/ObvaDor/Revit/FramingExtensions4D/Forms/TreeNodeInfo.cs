/*
 * Builds the tree of settings pages for a smart assemblies window and keeps each tab's images in
 * step with the current settings. SmartAssembliesTreeWindowVM creates seven tree nodes, each
 * holding an ordered collection of tab providers, and subscribes SettingsChangeed to change
 * notifications on many parts of a SmartAssembliesSettingsVM. On every such notification it walks
 * all nodes and tabs and, by reflection, calls a public
 * RefreshTabImages(SmartAssembliesSettingsVM) method wherever a tab type declares one. Each
 * provider with that method builds an image file name by appending short option codes to a base
 * name. Exceptions thrown during a refresh are caught and ignored, so the previous image path
 * stays in place.
 */
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ObvaDor.Revit.WPFStyles.ObservableCollections;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain holder for a node's display name, tree image, preview image, visibility and tag; the
    /// constructor sets all four strings and IsVisible starts as true.
    /// </summary>
    public class TreeNodeInfoVM
    {
        bool _isVisible = true;
        string _displayName;
        string _resourceImage;
        string _previewResourceImage;
        public string PreviewResourceImage { get => _previewResourceImage; set => _previewResourceImage = value; }
        public bool IsVisible { get => _isVisible; set => _isVisible = value; }
        public string DisplayName { get => _displayName; set => _displayName = value; }
        public string ResourceImage { get => _resourceImage; set => _resourceImage = value; }
        public string TAG = "";
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }
    /// <summary>
    /// View model of the tree window: it owns the settings object, fills the inherited TreeNodes
    /// collection and refreshes tab images whenever a watched setting changes.
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        private WPF_DOC_HACk _RDOC;
        public WPF_DOC_HACk RDOC { get => _RDOC; set => _RDOC = value; }
        SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        public SmartAssembliesSettingsVM SAS { get => _sas; set => _sas = value; }
        /// <summary>
        /// The event aggregator, which may be null by default, is stored on the settings object
        /// before any handler is attached. Subscriptions are made before InitTreeNodes runs, and
        /// InitTreeNodes ends with its own refresh, so the first images never wait for a user
        /// change.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas,Prism.Events.IEventAggregator eventAggregator=null)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;

            // Only this subscription is guarded: if reaching the priorities collection throws, the
            // handler is simply not attached and the remaining subscriptions still run. A null in
            // any of the later unguarded chains would throw out of the constructor.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch 
            {

            }
            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;
            _sas.VisibilitySteelDetails.PropertyChanged += SettingsChangeed;
            _sas.VisibilityConcreteDetails.PropertyChanged += SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged +=SettingsChangeed;
            _sas.HostedSteelSplitOnEquality.PropertyChanged += SettingsChangeed;
            _sas.HostedConcreteSplitOnEquality.PropertyChanged += SettingsChangeed;
            _sas.RebarsSplitOnEquality.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.ParallelToViewPlane.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.PerpendicularToViewPlane.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.ParallelBarSetsInView.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.SingleBarInView.PropertyChanged += SettingsChangeed;
            _sas.RebarSettings.CommonDimensioningInView.PropertyChanged += SettingsChangeed;
            // Subscribes each priority item present at this moment; an item added to the list
            // afterwards gets no handler from this code.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;

            
            InitTreeNodes();

        }
        /// <summary>
        /// Creates the nodes in this order: Main Element Geometry, Hosted Metal Details, Hosted
        /// Concrete Details, Smart Dimensions, Rebar Bars, Dimensioning Priority &amp; Notes and
        /// Note Positioning. Each TreeViewNodeProvider receives a display name, its tab collection
        /// and a tag string, and its icon comes from a pack URI into this assembly's resources.
        /// </summary>
        void InitTreeNodes()
        {
            var Main_CommonDimensioningInViewTabProvider = new CommonDimensioningInViewTabProvider();
            var Main_DimensioningRulesTabProvider = new DimensioningRulesTabProvider();
            var Main_NonStandartCutsTabProvider = new NonStandartCutsTabProvider();
            var Main_StandartCutsTabProvider = new StandartCutsTabProvider();
            var Main_OpeningsTabProvider = new OpeningsTabProvider();
            var Main_SlitOnEqualityTabProvider = new MeSlitOnEqualityTabProvider();

            // The order of providers in each collection is the order in which that node's tabs are
            // listed.
            var tabProvidersMain = new ObservableCollectionEx<ITreeViewTabProvider>
            {
               Main_CommonDimensioningInViewTabProvider,
             Main_DimensioningRulesTabProvider,
             Main_NonStandartCutsTabProvider,
             Main_StandartCutsTabProvider,
             Main_OpeningsTabProvider,
             Main_SlitOnEqualityTabProvider,

            };
            TreeViewNodeProvider mainElementNode = new TreeViewNodeProvider
                                                    ("Main Element Geometry",
                                                    tabProvidersMain,"MainElementGeometry")
            {
                ImageResourceName = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\MainGeometry.png"
            };

            var H_CommonDimensioningInViewTabProvider = new HdCommonDimensioningInViewTabProvider();
            var H_DimensioningRulesTabProvider = new HdDimensioningRulesTabProvider();
            var H_SlitOnEqualityTabProvider = new HdSlitOnEqualityTabProvider();

            var tabProvidersH = new ObservableCollectionEx<ITreeViewTabProvider>
            {
             H_CommonDimensioningInViewTabProvider,
             H_DimensioningRulesTabProvider,
             H_SlitOnEqualityTabProvider,
            };

            TreeViewNodeProvider hostedNestedDetails = new TreeViewNodeProvider
                                                    ("Hosted Metal Details",
                                                    tabProvidersH, "HostedNestedDetails")
            {
                ImageResourceName = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\HostedDetails.png"
            };

            var HH_CommonDimensioningInViewTabProvider = new HmCommonDimensioningInViewTabProvider();
            var HH_DimensioningRulesTabProvider = new HmDimensioningRulesTabProvider();
            var HH_SlitOnEqualityTabProvider = new HmSlitOnEqualityTabProvider();

            var tabProvidersHH = new ObservableCollectionEx<ITreeViewTabProvider>
            {
             HH_CommonDimensioningInViewTabProvider,
             HH_DimensioningRulesTabProvider,
             HH_SlitOnEqualityTabProvider,
            };

            TreeViewNodeProvider hostedNestedMasses = new TreeViewNodeProvider
                                                    ("Hosted Concrete Details",
                                                    tabProvidersHH, "HostedNestedMasses")
            {
                ImageResourceName = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\HostedMasses.png"
            };

            var SmartDimensioningTabProvider = new SmartDimensioningTabProvider();
             

            var SmartDimensioningTabProviderCollection = new ObservableCollectionEx<ITreeViewTabProvider>
            {
             SmartDimensioningTabProvider,
            };

            TreeViewNodeProvider SmartDimensions = new TreeViewNodeProvider
                                                    ("Smart Dimensions",
                                                    SmartDimensioningTabProviderCollection, "SmartDimensions")
            {
                ImageResourceName = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\SmartDimensions.png"
            };

            // Nodes are appended one by one, so the order of these Add calls is the order they
            // appear in the tree.
            TreeNodes.Add( mainElementNode);
            TreeNodes.Add(hostedNestedDetails);
            TreeNodes.Add(hostedNestedMasses);
            TreeNodes.Add(SmartDimensions);
            

            var Rebar_ParallelAndPerpendicularTabProvider=new RebarParallelAndPerpendicularTabProvider();
            var Rebar_RebarDimRulesTabProvider = new RebarDimRulesTabProvider();
            var Rebar_RebarSplitOnEqualityTabProvider = new RebarSplitOnEqualityTabProvider();
            
            var Rebar_ParallelBarSetsInViewTabProvider = new RebarParallelBarSetsInViewTabProvider();
            var Rebar_SingleBarInViewTabProvider = new RebarSingleBarInViewTabProvider();

            // The split-on-equality tab is placed last here, although its provider is created
            // third.
            var Rebar_tabProviders=new ObservableCollectionEx<ITreeViewTabProvider>
            {
                Rebar_ParallelAndPerpendicularTabProvider,
                Rebar_RebarDimRulesTabProvider,
                Rebar_ParallelBarSetsInViewTabProvider,
                Rebar_SingleBarInViewTabProvider,
                Rebar_RebarSplitOnEqualityTabProvider

            };

            TreeViewNodeProvider Rebar = new TreeViewNodeProvider
                                                    ("Rebar Bars",
                                                    Rebar_tabProviders, "Rebar")
            {
                ImageResourceName = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\Rebars.png"
            };
            TreeNodes.Add(Rebar);


            DimensionPriorityTabProvider DimensionPriorityTabProvider = new DimensionPriorityTabProvider();
            var DimensionPriorityTabProvider_tabProviders = new ObservableCollectionEx<ITreeViewTabProvider>
            {
                DimensionPriorityTabProvider,
            };

            TreeViewNodeProvider DimensionPriority = new TreeViewNodeProvider
                                                    ("Dimensioning Priority & Notes",
                                                    DimensionPriorityTabProvider_tabProviders, "DimPriority")
            {
                ImageResourceName = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\DimensioningPriority.png"
            };
            TreeNodes.Add(DimensionPriority);


            NotePositioningTabProvider NotePositioningTabProvider = new NotePositioningTabProvider();
            var NotePositioningTabProvider_tabProviders = new ObservableCollectionEx<ITreeViewTabProvider>
            {
                NotePositioningTabProvider,
            };

            TreeViewNodeProvider NotePositioning = new TreeViewNodeProvider
                                                    ("Note Positioning",
                                                    NotePositioningTabProvider_tabProviders, "DimPriority")
            {
                ImageResourceName = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\NotePositioning.png"
            };
            TreeNodes.Add(NotePositioning);
            // Visibility is set after the nodes are added: when HideOldUiOptions is true the
            // hosted metal, hosted concrete and rebar nodes are hidden. The other four nodes keep
            // their default visibility.
            hostedNestedDetails.IsVisible = !_sas.HideOldUiOptions;
            hostedNestedMasses.IsVisible = !_sas.HideOldUiOptions;
            Rebar.IsVisible = !_sas.HideOldUiOptions;
            // Initial refresh. SettingsChangeed never reads its sender or event arguments, so
            // passing null for both is harmless and every tab gets images that match the starting
            // settings.
            SettingsChangeed(null, null);



        }

        /// <summary>
        /// Shared handler for every watched PropertyChanged and ItemPropertyChanged event; it does
        /// not look at which property changed and always refreshes every tab of every node.
        /// GetMethod finds RefreshTabImages only if it is public, and the null-conditional Invoke
        /// skips tab types without it. An exception thrown inside a refresh arrives as a
        /// TargetInvocationException, and an overloaded name makes GetMethod throw
        /// AmbiguousMatchException. The inner catch absorbs both per tab, so one failing tab does
        /// not stop the others. The outer catch covers errors from enumerating the collections
        /// themselves.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var tc in TreeNodes)
                    foreach (var tctp in tc.TabsProvider)
                    {
                        try
                        {
                            // The argument is the current SAS property value, passed as the single
                            // parameter RefreshTabImages expects.
                            tctp.GetType().GetMethod("RefreshTabImages")?.Invoke(tctp, new object[] { SAS });

                        }
                        catch
                        {

                        }
                    }
            }
            catch
            {

            }
           
            
             
        }

    }
    /// <summary>
    /// Tab whose inner image is fixed and whose side image changes with the selected dimensioning
    /// priority.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
       public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensionPrioritySide.png";
            TabInnerImage = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\DimensioningPriority.png";
         }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                
                // Base name used when no priority is selected or the selected type adds no code.
                string outterImageCode = "DimensionPrioritySide";
                try
                {
                    
                    // Takes the first priority with IsSelected set; if several are selected, only
                    // the first in list order affects the image.
                    var prio = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);

                    if (prio != null)
                    {
                        // Maps the item type to a two-letter suffix. For example, a selected
                        // HostedMasses item gives "DimensionPrioritySideWS". HostedElements and
                        // HostedSteelElements both add "HE", so they share one image. Unknown and
                        // any unlisted value leave the base name.
                        switch (prio.Item)
                        {
                            case Priority.DimensionableItemType.Unknown:
                                break;
                            case Priority.DimensionableItemType.HostedElements:
                                outterImageCode += "HE";
                                break;
                            case Priority.DimensionableItemType.Openings:
                                outterImageCode += "OO";
                                break;
                            case Priority.DimensionableItemType.ClosedLoopHoles:
                                outterImageCode += "HH";
                                break;
                            case Priority.DimensionableItemType.TotalDimenison:
                                outterImageCode += "TD";
                                break;
                            case Priority.DimensionableItemType.CutOpeningByDepth:
                                outterImageCode += "SC";
                                break;
                            case Priority.DimensionableItemType.CutOpeningNonStandart:
                                outterImageCode += "NC";
                                break;
                            case Priority.DimensionableItemType.HostedMasses:
                                outterImageCode += "WS";
                                break;
                            case Priority.DimensionableItemType.HostedSteelElements:
                                outterImageCode += "HE";
                                break;
                            case Priority.DimensionableItemType.CutHole:
                                outterImageCode += "PC";
                                break;
                            case Priority.DimensionableItemType.Rebar:
                                outterImageCode += "RB";
                                break;
                            default:
                                break;
                        }


                    }
                }
                catch 
                {


                }
                // Runs even when the lookup above threw, so the side image falls back to the base
                // name rather than keeping a stale code.
                TabOutterImage = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\{outterImageCode}.png";

            }catch { }

        }
    }


    /// <summary>
    /// Tab whose side image is fixed and whose inner image encodes the note underline and corner
    /// options.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\NotePositioningSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Codes are appended in the fixed order T, B, L, R, then C. With underlines on,
                // top and left set and corner joining on, the result is "NotePositioningTLC.png".
                // The four side flags are read only when PutNoteUnderlines is true, while "C"
                // depends only on JoinDimensionCorners.
                string innerImageCode = "NotePositioning";
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    { innerImageCode += "T"; }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    { innerImageCode += "B"; }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    { innerImageCode += "L"; }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    { innerImageCode += "R"; }
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                { innerImageCode += "C"; }
                
                innerImageCode += ".png";
                // The inner image is a relative path, unlike the pack URIs used for side images.
                TabInnerImage = $@"..\Resources\Images\SM\Tabs\{innerImageCode}";
            }
            catch { }

        }
    }
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";
    }



    /// <summary>
    /// Tab whose inner image is built from which main-element faces are enabled. No inner image is
    /// set in the constructor, so it first appears on the refresh at the end of InitTreeNodes.
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\CommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Letters are appended in the order F, S, B. All three faces enabled gives
                // "CommonDimensioningFSB.png"; none enabled gives the base
                // "CommonDimensioning.png".
                string innerImageCode = "CommonDimensioning";
                if (settings.MainElementPriorities.Front()) { innerImageCode += "F"; }
                if (settings.MainElementPriorities.Side()) { innerImageCode += "S"; }
                if (settings.MainElementPriorities.Back()) { innerImageCode += "B"; }
                innerImageCode += ".png";
                TabInnerImage = $@"..\Resources\Images\SM\Tabs\{innerImageCode}";
            }
            catch { }
        }
    }
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensioningRulesSide.png";
        }
        /// <summary>
        /// PositioningRule holds one value, so at most one of the two checks adds a suffix: asv
        /// adds "TL", NoRule adds "NS", and any other rule leaves "DimensioningRules.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string innerImageCode = "DimensioningRules";
                if (settings.PositioningRule == DimensionPositioningRules.asv) { innerImageCode += "TL"; }
                if (settings.PositioningRule == DimensionPositioningRules.NoRule) { innerImageCode += "NS"; }

                innerImageCode += ".png";
                TabInnerImage = $@"..\Resources\Images\SM\Tabs\{innerImageCode}";
            }
            catch { }
        }
    }

    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
       public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\NonStandartCutsSide.png";
        }
        /// <summary>
        /// Combines the positioning rule code with a join flag. For example, asv with
        /// JoinNonStandartCuts set gives "NonStandartCutsTLJ.png"; any other rule with joining off
        /// gives the base "NonStandartCuts.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string innerImageCode = "NonStandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.asv) { innerImageCode += "TL"; }
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule) { innerImageCode += "NS"; }
                if (settings.JoinNonStandartCuts) { innerImageCode += "J"; }
                innerImageCode += ".png";
                TabInnerImage = $@"..\Resources\Images\SM\Tabs\{innerImageCode}";
            }
            catch { }
        }
    }

}
