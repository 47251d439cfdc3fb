/*
 * Holds a fixed table of seventeen colors, each paired with a display name, a sample image and an
 * integer index. The static constructor builds the table once, before any of the static lookups
 * can run. Each lookup searches the table from the start and returns the first matching entry, or
 * null when nothing matches. An instance's values are set by its constructor and can only be read
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 利用可能な色と名前の組を列挙するクラス
    /// </summary>
    public class ColorSet
    {
        /// <summary>
        /// Shared by all lookups. Entries are added once and never removed, so list order follows
        /// the index values 0 through 16.
        /// </summary>
        private static List<ColorSet> colorSetList;

        static ColorSet()
        {
            colorSetList = new List<ColorSet>();
            colorSetList.AddRange(new ColorSet[]
                {
                    new ColorSet(Color.Black    , "黒色"   , Properties.Resources.Black,  0),
                    new ColorSet(Color.Maroon   , "深紅色" , Properties.Resources.Maroon, 1),
                    new ColorSet(Color.Green    , "深緑色" , Properties.Resources.Green,  2),
                    new ColorSet(Color.Olive    , "青豆色" , Properties.Resources.Olive,  3),
                    new ColorSet(Color.Navy     , "深青色" , Properties.Resources.Navy,   4),
                    new ColorSet(Color.Purple   , "深紫色" , Properties.Resources.Purple, 5),
                    new ColorSet(Color.Teal     , "青灰色" , Properties.Resources.Teal,   6),
                    new ColorSet(Color.Silver   , "薄灰色" , Properties.Resources.Silver, 7),
                    new ColorSet(Color.Gray     , "深灰色" , Properties.Resources.Gray,   8),
                    new ColorSet(Color.Red      , "赤色"   , Properties.Resources.Red,    9),
                    new ColorSet(Color.Lime     , "緑色"   , Properties.Resources.Lime,  10),
                    new ColorSet(Color.Yellow   , "黄色"   , Properties.Resources.Yellow,11),
                    new ColorSet(Color.Blue     , "青色"   , Properties.Resources.Blue,  12),
                    new ColorSet(Color.Fuchsia  , "紫色"   , Properties.Resources.Fuchsia,13),
                    new ColorSet(Color.Aqua     , "水色"   , Properties.Resources.Aqua,  14),
                    new ColorSet(Color.White    , "白色"   , Properties.Resources.White, 15),
                    new ColorSet(Color.FromArgb(0xFF, 0xFF, 0xA5, 0x00), "橙色", Properties.Resources.橙色FFA500,16)
                });
        }

        /// <summary>
        /// 色の名前から色の名前の組を取得する
        /// </summary>
        /// <param name="name">色の名前</param>
        /// <returns>色の名前の組</returns>
        public static ColorSet FromString(string name)
        {
            // Match is an exact, case-sensitive comparison of the stored name. A null argument
            // matches no entry, so the result is null.
            return colorSetList.Find(delegate(ColorSet cs) { return name != null && cs.name.Equals(name); });
        }

        /// <summary>
        /// 色から色の名前の組を取得する
        /// </summary>
        /// <param name="color">色</param>
        /// <returns>色の名前の組</returns>
        public static ColorSet FromColor(Color color)
        {
            // Color.Equals compares how a Color was created as well as its ARGB value. For
            // example, Color.FromArgb(255, 0, 0, 0) does not find the Black entry even though the
            // channels are the same.
            return colorSetList.Find(delegate(ColorSet cs) { return cs.color.Equals(color); });
        }

        /// <summary>
        /// 色の名前の組を識別子で取得する
        /// </summary>
        /// <param name="index">色の名前の組を識別する値</param>
        /// <returns>色の名前の組</returns>
        public static ColorSet FromIndex(int index)
        {
            // Searches by the stored Index, not by list position. For example, 16 returns the
            // orange entry, while 17 or -1 return null.
            return colorSetList.Find(delegate(ColorSet cs) { return cs.Index == index; });
        }

        private Color color;

        /// <summary>
        /// 色を取得する<br />
        /// この色の名前の組を表す
        /// </summary>
        public Color Color
        {
            get { return color; }
        }

        private string name;

        /// <summary>
        /// 色の名前を取得する<br />
        /// この色の名前の組を表す
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        private Image image;

        /// <summary>
        /// 色の名前の組の見本のような<see cref="Image" />を取得する
        /// </summary>
        public Image Image
        {
            get { return image; }
        }

        private int index;

        /// <summary>
        /// 色の名前の組を識別する値を取得する
        /// </summary>
        public int Index
        {
            get { return index; }
        }

        /// <summary>
        /// The constructor is public, so other instances can be created. The From lookups only ever
        /// see the entries added in the static constructor.
        /// </summary>
        public ColorSet(Color color, string name, Image image, int index)
        {
            this.color = color;
            this.name = name;
            this.image = image;
            this.index = index;
        }
    }
}
