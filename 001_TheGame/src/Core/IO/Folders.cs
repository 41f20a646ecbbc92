/*
 * Folder names joined into content asset paths, such as the Graphics root used when loading sprite
 * sheets and star textures.
 */
using TheGame.Core.Graphics;

namespace TheGame.Core.IO
{
    public static class Folders
    {
        public static string Graphics = "Graphics";
        public static string Sounds = "Sounds";
        public static string Fonts = "Fonts";
        public static string Buttons = "Buttons";
        public static string Elements = "Elements";
        public static string Backgrounds = "Backgrounds";
        public static string Audio = "Audio";
    }


}
