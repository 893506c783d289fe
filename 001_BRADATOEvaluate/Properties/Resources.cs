/*
 * Button icons: each property calls Blank on every read, so each caller gets its own new 16×16
 * bitmap and no instance is shared.
 */
using System.Drawing;

namespace BRADATO.Evaluate.Properties
{
    /// <summary>
    /// 按钮图标。原图标不在本仓库中，这里都是空白的占位图（16×16 透明）。
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap HtmlStop { get { return Blank(); } }

        internal static Bitmap save { get { return Blank(); } }

        internal static Bitmap DocumentMap { get { return Blank(); } }

        internal static Bitmap Scan { get { return Blank(); } }

        internal static Bitmap bar3d_s { get { return Blank(); } }

        internal static Bitmap binding { get { return Blank(); } }

        internal static Bitmap Redo { get { return Blank(); } }
    }
}
