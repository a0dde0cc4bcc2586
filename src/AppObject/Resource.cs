/*
 * Reads the program icon from the resources embedded in this assembly, found under this class's
 * full name, through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace QQGroup.AppObject
{
    /// <summary>
    /// Strongly typed access to Resource.resx.
    /// </summary>
    internal static class Resource
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(Resource).FullName, typeof(Resource).Assembly);

        internal static Icon AppIco
        {
            // A missing entry gives null, which the cast passes on.
            get { return (Icon)ResourceManager.GetObject("AppIco"); }
        }
    }
}
