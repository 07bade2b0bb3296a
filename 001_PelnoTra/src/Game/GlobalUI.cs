/*
 * Keeps a list of Unity objects per group. Add appends and creates the list on first use, Remove
 * deletes the first match, and TryGet walks the list in the order of adding. Lists are never taken
 * out of the dictionary, and an object added twice is counted twice.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// UI objects that register themselves by group so that other screens can reach them.
    /// </summary>
    public partial class GlobalUI
    {
        public enum GroupId
        {
            Default,
        }

        public static GlobalUI sharedInstance = new GlobalUI();

        private Dictionary<GroupId, List<Object>> m_groups = new Dictionary<GroupId, List<Object>>();

        public void Add(GroupId group, Object obj)
        {
            List<Object> list;
            if (!m_groups.TryGetValue(group, out list))
            {
                list = new List<Object>();
                m_groups[group] = list;
            }
            list.Add(obj);
        }

        public void Remove(GroupId group, Object obj)
        {
            List<Object> list;
            if (m_groups.TryGetValue(group, out list))
            {
                list.Remove(obj);
            }
        }

        /// <summary>
        /// The index-th live object of type T in the group, or null.
        /// </summary>
        public T TryGet<T>(GroupId group, int index = 0) where T : Object
        {
            List<Object> list;
            if (m_groups.TryGetValue(group, out list))
            {
                int found = 0;
                foreach (Object obj in list)
                {
                    T item = obj as T;
                    // Unity's null test is true for destroyed objects, so these and objects not of
                    // type T are skipped and not counted. With [camera A, destroyed camera B,
                    // camera C], index 1 gives C.
                    if (item != null)
                    {
                        if (found == index)
                        {
                            return item;
                        }
                        found++;
                    }
                }
            }
            return null;
        }
    }
}
