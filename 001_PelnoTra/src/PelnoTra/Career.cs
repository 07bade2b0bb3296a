namespace PelnoTra
{
    /// <summary>
    /// A role's career. The values are the ids of PlayerDesc's rows and of ModelPathMan's player
    /// path slots; the model folders number SoulReaper 2 and Magician 4 (see ModelPathMan).
    /// </summary>
    public enum Career
    {
        Undefine = 0,
        Knight = 1,
        Magician = 2,
        Bravo = 3,
        SoulReaper = 4,
        Mechanic = 5,
        Swbane = 6,
    }
}
