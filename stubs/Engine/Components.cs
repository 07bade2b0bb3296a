// Stand-in for the game engine's built-in components that the scripts touch (UnityEngine.Camera,
// Animation, Collider, BoxCollider, SphereCollider): plain holders of their settings; nothing renders,
// animates or collides, and an Animation has no clips (missing art).
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
    }

    public partial class Animation : Behaviour
    {
        public bool isPlaying
        {
            get { return false; }
        }

        // Plays the named clip if the object has it; the stand-in's art has no clips, so it never does.
        public bool Play(string animation)
        {
            return false;
        }
    }

    public partial class Collider : Component
    {
        public bool enabled = true;
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
    }

    public partial class SphereCollider : Collider
    {
        public float radius = 0.5f;
    }
}
