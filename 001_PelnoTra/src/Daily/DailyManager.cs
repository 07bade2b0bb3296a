using System;
using System.Collections.Generic;
using Database;

namespace Daily
{
    /// <summary>
    /// The daily activities, keyed as the rows of data/DailyActivity.txt.
    /// </summary>
    public enum DailyType
    {
        CrossServerArena = 1,
        CrossSerCapture = 2,
    }

    /// <summary>
    /// The ids that activities run under (the active_id column of data/DailyActivity.txt).
    /// </summary>
    public enum ActiveID
    {
        CrossArena = 1,
        CrossSerCapture = 2,
    }

    /// <summary>
    /// Knows whether a daily activity is open to the local player (level) and running now (time of
    /// day), and readies a map's resources before the player enters it.
    /// </summary>
    public class DailyManager : Singleton<DailyManager>
    {
        private Dictionary<DailyType, bool> m_valid = new Dictionary<DailyType, bool>();

        /// <summary>
        /// Works out again whether the daily is open to the local player (its level now).
        /// </summary>
        public void ChangeDailyInfo(DailyType type)
        {
            DailyActivity row = DailyActivity.Get((int)type);
            int level = 0;
            if (PelnoTra.LPersistentData.props != null)
            {
                level = PelnoTra.LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.Level);
            }
            m_valid[type] = row != null && level >= row.open_level && IsRunning(row);
        }

        public bool CheckValid(DailyType type)
        {
            ChangeDailyInfo(type);
            return m_valid[type];
        }

        /// <summary>True while an activity with this id is in its time of day.</summary>
        public bool IsDailyActive(int activeId)
        {
            List<int> keys = DailyActivity.GetKeys();
            for (int i = 0; i < keys.Count; i++)
            {
                DailyActivity row = DailyActivity.Get(keys[i]);
                if (row.active_id == activeId && IsRunning(row))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Calls onReady once the map's resources are on the device. This client carries every map's
        /// resources with it, so they are always ready.
        /// </summary>
        public void NeedUpdateResource(int mapId, Action onReady)
        {
            if (onReady != null)
            {
                onReady();
            }
        }

        /// <summary>
        /// Closes the panel bound to a map when the player leaves it: the capture battlefield's info
        /// panel on a change from a capture map to another kind of map.
        /// </summary>
        public void OpenOrCloseTemporaryPanel(Database.Mapsetting preMap, Database.Mapsetting curMap)
        {
            if (MapUtil.MapIsCrossSerCapture(preMap) && !MapUtil.MapIsCrossSerCapture(curMap))
            {
                CrossSerCapture.CrossSerCapInfoPanel.Close();
            }
        }

        private static bool IsRunning(DailyActivity row)
        {
            int now = (int)GameTime.GetDataTimeBySerTime(GameTime.GetCurTime).TimeOfDay.TotalSeconds;
            return row.start_time != null && row.end_time != null && now >= row.start_time.totalSecond && now <= row.end_time.totalSecond;
        }
    }
}
