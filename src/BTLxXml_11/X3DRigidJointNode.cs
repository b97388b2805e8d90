namespace BTLxXml_11
{
    #pragma warning disable
    /// <summary>
    /// Base of the rigid body joints; has no members.
    /// </summary>
    public abstract class X3DRigidJointNode : X3DNode
    {
    }
}
