using Network.Messages;
using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// Characters other than the local player, and NPCs, entering the world scene (GS2U_BroadcastAppear); they
    /// leave it through GS2U_BroadcastDisapear.
    /// </summary>
    public partial class Scene
    {
        /// <summary>
        /// Makes the entity's object "Kind_code" at (x, y) (a character with empty properties but a
        /// player's role id, an NPC with its id) and adds it to the scene, in place of an entity that
        /// had the code before. An unknown kind is logged and dropped.
        /// </summary>
        void OnNetMessage(GS2U_BroadcastAppear msg)
        {
            if (msg.m_type == GS2U_BroadcastAppear.Kind.Collection || msg.m_type == GS2U_BroadcastAppear.Kind.UseableObject)
            {
                OnMissionObjectAppear(msg);
                return;
            }
            GameObject go = new GameObject(msg.m_type + "_" + msg.m_code);
            UniScene.Entity entity;
            switch (msg.m_type)
            {
                case GS2U_BroadcastAppear.Kind.Player:
                    entity = go.AddComponent<RemotePlayer>();
                    break;
                case GS2U_BroadcastAppear.Kind.Pet:
                    entity = go.AddComponent<Pet>();
                    break;
                case GS2U_BroadcastAppear.Kind.Monster:
                    entity = go.AddComponent<Monster>();
                    break;
                case GS2U_BroadcastAppear.Kind.Npc:
                    entity = go.AddComponent<Npc>();
                    ((Npc)entity).id = (int)msg.m_id;
                    break;
                default:
                    Debug.LogWarning(string.Format("GS2U_BroadcastAppear: unknown entity kind {0} for code {1}", (byte)msg.m_type, msg.m_code));
                    Object.Destroy(go);
                    return;
            }
            Character character = entity as Character;
            if (character != null)
            {
                character.props = new RolePropertyComponent();
                character.props.owner = character;
                if (msg.m_type == GS2U_BroadcastAppear.Kind.Player)
                {
                    character.props.SetBaseProp(RolebaseAttribute.RoleID, (ulong)msg.m_id);
                }
            }
            entity.code = msg.m_code;
            entities.Remove(msg.m_code);
            AddEntity(entity);
            entity.RayCastToGroundXOZ(new Vector2(msg.m_x, msg.m_y));
        }
    }
}
