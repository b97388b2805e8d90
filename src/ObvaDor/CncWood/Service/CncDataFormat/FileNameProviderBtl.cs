/*
 * Builds a BTL file name for a group of parsed frames: the name provider names the first frame's
 * host element, and each further frame appends its sort mark.
 */
using Autodesk.Revit.DB;
using ObvaDor.CncUtils.Model.FileNamimg.Providers;
using ObvaDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using ObvaDor.ElementExtentions.StorageClasses.CNC;
using System.Collections.Generic;


namespace ObvaDor.CncWood.Service.CncDataFormat
  {
  public class FileNameProviderBtl : IFileNameProvider
    {
    private INameProvider<Element> _nameProvider;

    public string FileExtention { get; set; } = ".btl";

    private List<string> _generatedNames = new List<string>();

    public FileNameProviderBtl(INameProvider<Element> nameProvider)
      {
      _nameProvider = nameProvider;
      }
    public string GenerateFileName(List<IParsedHost> parsedFrames)
      {

      // parsedFrames needs at least one entry; an empty list fails here with an index error.
      string fileName = _nameProvider.Provide(parsedFrames[0].Frame.HostElement);

      for (int i = 1; i < parsedFrames.Count; i++)
        {
        // For example, a name "A" and marks "M1", "M2" give "A_M1_M2.btl".
        fileName += "_" + CNCElementCollection.GetFM_SortMark(parsedFrames[i].Frame.HostElement, true);
        }

      fileName += FileExtention;
      return fileName;
      }

    public void ClearNames()
      {
      _generatedNames = new List<string>();
      }
    }
  }
