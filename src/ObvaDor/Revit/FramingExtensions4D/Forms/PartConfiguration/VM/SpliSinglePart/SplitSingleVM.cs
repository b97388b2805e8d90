/*
 * Opens one modeless split-part window at a time and binds it to this view model. The static form
 * reference is the only guard against a second window. FormClosing clears that reference and saves
 * the settings, and ShowSpliPartForm reads them back. The chosen horizontal placement direction is
 * kept per instance. A static copy holds the last pick for the whole app domain.
 */
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using ObvaDor.Utilities;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Windows.Input;
using ObvaDor.Common.UI;
using System.Xml.Serialization;
using System.ComponentModel;
using Ac.Mui;
using System.Windows;
using ObvaDor.Revit.WPFStyles.Base;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using WindowsInput;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SpliSinglePart

{
    public class SplitSingleVM
    {
        /// <summary>
        /// The property setter also updates the static
        /// LastPickedHorizontalSheatingPlacementDirection. This includes the value restored from
        /// the XML file on open.
        /// </summary>
        private HorizontalSheathingDirection horizontalSheatingPlacementDirection;

        [XmlIgnore]
        public static HorizontalSheathingDirection LastPickedHorizontalSheatingPlacementDirection;

        public HorizontalSheathingDirection HorizontalSheatingPlacementDirection
        {
            get { return horizontalSheatingPlacementDirection; }
            set
            {
                this.horizontalSheatingPlacementDirection = value;
                LastPickedHorizontalSheatingPlacementDirection = value;
            }
        }

        [XmlIgnore]
        public static SpliSinglePartForm modelessSplitForm;

        public SplitSingleVM()
        {

        }

        /// <summary>
        /// Each read makes a new command. The command parameter must be the Window to close.
        /// </summary>
        [XmlIgnore]
        public ICommand CloseCommand 
        { 
            get
            {
                return new RelayCommandWithRS(
                    (o) =>
                    {
                        (o as Window).Close();
                    }
                );
            }
        }

        /// <summary>
        /// Returns false and does nothing if a window is already open.
        /// </summary>
        public bool ShowSpliPartForm()
        {
            if (!IsFormShowing())
            {
                // A missing or unreadable settings file is ignored, and the current direction is
                // kept.
                try
                {
                    SplitSingleVM settings = ObvaDor.Utilities.AppDomainUtils.ApplicationData.DeserializeXml(typeof(SplitSingleVM), "SplitSingleWindowDataSettings.xml") as SplitSingleVM;
                    if (settings != null)
                    {
                        HorizontalSheatingPlacementDirection = settings.HorizontalSheatingPlacementDirection;
                    }
                }
                catch { }


                #region Modeless Widnow

                modelessSplitForm = new SpliSinglePartForm();
                // The form's bindings read from this instance, and this instance is what
                // FormClosing saves.
                modelessSplitForm.DataContext = this;
                modelessSplitForm.Title = Ac.Mui.Localization.GetString("globalMessageSelectPartToSplit");
                RevitOwnerWindowHandler.SetOwner(modelessSplitForm);
                ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(modelessSplitForm, "SplitSingleWindowSettings.xml");
                // This handler must be attached, or the static reference is never cleared and no
                // later call can open the window again.
                modelessSplitForm.Closing += FormClosing;
                modelessSplitForm.Topmost = true;
                // The window stays on top but does not take focus when it is shown.
                modelessSplitForm.ShowActivated = false;
                modelessSplitForm.Show();
                return true;


                #endregion


            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This checks only the static reference. It turns false as soon as Closing fires, not when
        /// the window is actually gone.
        /// </summary>
        public static bool IsFormShowing()
        {
            return modelessSplitForm != null;
        }

        /// <summary>
        /// Closing the form runs FormClosing, which clears the reference and saves the settings.
        /// </summary>
        public void Close()
        {
            if (IsFormShowing())
            {
                modelessSplitForm.Close();
            }
        }

        /// <summary>
        /// Clears the static reference so a new window can open, sends Escape to Revit, which ends
        /// the pick that is running, then saves the chosen direction for the next window.
        /// </summary>
        public void FormClosing(object sender, CancelEventArgs e)
        {
            try
            {
                // Cleared first, so a failure in the later steps, which the catch swallows, still
                // lets a new window open.
                modelessSplitForm = null;

                new InputSimulator().Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.ESCAPE);
                // This is the same file that ShowSpliPartForm reads when it opens the window.
                ObvaDor.Utilities.AppDomainUtils.ApplicationData.SerializeXml(this, "SplitSingleWindowDataSettings.xml");
            }
            catch
            {
            }
        }
    }
}
