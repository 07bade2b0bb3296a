using System;
using System.Collections.Generic;

namespace UniScene
{
    /// <summary>
    /// The entities of a scene by their code.
    /// </summary>
    public class EntityContainer
    {
        private Dictionary<ulong, Entity> m_entities = new Dictionary<ulong, Entity>();

        public void Add(Entity entity)
        {
            m_entities[entity.code] = entity;
        }

        /// <summary>
        /// The entity with this code, or null.
        /// </summary>
        public Entity Find(ulong code)
        {
            Entity entity;
            return m_entities.TryGetValue(code, out entity) ? entity : null;
        }

        /// <summary>
        /// Takes the entity out of the scene and destroys its object.
        /// </summary>
        public void Remove(ulong code)
        {
            Entity entity;
            if (m_entities.TryGetValue(code, out entity))
            {
                m_entities.Remove(code);
                UnityEngine.Object.Destroy(entity.gameObject);
            }
        }

        public void ForEach(Action<ulong, Entity> action)
        {
            foreach (KeyValuePair<ulong, Entity> pair in new List<KeyValuePair<ulong, Entity>>(m_entities))
            {
                action(pair.Key, pair.Value);
            }
        }
    }
}
