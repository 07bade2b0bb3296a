using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads the textures that screens show at run time. The engine's resource load finishes at once,
/// so the callback runs before AsyncLoadTexture returns.
/// </summary>
public static class TextureLoader
{
    public static void AsyncLoadTexture(string path, Action<Object> onLoaded)
    {
        Texture2D texture = Resources.Load<Texture2D>(path);
        if (onLoaded != null)
        {
            onLoaded(texture);
        }
    }

    /// <summary>Releases the texture and clears the caller's reference.</summary>
    public static void UnloadTexture(ref Texture2D texture)
    {
        if (texture != null)
        {
            Resources.UnloadAsset(texture);
        }
        texture = null;
    }
}
