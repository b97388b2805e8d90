using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A frame: its host element and the members that record that host.
    /// </summary>
    public class TotalFrame
    {
        public TotalFrame(Element hostElement)
        {
            HostElement = hostElement;

            var data = FramingData.Get(hostElement);
            if (data != null)
            {
                CommonWallFrameInfo = new CommonWallFrameInfo();
                CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements =
                    data.TryGetValue(FramingData.EnableFormulasForWoodElements, out var enabled) && enabled == bool.TrueString;
            }
        }

        public Element HostElement { get; }

        /// <summary>
        /// Null where the host records no frame.
        /// </summary>
        public CommonWallFrameInfo CommonWallFrameInfo { get; }

        public ConfigurationType GetConfigurationType()
        {
            Enum.TryParse(FramingData.Get(HostElement, FramingData.ConfigurationType), out ConfigurationType configurationType);
            return configurationType;
        }

        /// <summary>
        /// The frame's members in the document.
        /// </summary>
        public IEnumerable<FamilyInstance> GetMembers(Document doc)
        {
            return new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>()
                .Where(member => FramingData.Get(member, FramingData.FrameHost) == HostElement.UniqueId);
        }

        /// <summary>
        /// The members of the bracing group the member with this unique id belongs to; null where it
        /// is in none.
        /// </summary>
        public List<FamilyInstance> SearchBracingGroupBeams(string uniqueId)
        {
            var members = GetMembers(HostElement.Document).ToList();
            var member = members.FirstOrDefault(m => m.UniqueId == uniqueId);
            string group = member == null ? null : FramingData.Get(member, FramingData.BracingGroup);

            if (string.IsNullOrEmpty(group))
                return null;

            return members.Where(m => FramingData.Get(m, FramingData.BracingGroup) == group).ToList();
        }
    }
}
