using System;
using Network;
using Network.Messages;
using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// The scene's mission objects: their making and models, and the touches on its objects: a
    /// touch selects an object (one at a time, the local player's target, a character's head shown
    /// in the HUD); a touch on the selected mission object gathers it when the gather rules allow.
    /// </summary>
    public partial class Scene
    {
        private UniScene.Object m_selectedObject = null;

        /// <summary>
        /// A mission object enters the scene: its object "Kind_code" (Collection or UseableObject by
        /// its target type) at (x, y), made from its Database.Object row, in place of an entity that
        /// had the code before.
        /// </summary>
        void OnMissionObjectAppear(GS2U_BroadcastAppear msg)
        {
            GameObject go = new GameObject(msg.m_type + "_" + msg.m_code);
            MissionObject missObj;
            if (msg.m_type == GS2U_BroadcastAppear.Kind.Collection)
            {
                missObj = go.AddComponent<Collection>();
            }
            else
            {
                missObj = go.AddComponent<UseableObject>();
            }
            missObj.code = msg.m_code;
            entities.Remove(msg.m_code);
            AddEntity(missObj);
            missObj.RayCastToGroundXOZ(new Vector2(msg.m_x, msg.m_y));
            RoleLoader.MissObjInfo info = new RoleLoader.MissObjInfo();
            info.m_id = msg.m_id;
            missObj.Initialize(info);
        }

        /// <summary>
        /// Loads the model of an entity's init info at the level of detail asked for (ModelPathMan
        /// may put a placeholder in its place), runs postInit on it and hands it to onLoaded. Null
        /// when the info names no model.
        /// </summary>
        public static UniScene.ResHolder LoadModelAsyncEx(UniScene.EntityInitInfo info, Action<UniScene.ResHolder> onLoaded,
            Action<Transform> postInit, UniScene.ModelLODLevel lod, UniScene.AssetLoadOption option)
        {
            string path = info.GetModelPath();
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            UniScene.ModelLODLevel level;
            string placeholder = ModelPathMan.GetPlaceholderPath(path, out level, lod);
            if (!string.IsNullOrEmpty(placeholder))
            {
                path = placeholder;
            }
            return UniScene.GameAssetsLoader.LoadModelFromFileAsync(path, (UniScene.ResHolder holder) =>
            {
                if (postInit != null && holder)
                {
                    postInit(holder.go.transform);
                }
                if (onLoaded != null)
                {
                    onLoaded(holder);
                }
            }, option);
        }

        public override void OnTouchObject(UniScene.Object obj)
        {
            MissionObject missObj = obj as MissionObject;
            if (missObj != null && missObj.selected)
            {
                Gather(missObj);
                return;
            }
            if (m_selectedObject != null && m_selectedObject != obj)
            {
                m_selectedObject.Deselect();
            }
            m_selectedObject = obj;
            obj.Select();
            MainPanel.SetTargetHead(obj as Character);
            LocalPlayer player = GetLocalPlayer();
            if (player != null && player.skills != null)
            {
                player.skills.target = obj.code;
            }
        }

        /// <summary>
        /// Asks the server to let the local player gather the object, when its kind can be gathered
        /// now (IfCanGetItem) and its checks pass (PreHandle, which prompts why not).
        /// </summary>
        void Gather(MissionObject missObj)
        {
            if (missObj.IfCanGetItem() && missObj.PreHandle())
            {
                U2GS_CollectObject msg = new U2GS_CollectObject();
                msg.m_code = missObj.code;
                Networker.Instance.SendMessage(msg);
            }
        }
    }
}
