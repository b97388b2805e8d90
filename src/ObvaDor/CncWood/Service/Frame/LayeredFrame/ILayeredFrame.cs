using Autodesk.Revit.DB;

namespace ObvaDor.CncWood.Service.Frame.LayeredFrame
  {
  /// <summary>
  /// A frame made of layers, built on its host element.
  /// </summary>
  public interface ILayeredFrame
    {
    Element HostElement { get; }
    }
  }
