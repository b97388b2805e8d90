/*
 * Wraps one read-only value; out T lets derived types fit.
 */
namespace ObvaDor.Revit.ExcelReader.Utils {
    internal interface IArgument<out T> {
        T Value { get; }
    }
}
