/*
 * Creates a product from one argument; variance widens both sides.
 */
namespace ObvaDor.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<out TProduct, in TArg>
    {
        TProduct Create(TArg arg);
    }
}
