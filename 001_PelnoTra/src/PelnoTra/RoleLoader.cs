using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// What the scene's entities are made from.
    /// </summary>
    public class RoleLoader
    {
        /// <summary>
        /// A mission object's making: its Database.Object row and the way it faces.
        /// </summary>
        public class MissObjInfo : UniScene.EntityInitInfo
        {
            public uint m_id = 0;
            public Vector3 m_direction = Vector3.forward;

            public Vector3 GetDirection()
            {
                return m_direction;
            }

            public override string GetModelPath()
            {
                return GetResourcePath((int)m_id, 0);
            }

            /// <summary>
            /// The model of the object's row under Prefab/object; an animation above 0 has a model
            /// of its own, "&lt;model&gt;_&lt;anim&gt;". Empty for an id without a row or model.
            /// </summary>
            public static string GetResourcePath(int id, int anim)
            {
                Database.Object row = Database.Object.Get(id);
                if (row == null || string.IsNullOrEmpty(row.model))
                {
                    return string.Empty;
                }
                return anim > 0 ? string.Format("Prefab/object/{0}_{1}", row.model, anim) : "Prefab/object/" + row.model;
            }
        }
    }

    /// <summary>
    /// An entity's equipment.
    /// </summary>
    public class RoleEquipment
    {
        /// <summary>
        /// The skin's equip slots; Default (0) is what the model itself is made from.
        /// </summary>
        public enum EquipIndex
        {
            Default = 0,
        }
    }
}
