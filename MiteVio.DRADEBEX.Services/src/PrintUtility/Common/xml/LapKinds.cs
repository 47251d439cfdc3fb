
/*
 * Declares LapKinds, an XmlGroup subclass that adds no members of its own.
 */
namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    internal class LapKinds : XmlGroup
    {
        public LapKinds()
            : base()
        {
        }
    }
}
