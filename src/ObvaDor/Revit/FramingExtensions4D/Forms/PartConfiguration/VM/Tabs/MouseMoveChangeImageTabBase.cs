/*
 * Gives each tree tab a pair of preview images: a 2D image (TabInnerImage) and a 3D image
 * (TabOutterImage). Both are built from a base folder and a base name. Moving the mouse onto a
 * caption item swaps in images with that caption's suffix, and moving off restores the plain ones.
 * Before every build, GetBaseImagePath may redirect the folder, depending on the global host type
 * and whether the steel tool is active. The state is read again each time, so a change shows on
 * the next image update. Subclasses set the path and name, then call SetDefaultImages.
 * TreeWindowTab is a plain tab with no images.
 */
global using MouseMoveChangeImageTabBase = ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.MouseMoveChangeImageTabBase;
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using ObvaDor.Revit.WPFStyles.Base;
using GLOBAL_STATE = ObvaDor.Revit.FramingExtensions4D.Classes.GLOBAL_STATE;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Lets a caller set up an image tab from arguments without writing a subclass. It keeps the
    /// same order as the subclasses: SetDefaultImages runs last.
    /// </summary>
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName)
        {
            this.TAG = tag;

            this.DisplayName = displayName;
            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            SetDefaultImages();
        }
    }

    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// Names are joined to this path directly, so it must end with a separator, for example
        /// "...\Tabs\T\" + "TConnectionTree_Tab1" + "_2D.png".
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Resets both images to their forms without a suffix, BaseImageName_2D.png and
        /// BaseImageName_3D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// The secondary image sets TabOutterImage with "_3D". A parameter "x" gives
        /// BaseImageName_3D_x.png, and a blank parameter gives BaseImageName_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            else
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Replace only changes the path when the exact prefix is present, otherwise the path comes
        /// back unchanged. Example: a floor host without the steel tool turns
        /// "...\Resources\Images\Tabs\T\" into "...\Resources\ImagesFloorWood\Tabs\T\". A wall host
        /// with the steel tool turns it into "...\Resources\ImagesM\Tabs\T\".
        /// </summary>
        private string GetBaseImagePath()
        {
            // NonSheathingParts paths are checked first, because their prefix to replace is
            // "Resources\NonSheathingParts\Images", not "Resources\Images".
            if (BaseImagePath.Contains(@"NonSheathingParts"))
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.WallOrFloor.Wall)
                {
                    //Add FloorMetal Custom Images Path
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images",
                            @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    else
                        //Add FloorWood Custom Images Path
                        return BaseImagePath.Replace(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images",
                            @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                }
                else
                {
                    //Add Metal StickFrame Custom Images Path
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images",
                            @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.WallOrFloor.Wall)
                {
                    //Add FloorMetal Custom Images Path
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images",
                            @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    else
                        //Add FloorWood Custom Images Path
                        return BaseImagePath.Replace(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images",
                            @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        //Add Metal StickFrame Custom Images Path
                        return BaseImagePath.Replace(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images",
                            @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                }
            }
            // Reached for a wall host without the steel tool in both branches, so the configured
            // folder is used as is.
            return BaseImagePath;
        }


        /// <summary>
        /// The primary image sets TabInnerImage with "_2D" and follows the same suffix rule as the
        /// secondary image.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            else
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }

        #region MouseEnter

        /// <summary>
        /// Made on first read and cached, so the binding gets the same command each time. The
        /// setter can replace it.
        /// </summary>
        ICommand _mouseEnterCommand;

        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param)
                       );
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }
        #endregion


        #region MouseLeave

        ICommand _mouseLeaveCommand;

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param)
                       );
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }
        #endregion

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images. A null or other parameter leaves
        /// them as they are, and any exception is swallowed. Example: a caption with DisplayImage
        /// "1" and an empty secondary gives BaseImageName_2D_1.png and BaseImageName_3D.png.
        /// </summary>
        void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption caption = param as UiGroupCaption;
                    if (caption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                            SetPrimaryImage(caption.DisplayImage);
                        else
                            SetPrimaryImage("");

                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        else
                            SetSecondaryImage("");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Ignores the parameter and always goes back to the default pair.
        /// </summary>
        void MouseLeave(object param)
        {
            SetDefaultImages();
        }

    }

    /// <summary>
    /// Derives straight from TreeViewTabProviderBase, so it has no image paths and no mouse
    /// commands, only a tag and a caption.
    /// </summary>
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }
    } 
}
