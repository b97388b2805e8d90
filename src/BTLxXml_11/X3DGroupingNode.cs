namespace BTLxXml_11
{
    #pragma warning disable
    /// <summary>
    /// Base of the grouping nodes; has no members.
    /// </summary>
    public abstract class X3DGroupingNode : X3DChildNode
    {
    }
}
