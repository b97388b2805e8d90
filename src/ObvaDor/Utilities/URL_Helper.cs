/*
 * Opens a link through HttpLinkLauncher.OpenLink and swallows any exception, so a failed launch
 * gives the caller no signal.
 */
using Autodesk.Revit.UI;





using System;


using Ac.Gui.Controls;
using System.Windows;


namespace ObvaDor.Utilities
{
    public class URL_Helper
    {


        /// <summary>
        /// The cast runs inside the try, so a non-string argument is also swallowed silently.
        /// </summary>
        public static void Start(object link)
        {

            try
            {
                HttpLinkLauncher.OpenLink((string)link);
            }
            catch (System.Exception)
            {
            }
        }


        public static void Start(string link)
        {

            try
            {
                HttpLinkLauncher.OpenLink(link);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
