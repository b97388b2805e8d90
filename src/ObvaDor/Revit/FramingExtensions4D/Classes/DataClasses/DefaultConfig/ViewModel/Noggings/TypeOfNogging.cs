/*
 * Lists nogging kinds; NoggingBlockVm is constructed with one of them.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public enum TypeOfNogging
    {
        StandardNogging
    }
}
