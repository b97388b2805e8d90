namespace BTLxXml_11
{
    #pragma warning disable
    /// <summary>
    /// Base of the X3D nodes; has no members, so the derived classes' element order holds.
    /// </summary>
    public abstract class X3DNode
    {
    }
}
