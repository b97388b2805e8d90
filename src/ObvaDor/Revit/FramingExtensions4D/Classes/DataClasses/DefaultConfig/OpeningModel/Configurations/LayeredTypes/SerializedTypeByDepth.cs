namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A member type chosen by the depth of its layer, as a join item keeps it.
    /// </summary>
    public class SerializedTypeByDepth
    {
        public SerializedTypeByDepth()
        {
        }

        public SerializedTypeByDepth(CommonTypeInfoBase typeInfo)
        {
            TypeInfo = typeInfo;
        }

        public CommonTypeInfoBase TypeInfo { get; set; }

        public CommonTypeInfoBase ToCommonTypeInfoBase()
        {
            return TypeInfo;
        }
    }
}
