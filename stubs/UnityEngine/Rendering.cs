// Stand-in for the Unity engine: cameras, renderers, materials, textures, sprites, particles, animation and audio (nothing is drawn or heard)
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, ETC_RGB4 = 34, ETC2_RGBA8 = 47 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, RGB565 = 4, ARGB4444 = 5, Default = 7, R8 = 16 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }

    public class Camera : Behaviour
    {
        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        /// <summary>
        /// aspect is computed once, when the camera is made, and keeps that value; Unity recomputes
        /// it from the screen or target size until a script sets it.
        /// </summary>
        public float aspect { get; set; } = (float)Screen.width / Screen.height;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = Color.black;
        public int cullingMask { get; set; } = -1;
        public RenderTexture targetTexture { get; set; }
        public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
        public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;

        // Half extents of the view at the given depth (orthographic size, or the frustum at that distance).
        Vector2 HalfView(float z)
        {
            float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * Mathf.Max(z, 0.0001f);
            return new Vector2(h * aspect, h);
        }
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var l = transform.InverseTransformPoint(p);
            var half = HalfView(l.z);
            return new Vector3(l.x / half.x * 0.5f + 0.5f, l.y / half.y * 0.5f + 0.5f, l.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            var half = HalfView(v.z);
            return transform.TransformPoint(new Vector3((v.x - 0.5f) * 2f * half.x, (v.y - 0.5f) * 2f * half.y, v.z));
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { var v = WorldToViewportPoint(p); return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z); }
        public Vector3 ScreenToWorldPoint(Vector3 s) => ViewportToWorldPoint(new Vector3(s.x / pixelWidth, s.y / pixelHeight, s.z));
    }

    public class Shader : Object
    {
        /// <summary>
        /// Find never gives null here, since any name yields a new Shader; Unity gives null for a
        /// shader it does not know.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
        public bool isSupported => true;
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; }
        internal Material() { }
        public Shader shader { get; set; }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public int renderQueue { get; set; } = 2000;
        /// <summary>
        /// HasProperty is true for any name in this stub; Unity gives false for a property the
        /// shader lacks.
        /// </summary>
        public bool HasProperty(string n) => true;
        T Get<T>(string n, T d) => props.TryGetValue(n, out var v) && v is T t ? t : d;
        public void SetFloat(string n, float v) => props[n] = v;
        public void SetColor(string n, Color v) => props[n] = v;
        public Color GetColor(string n) => Get(n, Color.white);
        public void SetVector(string n, Vector4 v) => props[n] = v;
        public void SetTexture(string n, Texture v) => props[n] = v;
        public Texture GetTexture(string n) => Get<Texture>(n, null);
        public void SetMatrix(string n, Matrix4x4 v) => props[n] = v;
        public void CopyPropertiesFromMaterial(Material m) { foreach (var p in m.props) props[p.Key] = p.Value; }
    }

    public class MaterialPropertyBlock
    {
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
    }

    public class Texture2D : Texture
    {
        Color32[] pixels;
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        internal Texture2D() : this(2, 2) { }
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) { Resize(width, height); format = textureFormat; }
        public bool Resize(int w, int h) { width = w; height = h; pixels = new Color32[Math.Max(0, w * h)]; return true; }
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
        // Only the PNG header's size is read: the pixels stay blank.
        public bool LoadImage(byte[] data) => LoadImage(data, false);
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            // Only PNG data is accepted here; Unity's LoadImage also takes JPG.
            if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte)'P') return false;
            Resize((data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19], (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23]);
            return true;
        }
        /// <summary>
        /// EncodeToPNG gives an empty array here; Unity returns the encoded image.
        /// </summary>
        public byte[] EncodeToPNG() => new byte[0];
    }

    public class RenderTexture : Texture
    {
        public RenderTextureFormat format { get; set; }
        public int depth { get; set; }
        internal RenderTexture() { }
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { this.width = width; this.height = height; this.depth = depth; this.format = format; }
        /// <summary>
        /// GetTemporary always makes a new texture and ReleaseTemporary does nothing here; Unity
        /// hands out textures from a pool and takes them back.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) => new RenderTexture(width, height, depthBuffer, format);
        public static void ReleaseTemporary(RenderTexture temp) { }
        public void Release() { }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
    }

    public class Sprite : Object
    {
        internal Sprite() { }
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; } = new Rect(0, 0, 100, 100);
    }

    public class Mesh : Object
    {
    }

    public class Renderer : Component
    {
        Material[] mats = new Material[0];
        public Material material
        {
            // The getter hands out the shared material itself, so a change made through material
            // also shows through sharedMaterial; Unity gives the renderer its own copy on first
            // access.
            get { if (mats.Length == 0 || mats[0] == null) mats = new[] { new Material(Shader.Find("Default")) }; return mats[0]; }
            set { if (mats.Length == 0) mats = new Material[1]; mats[0] = value; }
        }
        public Material sharedMaterial { get => mats.Length > 0 ? mats[0] : null; set => material = value; }
        public Material[] materials { get => mats; set => mats = value ?? new Material[0]; }
        public Material[] sharedMaterials { get => mats; set => mats = value ?? new Material[0]; }
        public int sortingOrder { get; set; }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        public void BakeMesh(Mesh mesh) { }
    }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite; // a field, so a placeholder's SpriteRenderer gets a blank sprite as its serialized data
    }
    public class MeshFilter : Component
    {
        Mesh m;
        public Mesh mesh { get => m ??= new Mesh(); set => m = value; }
    }

    // ---- particles ----
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }

    public class ParticleSystem : Component
    {
        bool playing, paused;
        float t;
        internal Main mainModule;

        public ParticleSystem() { mainModule = new Main(this); }
        public MainModule main => new MainModule(mainModule);
        public bool isPlaying => playing && !paused;
        public bool isPaused => paused;
        public bool isStopped => !playing;
        public float duration => mainModule.duration;

        IEnumerable<ParticleSystem> Systems(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        public void Play() => Play(true);
        /// <summary>
        /// Play only sets flags: time never advances and playing is never cleared, so isPlaying
        /// stays true past the duration, whereas a non-looping system in Unity stops once it has
        /// finished.
        /// </summary>
        public void Play(bool withChildren) { foreach (var p in Systems(withChildren)) { if (!p.paused) p.t = 0; p.playing = true; p.paused = false; } }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (var p in Systems(withChildren)) if (p.playing) p.paused = true; }
        public void Simulate(float t, bool withChildren, bool restart) => Simulate(t, withChildren, restart, true);
        public void Simulate(float time, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (var p in Systems(withChildren)) { p.t = restart ? time : p.t + time; p.playing = true; p.paused = true; }
        }

        internal class Main
        {
            internal readonly ParticleSystem owner;
            internal Main(ParticleSystem o) { owner = o; }
            internal float duration = 5f;
            internal ParticleSystemSimulationSpace simulationSpace;
            internal Transform customSimulationSpace;
        }

        public struct MainModule
        {
            readonly Main m;
            internal MainModule(Main m) { this.m = m; }
            public ParticleSystemSimulationSpace simulationSpace { get => m.simulationSpace; set => m.simulationSpace = value; }
            public Transform customSimulationSpace { get => m.customSimulationSpace; set => m.customSimulationSpace = value; }
        }
    }

    // ---- animation ----
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }

    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
    }

    public class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; internal set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float length => clip != null ? clip.length : 0f;
        public WrapMode wrapMode { get; set; }
    }

    // Legacy animation: clips are known by name; playing one just marks it as playing.
    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string playing;
        public AnimationCullingType cullingType { get; set; }
        public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : null;
        public void AddClip(AnimationClip clip, string newName) => states[newName] = new AnimationState { clip = clip, name = newName, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default };
        public bool IsPlaying(string name) => playing == name;
        /// <summary>
        /// The clip counts as playing until Stop or another Play, whereas in Unity a clip that
        /// plays once stops at its end.
        /// </summary>
        public bool Play(string animation) { if (!states.ContainsKey(animation)) return false; playing = animation; return true; }
        public void CrossFade(string animation) => Play(animation);
        public void Stop() => playing = null;
        public IEnumerator GetEnumerator() => states.Values.GetEnumerator();
    }

    public class Animator : Behaviour
    {
    }

    // ---- audio ----
    public class AudioClip : Object
    {
        public float length { get; internal set; }
    }

    // Nothing is heard: a clip "plays" for its length (a blank clip is over at once).
    public class AudioSource : Behaviour
    {
        float startedAt = -1;
        bool paused;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool mute { get; set; }
        public bool loop { get; set; }
        public bool isPlaying => startedAt >= 0 && !paused && (loop || clip != null && Time.unscaledTime - startedAt < clip.length);
        public void Play() { startedAt = Time.unscaledTime; paused = false; }
        /// <summary>
        /// PlayOneShot does nothing in this stub; Unity plays the clip once on this source.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { startedAt = -1; paused = false; }
        public void Pause() { if (startedAt >= 0) paused = true; }
    }
}
