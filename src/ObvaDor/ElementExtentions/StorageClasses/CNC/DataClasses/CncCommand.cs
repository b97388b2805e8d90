namespace ObvaDor.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The command a CncCommandInfo carries.
    /// </summary>
    public enum CncCommand
    {
    }
}
