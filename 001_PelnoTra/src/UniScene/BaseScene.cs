using System.Collections.Generic;
using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// A world scene: the root object of the map's entities, the map's id and the camera that
    /// looks at it.
    /// </summary>
    public abstract class BaseScene : MonoBehaviour
    {
        public EntityContainer entities = new EntityContainer();
        public int mapId = 0;
        public Camera camera = null;

        /// <summary>
        /// The entity with this code if it is a T, else null.
        /// </summary>
        public T Find<T>(ulong code) where T : Entity
        {
            return entities.Find(code) as T;
        }

        /// <summary>
        /// Every entity of the scene that is a T.
        /// </summary>
        public List<T> FindAll<T>() where T : Entity
        {
            List<T> result = new List<T>();
            entities.ForEach((ulong code, Entity entity) =>
            {
                T item = entity as T;
                if (item != null)
                {
                    result.Add(item);
                }
            });
            return result;
        }

        /// <summary>
        /// A touch on one of the scene's objects (its kind picks or uses it).
        /// </summary>
        public virtual void OnTouchObject(Object obj)
        {
        }

        /// <summary>
        /// Puts the entity's object under the scene's root and adds it to the scene's entities.
        /// </summary>
        public void AddEntity(Entity entity)
        {
            entity.transform.SetParent(transform, false);
            entities.Add(entity);
        }
    }
}
