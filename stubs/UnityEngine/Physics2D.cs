// Stands in for the engine's 2D physics parts (plain stand-in, physics): colliders hold their
// settings; a Rigidbody2D moves its object by its velocity each fixed step; collisions are not simulated.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }

        void FixedUpdate()
        {
            Vector3 step = velocity * Time.fixedDeltaTime;
            transform.position = transform.position + step;
        }
    }
}
