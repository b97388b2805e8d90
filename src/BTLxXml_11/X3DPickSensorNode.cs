namespace BTLxXml_11
{
    #pragma warning disable
    /// <summary>
    /// Base of the pick sensors; has no members.
    /// </summary>
    public abstract class X3DPickSensorNode : X3DChildNode
    {
    }
}
