using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// The object's making (skin, states, its kind's set-up), its effects, its facing and its
    /// selection. A touch on the object goes to the scene it stands in (BaseScene.OnTouchObject);
    /// objects on the IgnoreRaycast layer take none, as the engine's picking skips that layer.
    /// </summary>
    public partial class Object
    {
        protected EntitySkin m_skin = null;
        protected VFXLODLevel m_vfxLODLevel = VFXLODLevel.Default;
        public VFX.BindVFXContainer vfxPlayer = new VFX.BindVFXContainer();
        private bool m_selected = false;

        public bool selected
        {
            get { return m_selected; }
        }

        /// <summary>
        /// Makes the object from its init info: its skin, then its states, then its kind's own
        /// set-up; false when a step fails.
        /// </summary>
        public bool Initialize(EntityInitInfo info)
        {
            vfxPlayer.Bind(transform);
            m_skin = LoadSkin(info);
            return SetupFSM() && InitializeCustom(info);
        }

        /// <summary>
        /// Turns the object to face dir (on the ground plane). smooth and sync (turn over time, tell
        /// the server) are for moving entities; an object turns at once and on its own.
        /// </summary>
        public void SetDirection(Vector3 dir, bool smooth, bool sync)
        {
            if (dir != Vector3.zero)
            {
                transform.rotation = Quaternion.Euler(0f, (float)System.Math.Atan2(dir.x, dir.z) * Mathf.Rad2Deg, 0f);
            }
        }

        public void Select()
        {
            if (!m_selected)
            {
                m_selected = true;
                OnSelect();
            }
        }

        public void Deselect()
        {
            if (m_selected)
            {
                m_selected = false;
                OnDeselect();
            }
        }

        void OnClick()
        {
            BaseScene scene = null;
            for (Transform t = transform.parent; t != null && scene == null; t = t.parent)
            {
                scene = t.GetComponent<BaseScene>();
            }
            if (scene != null && gameObject.layer != LayerUtils.IgnoreRaycast)
            {
                scene.OnTouchObject(this);
            }
        }
    }
}
