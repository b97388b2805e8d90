namespace BTLxXml_11
{
    #pragma warning disable
    /// <summary>
    /// Base of the nodes that may stand as children; has no members.
    /// </summary>
    public abstract class X3DChildNode : X3DNode
    {
    }
}
