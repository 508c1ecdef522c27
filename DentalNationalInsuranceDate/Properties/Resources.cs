using System.Drawing;
using System.Resources;

namespace DentalNationalInsuranceDate.Properties
{
    /// <summary>
    /// The program's images, from Resources.resx. All three are blank placeholders.
    /// </summary>
    internal static class Resources
    {
        static readonly ResourceManager resourceMan = new ResourceManager("DentalNationalInsuranceDate.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// GetObject returns null for an unknown name, and the cast passes that null on. A resource
        /// that isn't a Bitmap makes the cast throw.
        /// </summary>
        internal static Bitmap dentalNatInsPlanLogo => (Bitmap)resourceMan.GetObject("dentalNatInsPlanLogo");
        internal static Bitmap german => (Bitmap)resourceMan.GetObject("german");
        internal static Bitmap usa => (Bitmap)resourceMan.GetObject("usa");
    }
}
