using ObvaDor.ElementExtentions;

namespace ObvaDor.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines
{
    /// <summary>
    /// Supplies the nailing lines of one open document.
    /// </summary>
    public class NailerProvider
    {
        public NailerProvider( DocumentContainer docH )
        {
            DocH = docH;
        }

        public DocumentContainer DocH { get; }
    }
}
