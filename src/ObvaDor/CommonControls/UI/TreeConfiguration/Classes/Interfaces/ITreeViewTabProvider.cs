namespace ObvaDor.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab shown for a node of a settings tree.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
