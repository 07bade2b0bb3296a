namespace PelnoTra
{
    /// <summary>
    /// A non-player character of the world scene; id is its kind (the NPC table's id), the same for
    /// every NPC of that kind.
    /// </summary>
    public class Npc : UniScene.Entity
    {
        public int id;
    }
}
