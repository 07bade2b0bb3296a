// Stand-in for the game engine's asset types (UnityEngine.Texture, Texture2D, AssetBundle): blank
// placeholders, since the art is not here.
namespace UnityEngine
{
    public partial class Texture : Object
    {
        public int width;
        public int height;
    }

    public partial class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public partial class AssetBundle : Object
    {
    }
}
