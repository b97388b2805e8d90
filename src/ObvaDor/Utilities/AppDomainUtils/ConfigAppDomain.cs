/*
 * Stores and reads string settings as named data slots on the current AppDomain, so every caller
 * in that AppDomain sees the same values without passing them around. GetValue returns the stored
 * object's ToString() or the given default when the slot is empty. SetValue swallows errors, so a
 * failed write shows up only as later reads falling back to defaults. InitAppDomain seeds the
 * language, the help URL and the product and sub-product folder names that ApplicationData reads
 * when building paths; the other members are thin get/set pairs over fixed keys, each with its own
 * default.
 */
using System;

using System.Windows.Forms;




using Ac.ProgressBar;




using System.Xml.Serialization;
using System.Windows;


using Ac.Mui;

using Ac.Gui.Controls;

using Ac.Products;



namespace ObvaDor.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            // Reads the LibraryPathFull key, which is separate from the LibraryPath key used by
            // the pair below; returns an empty string when unset.
            return GetValue("PelreLiaRevitBidExtentionsD11.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsD11.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsD11.LibraryPath", "");
        }


        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("ObvaDor.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns an empty string when nothing is stored under the domain library key.
        /// </summary>
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("ObvaDor.Domain.LibraryPath", "");
            }
            catch
            {

            }

            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {

            }

            return "";
        }



        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {

            }


        }
        /// <summary>
        /// A slot set to null reads back as the default, because GetData then returns null.
        /// Non-string data stored under a key comes back in its ToString() form.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {



            try
            {
                object oValue = AppDomain.CurrentDomain.GetData(code);

                if (oValue != null)
                    return oValue.ToString();
                else
                    return defaulValue;
            }
            catch
            {

            }
            return defaulValue;
        }

        /// <summary>
        /// These keys are public mutable static fields; changing one changes which slot every later
        /// get and set uses.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";


        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";


        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";



        /// <summary>
        /// The steps run in order inside one try, so an exception, for example from
        /// Progress.HideCancelButton, skips the remaining steps and is swallowed. Call this before
        /// ApplicationData builds paths so the configured folder names replace the resource
        /// defaults.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductD11, string ApplicationData_SubProductD11, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsD11.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsD11.HelpURL", HelpURL);

                SetValue("ApplicationData_ProductD11", ApplicationData_ProductD11);
                SetValue("ApplicationData_SubProductD11", ApplicationData_SubProductD11);

                Progress.HideCancelButton();

                // Resets the active function to empty on every initialisation.
                SetValue("PelreLiaRevitBidExtentionsD11.ActiveFunction", "");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The display name is set even if the base InitAppDomain swallowed an error.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductD11, string ApplicationData_SubProductD11, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductD11, ApplicationData_SubProductD11, HelpURL);

            SetComponentDisplayName(ComponentDisplayName);
        }
        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsD11.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsD11.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsD11.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsD11.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsD11.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // Falls back to "tools4revit" rather than an empty string when no name was stored.
            return GetValue("PelreLiaRevitBidExtentionsD11.ComponentName", "tools4revit");
        }



        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsD11.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsD11.DisplayVersion", "");
        }


        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsD11.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsD11.ProgramDataForlder", "");
        }

        public static void ShowHelp()
        {
            try
            {
                string helpLink = GetHelpUrl();
                // GetHelpUrl defaults to an empty string, so when no URL is stored an empty string
                // reaches OpenLink. Any exception from OpenLink is swallowed.
                if (helpLink != null)
                {
                    HttpLinkLauncher.OpenLink(helpLink);
                }
            }
            catch (Exception)
            {

            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsD11.HelpURL", defaultValue);
        }




        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {

            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Finds the component's "AppGuid" parameter and reads the slot named by its value followed
        /// by "HelpUrl"; an AppGuid value X gives the key "XHelpUrl". Returns an empty string when
        /// the parameter is missing or blank, when the slot is empty or whitespace, or when
        /// anything throws.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {

                Parameter p = component.Parameters.Find(x => x.Key == "AppGuid");

                if (p != null && !string.IsNullOrWhiteSpace(p.Value))
                {
                    string helpUrl = GetValue(p.Value + "HelpUrl", "");

                    if (!string.IsNullOrWhiteSpace(helpUrl))
                        return helpUrl;
                }
            }
            catch
            {

            }
            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Null, empty or whitespace input stores "en".
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // The panel name returned when the SmartDock key holds nothing.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
