namespace BTLxXml_11
{
    #pragma warning disable
    /// <summary>
    /// Has no members, so its attributes and children are not kept.
    /// </summary>
    public class Inline : X3DChildNode
    {
    }
}
