using System.Collections.Generic;
using UnityEngine;

namespace UniScene.VFX
{
    /// <summary>
    /// The effects one owner plays, bound to the owner's transform: effects without a parent of
    /// their own play under it, and StopAll stops every one of them.
    /// </summary>
    public class BindVFXContainer
    {
        private Transform m_owner = null;
        private List<uint> m_ids = new List<uint>();

        public void Bind(Transform owner)
        {
            m_owner = owner;
        }

        /// <summary>
        /// Plays the effect at path and returns its id. offset, when given, places it relative to
        /// its parent. The target, speed and flag arguments are for effects that follow a target;
        /// UI effects pass null and 1. scale sizes the effect (a selection ring to its target's body).
        /// </summary>
        public uint Play(string path, bool loop, Transform parent = null, Transform target = null, int layer = 0,
            float speed = 1f, float scale = 1f, Vector3? offset = null, bool followParent = true, bool worldSpace = false)
        {
            VFXBase vfx = Singleton<VFXManager>.Instance.Create(path, loop, parent != null ? parent : m_owner, layer);
            vfx.transform.localScale = Vector3.one * scale;
            if (offset.HasValue)
            {
                vfx.transform.localPosition = offset.Value;
            }
            m_ids.Add(vfx.id);
            return vfx.id;
        }

        public void Stop(uint id)
        {
            m_ids.Remove(id);
            Singleton<VFXManager>.Instance.Stop(id);
        }

        public void StopAll()
        {
            foreach (uint id in m_ids)
            {
                Singleton<VFXManager>.Instance.Stop(id);
            }
            m_ids.Clear();
        }
    }
}
