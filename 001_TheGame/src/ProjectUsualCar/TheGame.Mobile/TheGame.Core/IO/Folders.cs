using TheGame.Core.Graphics;

namespace TheGame.Core.IO
{
    public static class Folders
    {
        public static string Graphics = "Graphics";
        public static string Sounds = "Sounds";
        public static string Fonts = "Fonts";
    }


}
