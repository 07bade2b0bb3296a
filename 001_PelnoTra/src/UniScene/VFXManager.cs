using System.Collections.Generic;
using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// One playing effect: the effect's object in the scene.
    /// </summary>
    public class VFXBase : MonoBehaviour
    {
        public uint id;
        public string path;
        public bool loop;
    }

    /// <summary>
    /// Every playing effect by id. Ids start at 1; 0 means "no effect".
    /// </summary>
    public class VFXManager : Singleton<VFXManager>
    {
        private uint m_nextId = 1;
        private Dictionary<uint, VFXBase> m_vfxs = new Dictionary<uint, VFXBase>();

        /// <summary>
        /// Makes the effect's object from its prefab (effect art is a blank placeholder) under
        /// parent and returns it with a new id.
        /// </summary>
        public VFXBase Create(string path, bool loop, Transform parent, int layer)
        {
            GameObject prefab = Resources.Load<GameObject>("Effect/" + path);
            GameObject go = prefab != null ? Object.Instantiate(prefab) : new GameObject(path);
            go.name = path;
            go.layer = layer;
            if (parent != null)
            {
                go.transform.SetParent(parent, false);
            }
            VFXBase vfx = go.AddComponent<VFXBase>();
            vfx.id = m_nextId++;
            vfx.path = path;
            vfx.loop = loop;
            m_vfxs[vfx.id] = vfx;
            return vfx;
        }

        /// <summary>
        /// Plays the effect at pos (under parent when given), on the layer and at the scale, and
        /// returns its id. flag: no present code tells what it changes, so it is taken and not used.
        /// </summary>
        public uint PlayAt(string path, Vector3 pos, int layer, Transform parent, float scale, bool loop, bool flag)
        {
            VFXBase vfx = Create(path, loop, parent, layer);
            vfx.transform.localPosition = pos;
            vfx.transform.localScale = new Vector3(scale, scale, scale);
            return vfx.id;
        }

        public VFXBase Get(uint id)
        {
            VFXBase vfx;
            m_vfxs.TryGetValue(id, out vfx);
            return vfx;
        }

        /// <summary>
        /// Removes the effect's object; an unknown id does nothing.
        /// </summary>
        public void Stop(uint id)
        {
            VFXBase vfx;
            if (m_vfxs.TryGetValue(id, out vfx))
            {
                m_vfxs.Remove(id);
                if (vfx != null)
                {
                    Object.Destroy(vfx.gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Layer numbers of the engine's layers the game uses.
    /// </summary>
    public static class LayerUtils
    {
        public static int UI = 5;
        // The layer of what is drawn above every screen.
        public static int UITop = 8;
        // Objects that take no touches (the engine's "Ignore Raycast").
        public static int IgnoreRaycast = 2;
        public static int SceneObject = 9;
        // Mission objects that can be used (touched).
        public static int MissionObjection = 10;
        // Objects not yet ready to be touched (models still loading).
        public static int UnselectableObj = 11;
    }
}
