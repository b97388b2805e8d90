namespace ObvaDor.Revit.WPFStyles.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action on T that does not keep its target alive.
    /// </summary>
    public class WeakAction<T>
    {
    }
}
