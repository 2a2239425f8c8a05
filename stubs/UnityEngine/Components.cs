// Stand-in for Unity (not Unity itself): renderers, materials, textures, sprites, camera, animator,
// audio and particles, with only the members the game's scripts call. Nothing is drawn or heard: what
// would be is recorded, and sounds played are printed as "[audio] clip".
using System;

namespace UnityEngine
{
    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
        public Vector2 mainTextureScale = new Vector2(1, 1);

        public Material() { }

        public Material(Material source)
        {
            name = source.name;
            color = source.color;
            mainTexture = source.mainTexture;
            mainTextureOffset = source.mainTextureOffset;
            mainTextureScale = source.mainTextureScale;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
        bool ownMaterial;

        /// <summary>The renderer's own copy of sharedMaterial, made on first use.</summary>
        public Material material
        {
            get
            {
                if (!ownMaterial)
                {
                    sharedMaterial = sharedMaterial == null ? new Material() : new Material(sharedMaterial);
                    ownMaterial = true;
                }
                return sharedMaterial;
            }
        }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>Takes a PNG's size from its header; anything else fails and leaves the texture as it was.</summary>
        public bool LoadImage(byte[] data)
        {
            byte[] signature = { 137, 80, 78, 71, 13, 10, 26, 10 };
            if (data == null || data.Length < 24) return false;
            for (int i = 0; i < signature.Length; i++)
            {
                if (data[i] != signature[i]) return false;
            }
            if (data[12] != 'I' || data[13] != 'H' || data[14] != 'D' || data[15] != 'R') return false;
            width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
            height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, name = texture.name };
        }
    }

    public class Camera : Behaviour
    {
        public float aspect = 16f / 9f;

        /// <summary>The first camera in the loaded scene.</summary>
        public static Camera mainCamera { get { return Engine.FindFirst<Camera>(); } }
    }

    public class Animator : Behaviour
    {
        /// <summary>The state last asked for with Play (not Unity API).</summary>
        public string state = "";

        public void Play(string stateName, int layer, float normalizedTime) { state = stateName; }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = Sound(clip);
        }

        public void PlayOneShot(AudioClip oneShot) { Sound(oneShot); }

        public void Stop() { isPlaying = false; }

        // Unity refuses to play a disabled source, or one on an inactive object.
        bool Sound(AudioClip played)
        {
            if (!isActiveAndEnabled) return false;
            Engine.Print("audio", played == null ? "(none)" : played.name);
            return true;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
    }
}
