namespace BTLxXml_11
{
    #pragma warning disable
    /// <summary>
    /// Base of the geometry nodes; has no members.
    /// </summary>
    public abstract class X3DGeometryNode : X3DNode
    {
    }
}
