using System.Globalization;
using System.Resources;

namespace XamTimelineDesign
{
    /// <summary>
    /// The design assembly's resource strings, kept in SR.resx.
    /// </summary>
    internal static class SR
    {
        private static readonly ResourceManager Resources = new ResourceManager(typeof(SR));

        public static string GetString(string name)
        {
            return Resources.GetString(name, CultureInfo.CurrentUICulture);
        }
    }
}
