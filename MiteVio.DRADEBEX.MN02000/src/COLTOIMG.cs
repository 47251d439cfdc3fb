/*
 * Groups a string, a Color and an Image into one value-type record.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MiteVio.DRADEBEX.MN02000
{
    struct COLTOIMG
    {
        public string nam;
        public Color col;
        public Image img;

        /// <summary>
        /// Copies of this struct share one Image object, because Image is a class.
        /// </summary>
        public COLTOIMG(string s, Color c, Image i)
        {
            this.nam = s;
            this.col = c;
            this.img = i;
        }
    }
}
