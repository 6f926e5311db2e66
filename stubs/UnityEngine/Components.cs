// Stand-in for the Unity engine's built-in components. Physics is not simulated: bodies keep their
// values and the host reports contacts. Audio records what was played; art is blank placeholders.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class Collider2D : Component
    {
    }

    public class Collision2D
    {
        public Collision2D(Collider2D collider)
        {
            this.collider = collider;
        }

        public Collider2D collider { get; }
        public GameObject gameObject { get { return collider.gameObject; } }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        /// <summary>A force acts on a body of mass 1 over one 0.02 s physics step.</summary>
        public void AddForce(Vector2 force)
        {
            velocity = velocity + force * 0.02f;
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; }
    }

    public class Sprite : Object
    {
    }

    public sealed class AudioClip : Object
    {
    }

    public sealed class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Host.Played.Add(gameObject.name + ":" + clip?.name);
        }
    }

    public sealed class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;

        public static Camera main
        {
            get { return GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>(); }
        }
    }

    public sealed class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
    }

    public class AnimationCurve
    {
    }
}
