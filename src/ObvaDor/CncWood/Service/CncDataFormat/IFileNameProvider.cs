using ObvaDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using System.Collections.Generic;

namespace ObvaDor.CncWood.Service.CncDataFormat
  {
  /// <summary>
  /// Names the file a CNC data format is written to.
  /// </summary>
  public interface IFileNameProvider
    {
    string FileExtention { get; set; }

    string GenerateFileName(List<IParsedHost> parsedFrames);

    void ClearNames();
    }
  }
