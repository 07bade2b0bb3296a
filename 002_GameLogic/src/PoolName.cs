/// <summary>The object pools by name: a member's name is its pool's name.</summary>
public enum PoolName
{
    Scene,
    VFX,
}
