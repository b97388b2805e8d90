/*
 * Builds the captions, tree icons, preview-image keys and visibility flags for the nodes of a
 * framing settings tree, and pushes them into the live tree. The parameterless constructor gives
 * wall defaults. The static Get*Info factories then stack their changes: log first, then siding,
 * then vertical siding or batten, and each later step overwrites what the earlier one set. SetTo
 * copies the chosen node set onto tree tabs matched by their TAG string, and SetTabNames renames
 * the rule parameters inside those tabs. GetPreviewImage maps a tab tag and stud type to a preview
 * key prefixed from Ct and Ft, so both must be set before it is called.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ObvaDor.Revit.WPFStyles.ObservableCollections;
using System;
using System.Linq;
using System.Text;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ObvaDor.Revit.FramingExtensions4D.Forms.RP;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using Autodesk.Revit.DB.Structure;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using DefaultConfig = ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
namespace ObvaDor.Revit.FramingExtensions4D.Forms
{
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, so an instance made only with the parameterless constructor
        /// reports a floor host until Ft is assigned. GetPreviewImage reads it only when Ct is
        /// Wood.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Holds the enum's default value until a factory assigns it. GetPreviewImage picks its key
        /// prefix from this value alone, except for Wood, where Ft also counts.
        /// </summary>
        private DefaultConfig.Config.ConfigurationType ct;

        /// <summary>
        /// Each node gets a localized caption, a WPF pack URI for its tree icon and two more
        /// strings. The constructors and factories later change the icon, caption, preview key and
        /// visibility of these same objects in place, rather than building new ones.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
               ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "CommonSettings", "WallFrame");
        
        /// <summary>
        /// This literal caption never reaches the tree as is: the parameterless constructor
        /// replaces it with the host string plus the framing caption, or with the roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM(
             "Wall Framing",
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "WallFraming", "OpeningFrame");
        /// <summary>
        /// Its preview key is the one GetPreviewImage returns for window and opening tags when the
        /// stud type has no dedicated key.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
             ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming", "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png");
        /// <summary>
        /// GetPreviewImage returns this node's preview key for door tags whose stud type has no
        /// door-specific key, such as bottom cripple or bottom trimmer studs.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
             ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");
        /// <summary>
        /// GetPreviewImage returns this node's preview key only when its own switch throws.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
            ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");
        /// <summary>
        /// The parameterless constructor overwrites this literal caption with the localized
        /// L-connection caption.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(
            "L Connection",
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", "OpeningFrame");
        /// <summary>
        /// The parameterless constructor overwrites this literal caption with the localized
        /// T-connection caption.
        /// </summary>
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(
            "T Connection",
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", "OpeningFrame");
        /// <summary>
        /// The constructor replaces this caption with the one read from a different key,
        /// "globalCaptionFConnection", so that key decides what the tree shows.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(
            ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            "FConnection", "OpeningFrame");
        /// <summary>
        /// The constructor reads the same localization key again and assigns it, so the caption
        /// stays the same.
        /// </summary>
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
            ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
            "VConnection", "OpeningFrame");
        /// <summary>
        /// In the siding and batten factories its visibility follows IsConcreteVisible. The floor
        /// factory shows it, and the log factory hides it.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
             ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
            "Ridge", "OpeningFrame");
        /// <summary>
        /// SetTo fills tree tabs tagged "Nogging" and tabs tagged "Bridging" from this one node.
        /// Steel material and non-wall hosts replace its icon in the constructor.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(
            ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Nogging");
        /// <summary>
        /// SetTo fills tabs tagged "Nogging2" and "Bridging2" from this node. The parameterized
        /// constructor sets its preview key to "Bridging" for every material and host.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
             ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Bridging");
        /// <summary>
        /// The siding, vertical siding and batten factories reuse this node for vertical or
        /// longitudinal siding and flooring, each giving it its own caption and icon.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM
            (ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging",
            "SecondaryNoggingNotAlternating");

        /// <summary>
        /// Hidden by the log and nailer factories; GetSidingInfo shows it again, and the vertical
        /// siding and batten factories inherit that.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
             ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
            "Nogging", "HorizontalServiceHoles");
        /// <summary>
        /// SetTabNames skips the tab carrying the "HorAdditionalElements" tag, so rule parameters
        /// inside it keep their names.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
               ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", "")
                ,
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
            "Nogging", "AddHorElement");
        /// <summary>
        /// SetTo matches this node to tabs tagged "VerHoleElements", not to the property name.
        /// SetTabNames also skips that tag.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
                ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging", "AddVerHoles");
        /// <summary>
        /// Starts with the vertical holes icon. GetFloorInfo gives it the floor
        /// details-on-horizontal icon and a floor caption.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
              ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging", "AddDetailsonHorizontal");
        /// <summary>
        /// SetTabNames leaves the rule parameters inside the "DetailsOnHorElements" tab unnamed by
        /// GetTabName.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
              ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");
        /// <summary>
        /// The log and nailer factories hide this node, and GetSidingInfo shows it.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
                ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
            "Nogging", "AddVerElement");
        /// <summary>
        /// Its visibility follows IsBraceVisible in the siding-based factories. The log and nailer
        /// factories hide it outright.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(
            ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionBracing",""),
            "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
            "Brace", "Bracing");
        /// <summary>
        /// Read by GetPreviewImage only for the Wood configuration, where any value other than
        /// WallFrame selects the "Floor" prefix.
        /// </summary>
        public FrameHostType Ft { get { return _ft; } set { _ft = value; } }
        /// <summary>
        /// Decides the prefix GetPreviewImage puts on preview keys, and is passed to
        /// StudTypeUtilities when SetTabNames builds captions.
        /// </summary>
        public DefaultConfig.Config.ConfigurationType Ct
        {
            get
            {
                return ct;
            }

            set
            {
                ct = value;
            }
        }
        /// <summary>
        /// The setter swaps the whole node object. SetTo(TreeNodesInfoVM) uses these setters so
        /// that two instances end up sharing the same nodes.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get
            {
                return _commonSettings;
            }

            set
            {
                _commonSettings = value;
            }
        }
        public TreeNodeInfoVM WallFraming
        {
            get
            {
                return _wallFraming;
            }

            set
            {
                _wallFraming = value;
            }
        }
        public TreeNodeInfoVM WindowFraming
        {
            get
            {
                return _windowFraming;
            }

            set
            {
                _windowFraming = value;
            }
        }
        public TreeNodeInfoVM DoorFraming
        {
            get
            {
                return _doorFraming;
            }

            set
            {
                _doorFraming = value;
            }
        }
        public TreeNodeInfoVM OpeningFraming
        {
            get
            {
                return _openingFraming;
            }

            set
            {
                _openingFraming = value;
            }
        }
        public TreeNodeInfoVM LConnection
        {
            get
            {
                return _lConnection;
            }

            set
            {
                _lConnection = value;
            }
        }
        public TreeNodeInfoVM TConnection
        {
            get
            {
                return _tConnection;
            }

            set
            {
                _tConnection = value;
            }
        }
        public TreeNodeInfoVM FConnection
        {
            get
            {
                return _fConnection;
            }

            set
            {
                _fConnection = value;
            }
        }
        public TreeNodeInfoVM VConnection
        {
            get
            {
                return _vConnection;
            }

            set
            {
                _vConnection = value;
            }
        }
        public TreeNodeInfoVM Ridge
        {
            get
            {
                return _ridge;
            }

            set
            {
                _ridge = value;
            }
        }
        /// <summary>
        /// Serves both the "Nogging" and "Bridging" tree tags, so a change here shows on whichever
        /// of the two the tree carries.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get
            {
                return _nogging;
            }

            set
            {
                _nogging = value;
            }
        }
        /// <summary>
        /// Serves both the "Nogging2" and "Bridging2" tree tags in SetTo.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get
            {
                return _nogging2;
            }

            set
            {
                _nogging2 = value;
            }
        }
        public TreeNodeInfoVM VerticalNogging
        {
            get
            {
                return _verticalNogging;
            }

            set
            {
                _verticalNogging = value;
            }
        }
        public TreeNodeInfoVM CutOpenings
        {
            get
            {
                return _cutOpenings;
            }

            set
            {
                _cutOpenings = value;
            }
        }
        public TreeNodeInfoVM HorAdditionalElements
        {
            get
            {
                return _horAdditionalElements;
            }

            set
            {
                _horAdditionalElements = value;
            }
        }
        /// <summary>
        /// The property name differs from the tree tag it serves, which is "VerHoleElements".
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get
            {
                return _vertHolesElements;
            }

            set
            {
                _vertHolesElements = value;
            }
        }
        public TreeNodeInfoVM DetailsOnStud
        {
            get
            {
                return _detailsOnStud;
            }

            set
            {
                _detailsOnStud = value;
            }
        }
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get
            {
                return _detailsOnHorElements;
            }

            set
            {
                _detailsOnHorElements = value;
            }
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get
            {
                return _verAdditionalElements;
            }

            set
            {
                _verAdditionalElements = value;
            }
        }

        public TreeNodeInfoVM Brace
        {
            get
            {
                return _brace;
            }

            set
            {
                _brace = value;
            }
        }

        public TreeNodesInfoVM()
        {
            // Joins GetFrameHostString() and the framing caption with one space. The roof check
            // below replaces the whole caption, so a roof host does not show the host string.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // These keys, not the ones in the field initializers, decide the connection captions.
            // For the free-end node the key differs from the initializer's key.
            LConnection.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFConnection", "");

    }
        /// <summary>
        /// Runs the parameterless constructor first, then overlays floor and steel changes. For any
        /// ft other than WallFrame, a floor-styled instance from GetFloorInfo is copied in whole,
        /// including its Ft of FloorFrame and Ct of Wood, so the ft just stored is replaced. This
        /// does not recurse, because GetFloorInfo uses the parameterless constructor.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            this.Ft = ft;
            if (ft != FrameHostType.WallFrame)
            {
                GetFloorInfo().SetTo(this);
            }

            // For steel, both nogging nodes get the bridging icon, and Nogging's preview key
            // becomes "Bridging". Both TAG values are set to "Nogging".
            if (mt== StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG ="Nogging";
                
            }
            // Runs for every material and host after the floor copy, so it also replaces the
            // "Floor"-prefixed key that GetFloorInfo gave Nogging2.
            _nogging2.PreviewResourceImage = "Bridging";

            // Comes after the steel branch, so on a non-wall host the floor nogging icons replace
            // the steel bridging icons. Nogging's steel preview key stays.
            if (ft != FrameHostType.WallFrame)
            {
                _nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
                
            }
        }

        /// <summary>
        /// Returns a fresh instance styled for floors: FloorFrame host, Wood configuration, floor
        /// icons and floor captions. With these values GetPreviewImage uses the "Floor" prefix.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM res = new TreeNodesInfoVM();

            res.Ft = FrameHostType.FloorFrame;
            res.Ct = DefaultConfig.Config.ConfigurationType.Wood;
            // Every icon points into the FloorFrame image folder. DetailsOnStud and
            // DetailsOnHorElements share one image there.
            res.CommonSettings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // Set to a fixed key. CommonSettings is not in the prefix list below, so this key is
            // not prefixed again.
            res.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            res.VerAdditionalElements.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            res.DetailsOnStud.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            res.DetailsOnHorElements.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            res.CutOpenings.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            res.VertHolesElements.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // The floor tree shows window framing and ridge, and hides door framing and the L, T
            // and V connections. Every other node keeps the visibility it was constructed with.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = ObvaDor.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Each listed preview key K becomes "Floor" + K. CommonSettings, CutOpenings, both
            // additional-element nodes, VertHolesElements and both details nodes are not listed
            // and keep their keys.
            string pref = "Floor";
            res.WallFraming.PreviewResourceImage = pref + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = pref + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = pref + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = pref + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = pref + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = pref + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = pref + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = pref + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = pref + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = pref + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = pref + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = pref + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = pref + res.Brace.PreviewResourceImage;
            return res;
        }

        /// <summary>
        /// Starts from a WallFrame instance with the default Wood material, so the steel branch
        /// never runs. The result's Ft is WallFrame for every argument. Ct is set to WoodLog, which
        /// gives GetPreviewImage the "Log" prefix.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            TreeNodesInfoVM res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            res.Ct = DefaultConfig.Config.ConfigurationType.WoodLog;
            
            // Icons come from the Log image folder. Most preview keys become "LogOpeningFrame",
            // while CommonSettings gets "LogWallFrame".
            res.CommonSettings.ResourceImage =  "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "LogWallFrame";
            res.WallFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            res.DoorFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            res.LConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // These replace the "Bridging" preview key the constructor gave Nogging2, and the
            // initial keys of the other two nogging nodes.
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A literal caption, not read through FramingLocalizationUtils.
            res.Nogging.DisplayName = "Wood Log";
            res.Brace.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // The log tree hides brace, ridge, cut openings, the details nodes, vertical holes and
            // vertical additional elements. It shows all four connection nodes and horizontal
            // additional elements.
            res.Brace.IsVisible = false;
            res.Ridge.IsVisible = false;
            res.LConnection.IsVisible = true;
            res.TConnection.IsVisible = true;
            res.VConnection.IsVisible = true;
            res.FConnection.IsVisible = true;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.DetailsOnStud.IsVisible = false;
            res.VerAdditionalElements.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            // Replaces the "LogOpeningFrame" key set for door framing just above. Door framing
            // ends with the bottom-plate-cut key.
            res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            res.LConnection.PreviewResourceImage = "LogOpeningFrame";
            res.TConnection.PreviewResourceImage = "LogOpeningFrame";
            res.FConnection.PreviewResourceImage = "LogOpeningFrame";
            res.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log-folder icon set for Nogging2 above. Nogging2 ends with the generic
            // tree nogging icon.
            res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return res;
        }

        /// <summary>
        /// Stores cf as given. GetPreviewImage adds a prefix only for VerticalSiding, WoodLog,
        /// Siding, Batting and non-wall Wood, so any other cf yields unprefixed keys. Ft is
        /// WallFrame whatever ft is passed.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, DefaultConfig.Config.ConfigurationType cf)
        {
            TreeNodesInfoVM res = new TreeNodesInfoVM(FrameHostType.WallFrame);
            res.Ct = cf;
            // All icons come from the Nail image folder. Preview keys other than CommonSettings
            // keep the ones from the wall constructor.
            res.CommonSettings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            res.WallFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            // Nogging depends on the concrete check, and Nogging2 is always shown. TConnection is
            // assigned twice; the later true is the value it keeps.
            res.Brace.IsVisible = false;
            res.Nogging.IsVisible = TreeNodesInfoVM.IsHorizontalNoggingVisible(res.Ct);
            res.Nogging2.IsVisible = true;
            res.TConnection.IsVisible = false;
            res.DetailsOnStud.IsVisible = false;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            res.TConnection.IsVisible = true;
            return res;
        }
        /// <summary>
        /// Builds on GetSidingInfo, which itself builds on GetLogInfo, so everything not set here
        /// comes from those two. Ct becomes VerticalSiding, giving GetPreviewImage the
        /// "VerticalSiding" prefix.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM res = GetSidingInfo(ft);
            res.Ct = DefaultConfig.Config.ConfigurationType.VerticalSiding;
            // Opening and connection nodes get the vertical siding opening key. VConnection is not
            // listed and keeps the key the siding step left.
            res.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            res.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Nogging2 gets the generic tree icon, and both nogging nodes take the log opening
            // preview key.
            res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is assigned twice in a row, and the second value is the one
            // kept. CommonSettings then gets that same image.
            res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            res.CommonSettings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return res;
        }
        /// <summary>
        /// Builds on GetLogInfo, so all log styling is the base. Ct becomes Siding, for which
        /// GetPreviewImage still uses the "Log" prefix. Ft stays WallFrame from GetLogInfo; only
        /// the branch below reacts to ft.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM res = GetLogInfo(ft);
            res.Ct = DefaultConfig.Config.ConfigurationType.Siding;
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Passes "Horizontal Siding" as the second argument to GetString, where the other
            // calls in this class pass an empty string.
            res.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // For a non-wall host, icons come from the Floor_Flooring folder and most preview keys
            // become "LogOpeningFrame". Both nogging nodes use the Floor_Flooring Common_Settings
            // image.
            if (ft != FrameHostType.WallFrame)
            {
                res.CommonSettings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                res.WallFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Window_Framing.png";
                res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                res.DoorFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Door_Framing.png";
                res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                res.OpeningFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Opening_Framing.png";
                res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                res.LConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\L_Connections.png";
                res.TConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\T_Connections.png";
                res.FConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Free_End_Connection.png";
                res.VConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\V_Connections.png";
                res.Ridge.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Ridge.png";
                res.Nogging.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Common_Settings.png";
                res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\FLFlooring.png";
                // A literal caption, not localized, for the second nogging node on floors.
                res.Nogging2.DisplayName = "Flooring";
                res.Brace.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Flooring\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                // The floor flooring tree hides door framing and the L, T and V connections, and
                // shows Nogging2 and VerticalNogging. Ridge and horizontal nogging follow the
                // concrete check.
                res.WallFraming.IsVisible = true;
                res.WindowFraming.IsVisible = true;
                res.DoorFraming.IsVisible = false;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(res.Ct);
                res.VConnection.IsVisible = false;
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = true;
                res.Brace.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
                res.Nogging.IsVisible = TreeNodesInfoVM.IsHorizontalNoggingVisible(res.Ct);
                // The two nogging captions come from keys spelled "glocalCaption...". The spelling
                // must match the localization resources for these lookups.
                res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // The additional-element and cut-opening icons are reused from the FloorFrame
                // folder, not the Floor_Flooring one.
                res.VerAdditionalElements.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
                res.HorAdditionalElements.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
                res.CutOpenings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            }
            else
            {
                // For wall hosts, VerticalNogging's icon is also assigned twice, and the
                // VerticalNoging image set last is kept.
                res.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                // Nogging2 gets its own preview key here, replacing the "LogOpeningFrame" key it
                // had from GetLogInfo.
                res.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                res.LConnection.PreviewResourceImage = "LogOpeningFrame";
                res.TConnection.PreviewResourceImage = "LogOpeningFrame";
                res.FConnection.PreviewResourceImage = "LogOpeningFrame";
                res.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // Shows the L, F and T connections. Ridge follows the concrete check. VConnection
                // keeps the visibility GetLogInfo gave it.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = true;
      
            }
            // Applies to both host branches: cut openings and both additional-element nodes are
            // shown, brace follows the concrete check, and details and vertical holes are hidden.
            // Ridge is recomputed here with the same call used inside the branches.
            res.CutOpenings.IsVisible = true;
            res.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(res.Ct);

            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.Brace.IsVisible = IsBraceVisible(res.Ct);
            res.DetailsOnStud.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            return res;
        }
        /// <summary>
        /// The ct argument is not read. The result is exactly IsConcreteVisible().
        /// </summary>
        private static bool IsRidgeVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// The ct argument is not read. The result is exactly IsConcreteVisible().
        /// </summary>
        private static bool IsBraceVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// The ct argument is not read. The result is exactly IsConcreteVisible().
        /// </summary>
        private static bool IsHorizontalNoggingVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns true when GLOBAL_STATE.IsConcreteTool() is false, or when OPEN_ALL_TREE is set.
        /// For example, a concrete tool with OPEN_ALL_TREE false gives false, which hides ridge,
        /// brace and, where the factories use it, horizontal nogging.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !(GLOBAL_STATE.IsConcreteTool())|| GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds on GetSidingInfo, so log and siding styling form the base. Ct becomes Batting,
        /// giving GetPreviewImage the "Batten" prefix.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {

            TreeNodesInfoVM res = GetSidingInfo(ft);
            res.Ct = DefaultConfig.Config.ConfigurationType.Batting;
            // Every opening, nogging and connection node first gets "BattenOpeningFrame". The
            // floor branch below then changes the L, T and F connection keys again.
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            res.Nogging.DisplayName = "Horizontal Siding";
            res.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            res.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            res.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // For a non-wall host, icons come from the Floor_Batten folder, except
            // VerticalNogging, which reuses the FloorFrame continuous nogging image.
            if (ft != FrameHostType.WallFrame)
            {
                res.CommonSettings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Common_Settings.png";
                res.WallFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Window_Framing.png";
                res.DoorFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Door_Framing.png";
                res.OpeningFraming.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Opening_Framing.png";
                res.LConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\L_Connections.png";
                res.TConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\T_Connections.png";
                res.FConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Free_End_Connection.png";
                res.VConnection.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\V_Connections.png";
                res.Ridge.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Ridge.png";
                res.Nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Noging.png";
                res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Noging.png";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
                res.Brace.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Floor_Batten\\Bracing.png";
                // "BattenFreeEnd" replaces the "BattenOpeningFrame" key set above for the L, T and
                // F connections. VConnection keeps "BattenOpeningFrame".
                res.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                res.Nogging.DisplayName = "Batten";
                res.LConnection.PreviewResourceImage = "BattenFreeEnd";
                res.TConnection.PreviewResourceImage = "BattenFreeEnd";
                res.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // The floor batten tree hides the L and T connections and Nogging2, and shows F
                // connection and VerticalNogging. Ridge follows the concrete check.
                res.WallFraming.IsVisible = true;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
            }
            else
            {
                // For wall hosts, the nogging captions come from the horizontal nailer keys, and
                // VerticalNogging uses the Log secondary nogging icon.
                res.VerticalNogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                res.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                // Nogging's icon is assigned twice. The HorizontalNailer image is kept, and
                // CommonSettings gets the same image.
                res.Nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.Nogging.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.CommonSettings.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.Nogging2.ResourceImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                // Shows L and F connections and sets ridge from the concrete check. TConnection
                // keeps what GetSidingInfo gave it.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = TreeNodesInfoVM.IsRidgeVisible(res.Ct);
                
            }

            // Runs for both hosts, so the siding and flooring captions given to VerticalNogging
            // earlier are replaced by this one.
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return res;
        }

        /// <summary>
        /// Copies Ct, Ft and all twenty node references into the target. The nodes are objects, so
        /// afterwards both instances share them, and a change through one shows through the other.
        /// A null target is ignored. The parameterized constructor uses this to adopt the nodes
        /// built by GetFloorInfo.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;

            }
        }

        /// <summary>
        /// For each node, the first tab whose TAG equals the node's key is updated. A missing tag
        /// yields null, which the private overload skips, and later duplicates are left alone.
        /// Every lookup has its own try, so an exception for one tag does not stop the rest. A null
        /// collection makes each FirstOrDefault throw ArgumentNullException, and each is swallowed
        /// with nothing changed.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
                }
                catch
                {

                }
                try
                {
                    // The "Nogging" tag and the "Bridging" tag below both take the Nogging node,
                    // so either tag in the tree gets the same caption, icon and visibility.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
                }
                catch
                {

                }
                try
                {
                    // Bridging tabs reuse the Nogging node, and Bridging2 tabs reuse Nogging2. No
                    // separate bridging node exists.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
                }
                catch
                {

                }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
                }
                catch
                {

                }
                try
                {
                    // The tag string here is "VerHoleElements", which differs from the
                    // VertHolesElements property name. SetTabNames skips that same tag.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
                }
                catch
                {

                }


                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
                }
                catch
                {

                }

                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
                }
                catch
                {

                }



            }
            catch
            {

            }
        }



        /// <summary>
        /// Copies caption and icon onto the tab. Visibility is copied only when OPEN_ALL_TREE is
        /// false; when it is set, tabs keep their own visibility. A null nodeInfo throws before the
        /// first write, the exception is swallowed, and the tab is unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {

            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// First picks a prefix from Ct: VerticalSiding gives "VerticalSiding", WoodLog and Siding
        /// give "Log", Batting gives "Batten", and Wood gives "Floor" when Ft is not WallFrame.
        /// Every other case gives an empty prefix. The tag and stud type then select the rest of
        /// the key.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string pref = "";
            switch (Ct)
            {
                case DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    pref = "VerticalSiding";
                    break;
                case DefaultConfig.Config.ConfigurationType.WoodLog:
                case DefaultConfig.Config.ConfigurationType.Siding:
                    pref = "Log";
                    break;
                case DefaultConfig.Config.ConfigurationType.Batting:
                    pref = "Batten";
                    break;
                case DefaultConfig.Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        pref = "Floor";
                    }
                    break;
                default:
                    break;
            }
            try
            {
                // Window and opening tags share one map, door tags have their own, and every other
                // tag is mapped by stud type alone.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            // Example: Ct Batting, tag "WindowFraming", KingStud gives
                            // "BattenWindowFraming_King_Studs". HeaderStud and
                            // TopSupportHeaderStud share the header key.
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    return pref + "WindowFraming_Header";
                                case StudType.KingStud:
                                    return pref + "WindowFraming_King_Studs";
                                case StudType.SillStud:
                                    return pref + "WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return pref + "WindowFraming_Trimmer_Studs";
                                case StudType.TopTrimmerStud:
                                    return pref + "WindowFraming_Top_Trimmer_Studs";
                                case StudType.BottomCripleStud:
                                    return pref + "WindowFraming_Bottom_Cripple_Studs";
                                case StudType.TopCrippleStud:
                                    return pref + "WindowFraming_Top_Cripple_Studs";
                                case StudType.BottomTrimmerStud:
                                    return pref + "WindowFraming_Bottom_Trimmer_Studs";
                                default:
                                    break;
                            }
                        }
                        // Stud types with no window key return the window node's preview key as it
                        // is, without the prefix.
                        return WindowFraming.PreviewResourceImage;

                    case "DoorFraming":
                        {

                            // A door sill uses the window sill key. Door bottom cripple and bottom
                            // trimmer studs have no door key and fall through to the door node's
                            // preview key, without the prefix.
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    return pref + "DoorFraming_Header";
                                case StudType.KingStud:
                                    return pref + "DoorFraming_King_Studs";
                                case StudType.SillStud:
                                    return pref + "WindowFraming_Sill";
                                case StudType.TrimmerStud:
                                    return pref + "DoorFraming_Trimmer_Studs";
                                case StudType.TopTrimmerStud:
                                    return pref + "DoorFraming_Top_Trimmer_Studs";
                                case StudType.TopCrippleStud:
                                    return pref + "DoorFraming_Top_Cripple_Studs";
                                case StudType.BottomCripleStud:
                                case StudType.BottomTrimmerStud:
                                default:
                                    break;
                            }
                        }
                        return DoorFraming.PreviewResourceImage;
                    default:
                        // Here the tag is used only for the bottom-plate variant and for nogging
                        // studs; otherwise the stud type alone decides.
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return pref + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // Example: Ct WoodLog, StudType.BottomStud, tag "Bottom_Plate_Cut"
                                // gives "LogWallFraming_Bottom_Plate_Cut". Any other tag gives the
                                // plain bottom-plate key.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return pref + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return pref + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return pref + "WallFraming_Bottom_Plate";
                                }
                            // The tag itself becomes the key. Example: Ct Wood, Ft FloorFrame, tag
                            // "Nogging" gives "FloorNogging".
                            case StudType.NoggingStud:
                                return pref + tag;

                            case StudType.VerticalStud:
                                return pref + "WallFraming_Vertical_Stud";
                            // WallEndFEnd and any stud type not listed give the opening-frame key.
                            // Example: Ct Batting gives "BattenOpeningFrame".
                            case StudType.WallEndFEnd:
                            default:
                                return pref + "OpeningFrame";

                        }
                }
            }
            catch
            {

            }
            // Every path inside the try returns, so this line runs only when that block throws.
            return OpeningFraming.PreviewResourceImage;
        }


        /// <summary>
        /// Rewrites the captions of rule parameters inside each tab, plus those nested in
        /// double-tab opening providers, using GetTabName. Failures are swallowed per tab, and a
        /// null collection changes nothing.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {

            try
            {
                if (treeTabs != null)
                {

                    foreach (NameIRuleParameterProviderExtended nd in treeTabs)
                    {
                        try
                        {
                            // Tabs that are null or have no rule parameter provider are passed
                            // over.
                            if (nd?.RuleParamProvider != null)
                            {
                                // Parameters in these four tabs keep their existing names, and
                                // their nested collections are not visited either.
                                if (nd.TAG != "DetailsOnHorElements" && nd.TAG != "VerHoleElements" && nd.TAG != "DetailsOnStud" && nd.TAG != "HorAdditionalElements")
                                {
                                    foreach (var item in nd.RuleParamProvider)
                                    {
                                        // Skipping here also bypasses the nested double-tab
                                        // handling below for this item.
                                        if (item.TAG == "CustomDisplayName")
                                        {
                                            continue;
                                        }

                                        // These three tags keep their own captions. They still
                                        // reach the nested handling below, where the two joined
                                        // tags are renamed.
                                        if (!(item.TAG== "CustomHeaderSill" || item.TAG == "JoinedOpeningBottomTrimmer" || item.TAG == "JoinedTrimmerCustomType"))
                                        {
                                            // GroupName is the fallback caption when no stud-type
                                            // name is found.
                                            item.DisplayName = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                            // Nogging rows get the suffix from
                                            // GetRomanNumberFromIndex for their Index, and nogging
                                            // blocks get GetIndexString appended to the base
                                            // caption.
                                            if (item is NoggingInfoVM)
                                            {
                                                item.DisplayName += (item as NoggingInfoVM).GetRomanNumberFromIndex((item as NoggingInfoVM).Index);
                                            }

                                            if (item is NoggingBlockVm)
                                            {
                                                item.DisplayName += (item as NoggingBlockVm).GetIndexString();
                                            }
                                        }
                                        if (item is DoubleTabOpeningRuleParameterProviderBase)
                                        {
                                            try
                                            {
                                                // Each rule parameter whose ValueObject is a
                                                // provider collection is walked. The "as" cast
                                                // yields null for any other value, and those are
                                                // skipped.
                                                foreach (RuleParameterExtended rp in (item as DoubleTabOpeningRuleParameterProviderBase).RuleParameters)
                                                {
                                                    ObservableCollectionEx<IRuleParameterExtendedProvider> lst = rp.ValueObject as ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                                    if (lst != null)
                                                    {
                                                        foreach (var iii in lst)
                                                        {
                                                            // The nested skip list holds only two tags, so
                                                            // nested "JoinedOpeningBottomTrimmer" and
                                                            // "JoinedTrimmerCustomType" entries are renamed.
                                                            if (iii != null && iii.TAG != "CustomHeaderSill" && iii.TAG != "CustomDisplayName")
                                                            {
                                                                iii.DisplayName = GetTabName(Ct, iii.TAG, iii.GroupName, iii.StudsType, mt);
                                                                if (iii is NoggingInfoVM)
                                                                {
                                                                    iii.DisplayName += (iii as NoggingInfoVM).GetRomanNumberFromIndex((iii as NoggingInfoVM).Index);
                                                                }

                                                                if (iii is NoggingBlockVm)
                                                                {
                                                                    iii.DisplayName += (iii as NoggingBlockVm).GetIndexString();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {

                                            }


                                        }

                                    }
                                }
                            }

                        }
                        catch
                        {

                        }

                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Returns StudTypeUtilities.GetEnumName(st, ct, mt, tabTag) when st is not INVALID and
        /// that name is not blank. An INVALID type, a blank name or any exception returns
        /// defaultValue instead.
        /// </summary>
        private string GetTabName(DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st,

StructuralMaterialType mt)
        {

            try
            {


                if (st != ObvaDor.Revit.FramingExtensions4D.Classes.Mark.StudType.INVALID)
                {

                    string res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        return res;
                    }
                }

            }
            catch
            {

            }
            return defaultValue;


        }
    }
}
