using System;
using System.Collections.Generic;
using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// The skin's model and equip slots: slot 0 holds what the model is made from; changing it
    /// loads the model its owner names for it (GetEquipResourcePath) in place of the old one.
    /// userDataDict keeps the owner's own flags by key, one store per value type.
    /// </summary>
    public partial class EntitySkin
    {
        public partial class EquipInfoData
        {
            public int id;
        }

        /// <summary>
        /// Values by key, kept apart per type: Set&lt;int&gt;(0, ..) and Set&lt;bool&gt;(0, ..) are two values.
        /// </summary>
        public class UserDataDict
        {
            private Dictionary<Type, Dictionary<int, object>> m_stores = new Dictionary<Type, Dictionary<int, object>>();

            public void Set<T>(int key, T value)
            {
                Dictionary<int, object> store;
                if (!m_stores.TryGetValue(typeof(T), out store))
                {
                    store = new Dictionary<int, object>();
                    m_stores[typeof(T)] = store;
                }
                store[key] = value;
            }

            /// <summary>The value set under key, or T's default.</summary>
            public T Get<T>(int key)
            {
                Dictionary<int, object> store;
                object value;
                if (m_stores.TryGetValue(typeof(T), out store) && store.TryGetValue(key, out value))
                {
                    return (T)value;
                }
                return default(T);
            }
        }

        public Entity owner = null;
        public Transform root = null;
        /// <summary>The model's body collider; null when the model has none.</summary>
        public SphereCollider body = null;
        public UserDataDict userDataDict = new UserDataDict();

        private EquipInfoData[] m_equips = new EquipInfoData[] { new EquipInfoData() };

        public EntitySkin(Entity owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Takes the loaded model as the skin's, under the owner, made from equipData (slot 0).
        /// </summary>
        public void Initialize(int equipData, ResHolder holder)
        {
            m_equips[0].id = equipData;
            SetModel(holder);
        }

        public EquipInfoData Get(PelnoTra.RoleEquipment.EquipIndex index)
        {
            return m_equips[(int)index];
        }

        /// <summary>
        /// Puts data into the slot and swaps the model for the one the owner names for it (when it
        /// names one); false when the slot already held the same data.
        /// </summary>
        public bool SetEquipData(int slot, int data)
        {
            EquipInfoData equip = m_equips[slot];
            if (equip.id == data)
            {
                return false;
            }
            equip.id = data;
            Object obj = owner as Object;
            if (obj != null)
            {
                obj.OnEquipVisualChanged(equip);
                string path = obj.GetEquipResourcePath(equip);
                if (!string.IsNullOrEmpty(path))
                {
                    Transform old = root;
                    SetModel(GameAssetsLoader.LoadModelFromFileAsync(path, null, AssetLoadOption.InstantiatePrefab));
                    GameAssetsLoader.Unload(ref old);
                }
                obj.OnEquipVisualChangeJustDone();
            }
            return true;
        }

        private void SetModel(ResHolder holder)
        {
            root = holder.go.transform;
            root.SetParent(owner.transform, false);
            body = root.GetComponentInChildren<SphereCollider>();
        }
    }
}
