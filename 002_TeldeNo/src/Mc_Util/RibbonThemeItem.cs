/*
 * Pairs an Id with either an McIconItem or an McBitmapItem; whichever constructor is used sets one
 * of the two properties, and the other stays null.
 */
namespace Mc_Util
{
    public class RibbonThemeItem
    {
        public string Id
        {
            get;
        }

        public TeldeNo.McIconItem Icon
        {
            get;
        }

        public TeldeNo.McBitmapItem Bitmap
        {
            get;
        }

        public RibbonThemeItem(string id, TeldeNo.McIconItem item)
        {
            Id = id;
            Icon = item;
        }

        public RibbonThemeItem(string id, TeldeNo.McBitmapItem item)
        {
            Id = id;
            Bitmap = item;
        }
    }
}
