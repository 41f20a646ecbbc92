/*
 * One sprite-sheet part placed in a frame: part index, offset, rotation.
 */
namespace XNAnimation.Android
{
    public struct PictureInfo
    {
        public int Id;
        public float PosX;
        public float PosY;
        public float Rotation;
    }
}
