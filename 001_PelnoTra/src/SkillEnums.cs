/// <summary>
/// The kinds of skill slot: the six pad slots, the transform slots and the special weapon.
/// </summary>
public enum SkillTypeMark
{
    Play,
    TransformSkill,
    GodWeapon,
}

/// <summary>
/// How a skill is cast: at once, channelled (Guide) or with a cast time (Spell).
/// </summary>
public enum SkillType
{
    Normal,
    Guide,
    Spell,
}

/// <summary>
/// What a skill belongs to: the role's own skills or the transform.
/// </summary>
public enum SkillClass
{
    Normal,
    Transform,
}

/// <summary>
/// A player's mount: none, coming (Upping) or ridden.
/// </summary>
public enum TMountState
{
    None,
    Upping,
    Up,
}
