using Microsoft.Xna.Framework;

namespace MelreFen.Static
{
    /// <summary>
    /// Base of the HUD elements, holding the colours they share.
    /// </summary>
    public abstract class AHUDElement
    {
        public static Color GridColor = new Color(90, 90, 90);
        public static Color HUDCaptionColor = new Color(40, 40, 40);
    }
}
