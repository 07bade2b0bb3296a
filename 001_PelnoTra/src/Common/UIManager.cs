using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Common
{
    /// <summary>
    /// Opens, finds, shows and closes the screens. Initialize makes the UI root (named "UIRoot",
    /// with the UI camera under it); a screen is made from its layout under
    /// Resources (UI/Panel/...), named after the layout, put under the root and given its screen
    /// component, whose Awake runs before OpenScene returns.
    /// </summary>
    public partial class UIManager : Singleton<UIManager>
    {
        private const string k_rootName   = "UIRoot";
        private const string k_cameraName = "Camera";

        private Transform m_root;
        private Camera m_camera;
        private List<UIScene> m_scenes = new List<UIScene>();

        public Camera camera
        {
            get { return m_camera; }
        }

        public override void Initialize()
        {
            if (m_root != null)
            {
                return;
            }
            GameObject rootObj = new GameObject(k_rootName);
            rootObj.AddComponent<UIRoot>();
            Object.DontDestroyOnLoad(rootObj);
            m_root = rootObj.transform;

            GameObject cameraObj = new GameObject(k_cameraName);
            cameraObj.transform.parent = m_root;
            m_camera = cameraObj.AddComponent<Camera>();
        }

        /// <summary>
        /// Makes the screen from the layout at path. unique closes an open screen of the same type
        /// first; show leaves the new screen active; keep lists it with the screens that Find,
        /// ShowAll and CloseAllSceneButTypeOf go through.
        /// </summary>
        public T OpenScene<T>(string path, bool unique, bool show, bool keep = true) where T : UIScene
        {
            if (m_root == null)
            {
                Initialize();
            }
            if (unique)
            {
                T old = FindUISceneByType<T>();
                if (old != null)
                {
                    CloseScene(old, true);
                }
            }

            Object prefab = Resources.Load(path);
            if (prefab == null)
            {
                throw new InvalidOperationException("UIManager: no layout for screen " + path);
            }
            GameObject sceneObj = (GameObject)Object.Instantiate(prefab);
            sceneObj.name = path.Substring(path.LastIndexOf('/') + 1);
            sceneObj.transform.parent = m_root;
            sceneObj.SetActive(show);

            T scene = sceneObj.RequireComponent<T>();
            if (keep)
            {
                m_scenes.Add(scene);
            }
            return scene;
        }

        /// <summary>The first kept screen of type T, shown or hidden; null when there is none.</summary>
        public T FindUISceneByType<T>() where T : UIScene
        {
            for (int i = 0; i < m_scenes.Count; ++i)
            {
                T scene = m_scenes[i] as T;
                if (scene != null)
                {
                    return scene;
                }
            }
            return null;
        }

        /// <summary>
        /// destroy removes the screen (its OnPreDestroy runs); otherwise it is only hidden and can be
        /// shown again with SetActive(true).
        /// </summary>
        public void CloseScene(UIScene scene, bool destroy = false)
        {
            if (scene == null)
            {
                return;
            }
            if (destroy)
            {
                m_scenes.Remove(scene);
                Object.Destroy(scene.gameObject);
            }
            else
            {
                scene.gameObject.SetActive(false);
            }
        }

        /// <summary>Destroys every kept screen whose type name is not in typeNames.</summary>
        public void CloseAllSceneButTypeOf(List<string> typeNames)
        {
            List<UIScene> scenes = new List<UIScene>(m_scenes);
            for (int i = 0; i < scenes.Count; ++i)
            {
                if (!typeNames.Contains(scenes[i].GetType().Name))
                {
                    CloseScene(scenes[i], true);
                }
            }
        }

        /// <summary>Shows every kept screen except those whose type name is listed, which are hidden.</summary>
        public void ShowAllExclude(string[] typeNames)
        {
            for (int i = 0; i < m_scenes.Count; ++i)
            {
                bool excluded = Array.IndexOf(typeNames, m_scenes[i].GetType().Name) >= 0;
                m_scenes[i].gameObject.SetActive(!excluded);
            }
        }

        public void ShowAll()
        {
            ShowAllExclude(new string[0]);
        }

        /// <summary>Called by a screen being destroyed.</summary>
        internal void ForgetScene(UIScene scene)
        {
            m_scenes.Remove(scene);
        }
    }
}
