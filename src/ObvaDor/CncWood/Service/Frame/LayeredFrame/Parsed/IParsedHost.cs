namespace ObvaDor.CncWood.Service.Frame.LayeredFrame.Parsed
  {
  /// <summary>
  /// A parsed host with the frame it carries.
  /// </summary>
  public interface IParsedHost
    {
    ILayeredFrame Frame { get; }
    }
  }
