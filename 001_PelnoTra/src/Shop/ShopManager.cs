using System;
using System.Collections.Generic;
using Network;
using Network.Messages;
using PelnoTra;

namespace Shop
{
    /// <summary>
    /// The mall's menus (MallInfo.m_mainmenu).
    /// </summary>
    public enum TMallType
    {
        Growth = 1,
    }

    /// <summary>
    /// The mall: QueryMallData asks the server for a menu's entries and hands its answer to the
    /// callers waiting for that menu. It also keeps the role's diamonds and bind diamonds, the mall's
    /// currencies, in the local player's properties as the server sends them.
    /// </summary>
    public class ShopManager : Singleton<ShopManager>
    {
        private Dictionary<TMallType, List<Action<List<MallInfo>>>> m_waiting = new Dictionary<TMallType, List<Action<List<MallInfo>>>>();
        private NetMessageReg m_msgReg = null;

        public override void Initialize()
        {
            if (m_msgReg == null)
            {
                m_msgReg = new NetMessageReg(
                    NetMessageReg.Bind<GS2U_MallDataList>(OnNetMessage),
                    NetMessageReg.Bind<GS2U_PlayerWealth>(OnNetMessage));
            }
        }

        public override void Uninitialize()
        {
            if (m_msgReg != null)
            {
                m_msgReg.Dispose();
                m_msgReg = null;
            }
            m_waiting.Clear();
        }

        public void QueryMallData(TMallType type, Action<List<MallInfo>> callback)
        {
            List<Action<List<MallInfo>>> callbacks;
            if (!m_waiting.TryGetValue(type, out callbacks))
            {
                callbacks = new List<Action<List<MallInfo>>>();
                m_waiting[type] = callbacks;
            }
            callbacks.Add(callback);
            U2GS_QueryMallData msg = new U2GS_QueryMallData();
            msg.m_mainmenu = (int)type;
            Networker.Instance.SendMessage(msg);
        }

        void OnNetMessage(GS2U_MallDataList msg)
        {
            List<Action<List<MallInfo>>> callbacks;
            if (!m_waiting.TryGetValue((TMallType)msg.m_mainmenu, out callbacks))
            {
                return;
            }
            m_waiting.Remove((TMallType)msg.m_mainmenu);
            for (int i = 0; i < callbacks.Count; i++)
            {
                callbacks[i](msg.m_mallInfos);
            }
        }

        void OnNetMessage(GS2U_PlayerWealth msg)
        {
            if (LPersistentData.props == null)
            {
                return;
            }
            LPersistentData.props.SetBaseProp(RolebaseAttribute.Diamond, msg.m_diamond);
            LPersistentData.props.SetBaseProp(RolebaseAttribute.BindDiamond, msg.m_bindDiamond);
        }
    }
}
