/*
 * Declares a payload-free Prism event; subscribers learn only that the configuration group
 * changed.
 */
using Prism.Events;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers { 
    public class SmartDetailsConfigurationGroupChangedEvent : PubSubEvent { } 
}
