/*
 * Declares a payload-free Prism event that only signals that the view's current category changed.
 */
using Prism.Events;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers { 
    public class SmartDetailsConfgurationViewCurrentCategoryChangedEvent : PubSubEvent { } 
}
