// Stand-in for Unity's engine-side components and assets: AudioSource, AudioClip, Animator,
// ParticleSystem, Renderer, SpriteRenderer, Sprite, BoxCollider and Camera (Unity itself cannot be
// had here). Nothing is drawn or heard: each keeps the state that the engine would show or play.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        internal readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        /// <summary>The state last played.</summary>
        internal string state;

        public void Play(string stateName) => state = stateName;

        public void SetFloat(string name, float value) => floats[name] = value;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class Sprite : Object
    {
    }

    public class Renderer : Component
    {
        /// <summary>Centred on the position, sized by the local scale.</summary>
        public Bounds bounds
        {
            get
            {
                var half = transform.localScale * 0.5f;
                return new Bounds { min = transform.position - half, max = transform.position + half };
            }
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class BoxCollider : Component
    {
    }

    public class Camera : Behaviour
    {
        public static Camera main { get; } = new Camera();

        /// <summary>Screen and world are one here: the point comes back as it is.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }
}
