/*
 * Builds a new Wup on every Provide call, giving it the stored DocumentContainer and a fresh
 * NailerProvider made from that same container.
 */
using ObvaDor.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines;
using ObvaDor.Common.ValueProviders.Interfaces;
using ObvaDor.ElementExtentions;

namespace ObvaDor.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers
{
    public class WupProvider : IProvider<Wup>
    {
        public WupProvider( DocumentContainer docH )
        {
            _docH = docH;
        }

        public Wup Provide()
        {
            return new Wup( _docH, new NailerProvider( _docH ) );
        }

        /// <summary>
        /// Set only by the constructor and passed unchecked, so a null here reaches every Wup and
        /// NailerProvider.
        /// </summary>
        private DocumentContainer _docH;
    }
}
