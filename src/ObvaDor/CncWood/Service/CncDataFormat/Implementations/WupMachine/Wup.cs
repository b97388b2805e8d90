using ObvaDor.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines;
using ObvaDor.ElementExtentions;

namespace ObvaDor.CncWood.Service.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// The WUP machine data of one open document.
    /// </summary>
    public class Wup
    {
        public Wup( DocumentContainer docH, NailerProvider nailerProvider )
        {
            DocH = docH;
            NailerProvider = nailerProvider;
        }

        public DocumentContainer DocH { get; }

        public NailerProvider NailerProvider { get; }
    }
}
