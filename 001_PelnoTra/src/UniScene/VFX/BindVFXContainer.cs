using UnityEngine;

namespace UniScene.VFX
{
    /// <summary>
    /// Effects played bound to a transform.
    /// </summary>
    public class BindVFXContainer
    {
        public void Bind(Transform parent)
        {
        }

        public uint Play(string path, bool loop, Transform parent = null, object arg = null, int layer = 0, float speed = 1.0f, float scale = 1.0f, Vector3? offset = null, bool a = false, bool b = false)
        {
            return 0;
        }
    }
}
