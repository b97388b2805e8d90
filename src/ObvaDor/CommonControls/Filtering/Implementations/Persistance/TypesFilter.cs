namespace ObvaDor.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// The member types a settings form may offer.
    /// </summary>
    public class TypesFilter
    {
    }
}
