/*
 * Renames a Revit view with an optional prefix and can retry with numbered suffixes. If the view
 * does not end up with the requested name, it reports this through the assembly error log.
 */
using ObvaDor.ElementUtils;
using ObvaDor.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using ObvaDor.Revit.FramingExtensions4D.Resources.ML;
using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A null view or a blank combined name skips all renaming and returns true.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var newName = name;
                        // With name "A" and prefix "P-", this tries "P-A", then "P-A1" through
                        // "P-A4". The last suffix assigned, "P-A5", is never tried.
                        for (int i = 1; i <= 5; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + newName);
                                break;
                            }
                            catch
                            {
                                newName = name + i;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            view.SetViewName(viewNamePrefix + name);
                        }
                        catch { }
                    }

                    // Reads the name back rather than relying on the rename calls, whose
                    // exceptions were swallowed. The comparison uses the name without any suffix.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.SettingAssemblyViewNameFailed, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));

                        return false;
                    }
                }
            }
            catch { }
            // Also reached when an exception escapes the outer try block.
            return true;
        }
    }
}
