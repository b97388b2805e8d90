using Autodesk.Revit.DB;

namespace ObvaDor.ElementUtils
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Renames the view; throws where the host refuses the name.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            view.Name = name;
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
