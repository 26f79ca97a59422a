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
    public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2 }
    public enum SpriteMeshType { FullRect = 0, Tight = 1 }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (var c in allCameras) if (c.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        public static Camera current => main;
        public static Camera[] allCameras => Array.ConvertAll(Object.FindObjectsOfType(typeof(Camera)), o => (Camera)o);
        public static int allCamerasCount => allCameras.Length;

        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public float aspect { get; set; } = (float)Screen.width / Screen.height;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = Color.black;
        public int cullingMask { get; set; } = -1;
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect { get => new Rect(0, 0, pixelWidth, pixelHeight); set { } }
        public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
        public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
        public bool allowHDR { get; set; }
        public bool allowMSAA { get; set; }
        public void Render() { }
        public void ResetAspect() => aspect = (float)pixelWidth / pixelHeight;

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
        public Vector3 ScreenToViewportPoint(Vector3 s) => new Vector3(s.x / pixelWidth, s.y / pixelHeight, s.z);
        public Vector3 ViewportToScreenPoint(Vector3 v) => new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        public Ray ScreenPointToRay(Vector3 s) => new Ray(ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane)), transform.forward);
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
        public Vector3 GetPoint(float distance) => origin + direction * distance;
    }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
        public static int PropertyToID(string name) => name.GetHashCode();
        public bool isSupported => true;
        public int renderQueue => 2000;
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { CopyPropertiesFromMaterial(source); shader = source.shader; name = source.name; }
        internal Material() { }
        public Shader shader { get; set; }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public Vector2 mainTextureOffset { get; set; }
        public Vector2 mainTextureScale { get; set; } = Vector2.one;
        public int renderQueue { get; set; } = 2000;
        public string[] shaderKeywords { get; set; } = new string[0];
        public bool HasProperty(string n) => true;
        public bool HasProperty(int id) => true;
        T Get<T>(string n, T d) => props.TryGetValue(n, out var v) && v is T t ? t : d;
        public void SetFloat(string n, float v) => props[n] = v;
        public void SetFloat(int id, float v) => props[id.ToString()] = v;
        public float GetFloat(string n) => Get(n, 0f);
        public void SetInt(string n, int v) => props[n] = v;
        public int GetInt(string n) => Get(n, 0);
        public void SetColor(string n, Color v) => props[n] = v;
        public void SetColor(int id, Color v) => props[id.ToString()] = v;
        public Color GetColor(string n) => Get(n, Color.white);
        public void SetVector(string n, Vector4 v) => props[n] = v;
        public Vector4 GetVector(string n) => Get(n, Vector4.zero);
        public void SetTexture(string n, Texture v) => props[n] = v;
        public void SetTexture(int id, Texture v) => props[id.ToString()] = v;
        public Texture GetTexture(string n) => Get<Texture>(n, null);
        public void SetMatrix(string n, Matrix4x4 v) => props[n] = v;
        public Matrix4x4 GetMatrix(string n) => Get(n, Matrix4x4.identity);
        public void SetTextureOffset(string n, Vector2 v) { }
        public void SetTextureScale(string n, Vector2 v) { }
        public void EnableKeyword(string k) { }
        public void DisableKeyword(string k) { }
        public bool IsKeywordEnabled(string k) => false;
        public void SetPass(int pass) { }
        public void CopyPropertiesFromMaterial(Material m) { foreach (var p in m.props) props[p.Key] = p.Value; }
    }

    public class MaterialPropertyBlock
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public void SetFloat(string n, float v) => props[n] = v;
        public void SetColor(string n, Color v) => props[n] = v;
        public void SetTexture(string n, Texture v) => props[n] = v;
        public void SetVector(string n, Vector4 v) => props[n] = v;
        public float GetFloat(string n) => props.TryGetValue(n, out var v) && v is float f ? f : 0f;
        public void Clear() => props.Clear();
        public bool isEmpty => props.Count == 0;
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; }
        public IntPtr GetNativeTexturePtr() => IntPtr.Zero;
    }

    public class Texture2D : Texture
    {
        Color32[] pixels;
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        internal Texture2D() : this(2, 2) { }
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) { Resize(width, height); format = textureFormat; }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height, textureFormat, mipChain) { }
        public static Texture2D whiteTexture => new Texture2D(4, 4);
        public static Texture2D blackTexture => new Texture2D(4, 4);
        public bool Resize(int w, int h) { width = w; height = h; pixels = new Color32[Math.Max(0, w * h)]; return true; }
        public Color GetPixel(int x, int y) => x >= 0 && y >= 0 && x < width && y < height ? (Color)pixels[y * width + x] : Color.clear;
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = c; }
        public Color[] GetPixels() => Array.ConvertAll(pixels, p => (Color)p);
        public void SetPixels(Color[] colors) { for (int i = 0; i < colors.Length && i < pixels.Length; i++) pixels[i] = colors[i]; }
        public Color32[] GetPixels32() => (Color32[])pixels.Clone();
        public void SetPixels32(Color32[] colors) { Array.Copy(colors, pixels, Math.Min(colors.Length, pixels.Length)); }
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        // Only the PNG header's size is read: the pixels stay blank.
        public bool LoadImage(byte[] data) => LoadImage(data, false);
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte)'P') return false;
            Resize((data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19], (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23]);
            return true;
        }
        public byte[] EncodeToPNG() => new byte[0];
        public byte[] EncodeToJPG() => new byte[0];
        public byte[] EncodeToJPG(int quality) => new byte[0];
    }

    public class RenderTexture : Texture
    {
        public RenderTextureFormat format { get; set; }
        public int depth { get; set; }
        public int antiAliasing { get; set; } = 1;
        public static RenderTexture active { get; set; }
        internal RenderTexture() { }
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { this.width = width; this.height = height; this.depth = depth; this.format = format; }
        public static RenderTexture GetTemporary(int width, int height) => new RenderTexture(width, height, 0);
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) => new RenderTexture(width, height, depthBuffer);
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) => new RenderTexture(width, height, depthBuffer, format);
        public static void ReleaseTemporary(RenderTexture temp) { }
        public bool Create() => true;
        public void Release() { }
        public bool IsCreated() => true;
        public void DiscardContents() { }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void Blit(Texture source, Material mat) { }
        public static void Blit(Texture source, Material mat, int pass) { }
    }

    public class Sprite : Object
    {
        internal Sprite() { }
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; } = new Rect(0, 0, 100, 100);
        public Rect textureRect => rect;
        public Vector2 pivot { get; private set; } = new Vector2(50, 50);
        public Vector4 border { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0));
        public bool packed => false;
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
            => new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, border = border, name = texture != null ? texture.name : "" };
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Bounds bounds { get; set; }
        public int vertexCount => vertices.Length;
        public void Clear() { vertices = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; colors = new Color[0]; }
        public void RecalculateBounds() { }
        public void RecalculateNormals() { }
        public void MarkDynamic() { }
    }

    public class Renderer : Component
    {
        Material[] mats = new Material[0];
        public bool enabled { get; set; } = true;
        public bool isVisible => enabled && gameObject.activeInHierarchy;
        public Material material
        {
            get { if (mats.Length == 0 || mats[0] == null) mats = new[] { new Material(Shader.Find("Default")) }; return mats[0]; }
            set { if (mats.Length == 0) mats = new Material[1]; mats[0] = value; }
        }
        public Material sharedMaterial { get => mats.Length > 0 ? mats[0] : null; set => material = value; }
        public Material[] materials { get => mats; set => mats = value ?? new Material[0]; }
        public Material[] sharedMaterials { get => mats; set => mats = value ?? new Material[0]; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
        public void SetPropertyBlock(MaterialPropertyBlock properties) { }
        public void GetPropertyBlock(MaterialPropertyBlock dest) { }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public void BakeMesh(Mesh mesh) { }
    }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite; // a field, so a placeholder's SpriteRenderer gets a blank sprite as its serialized data
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
        public Vector2 size { get; set; }
    }
    public class LineRenderer : Renderer { }
    public class TrailRenderer : Renderer { public float time { get; set; } = 5f; public void Clear() { } }
    public class MeshFilter : Component
    {
        Mesh m;
        public Mesh mesh { get => m ??= new Mesh(); set => m = value; }
        public Mesh sharedMesh { get => m; set => m = value; }
    }

    public class Collider : Component { public bool enabled { get; set; } = true; public bool isTrigger { get; set; } }
    public class BoxCollider : Collider { public Vector3 size { get; set; } = Vector3.one; public Vector3 center { get; set; } }
    public class Collider2D : Behaviour { public bool isTrigger { get; set; } public Vector2 offset { get; set; } }
    public class BoxCollider2D : Collider2D { public Vector2 size { get; set; } = Vector2.one; }
    public class PolygonCollider2D : Collider2D
    {
        readonly List<Vector2[]> paths = new List<Vector2[]> { new Vector2[0] };
        public Vector2[] points { get => paths[0]; set => paths[0] = value; }
        public int pathCount { get => paths.Count; set { while (paths.Count < value) paths.Add(new Vector2[0]); while (paths.Count > value && paths.Count > 1) paths.RemoveAt(paths.Count - 1); } }
        public Vector2[] GetPath(int index) => paths[index];
        public void SetPath(int index, Vector2[] points) { pathCount = Math.Max(pathCount, index + 1); paths[index] = points; }
        public bool OverlapPoint(Vector2 point) => false;
    }

    // ---- particles ----
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }
    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }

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
        public bool isEmitting => playing && !paused;
        public float time { get => t; set => t = value; }
        public float duration => mainModule.duration;
        public int particleCount => 0;
        public bool loop { get => mainModule.loop; set => mainModule.loop = value; }
        public float playbackSpeed { get => mainModule.simulationSpeed; set => mainModule.simulationSpeed = value; }
        public float startDelay { get => mainModule.startDelay; set => mainModule.startDelay = value; }
        public float startLifetime { get => mainModule.startLifetime; set => mainModule.startLifetime = value; }

        IEnumerable<ParticleSystem> Systems(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        public void Play() => Play(true);
        public void Play(bool withChildren) { foreach (var p in Systems(withChildren)) { if (!p.paused) p.t = 0; p.playing = true; p.paused = false; } }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (var p in Systems(withChildren)) if (p.playing) p.paused = true; }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { foreach (var p in Systems(withChildren)) { p.playing = false; p.paused = false; } }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) => Stop(withChildren);
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public bool IsAlive() => playing;
        public bool IsAlive(bool withChildren) => playing;
        public void Emit(int count) { }
        public void Simulate(float t) => Simulate(t, true, true);
        public void Simulate(float t, bool withChildren) => Simulate(t, withChildren, true);
        public void Simulate(float t, bool withChildren, bool restart) => Simulate(t, withChildren, restart, true);
        public void Simulate(float time, bool withChildren, bool restart, bool fixedTimeStep)
        {
            foreach (var p in Systems(withChildren)) { p.t = restart ? time : p.t + time; p.playing = true; p.paused = true; }
        }

        internal class Main
        {
            internal readonly ParticleSystem owner;
            internal Main(ParticleSystem o) { owner = o; }
            internal float duration = 5f, startDelay, startLifetime = 5f, startSpeed = 5f, startSize = 1f, startRotation, simulationSpeed = 1f, gravityModifier;
            internal bool loop = true, playOnAwake = true, useUnscaledTime;
            internal Color startColor = Color.white;
            internal int maxParticles = 1000;
            internal ParticleSystemSimulationSpace simulationSpace;
            internal ParticleSystemScalingMode scalingMode = ParticleSystemScalingMode.Local;
            internal Transform customSimulationSpace;
        }

        public struct MinMaxCurve
        {
            public float constant, constantMin, constantMax;
            public MinMaxCurve(float constant) { this.constant = constantMin = constantMax = constant; }
            public MinMaxCurve(float min, float max) { constant = max; constantMin = min; constantMax = max; }
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }
        public struct MinMaxGradient
        {
            public Color color, colorMin, colorMax;
            public MinMaxGradient(Color color) { this.color = colorMin = colorMax = color; }
            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
        }

        public struct MainModule
        {
            readonly Main m;
            internal MainModule(Main m) { this.m = m; }
            public float duration { get => m.duration; set => m.duration = value; }
            public bool loop { get => m.loop; set => m.loop = value; }
            public bool playOnAwake { get => m.playOnAwake; set => m.playOnAwake = value; }
            public MinMaxCurve startDelay { get => m.startDelay; set => m.startDelay = value.constant; }
            public MinMaxCurve startLifetime { get => m.startLifetime; set => m.startLifetime = value.constant; }
            public MinMaxCurve startSpeed { get => m.startSpeed; set => m.startSpeed = value.constant; }
            public MinMaxCurve startSize { get => m.startSize; set => m.startSize = value.constant; }
            public MinMaxCurve startRotation { get => m.startRotation; set => m.startRotation = value.constant; }
            public MinMaxCurve gravityModifier { get => m.gravityModifier; set => m.gravityModifier = value.constant; }
            public MinMaxGradient startColor { get => m.startColor; set => m.startColor = value.color; }
            public float simulationSpeed { get => m.simulationSpeed; set => m.simulationSpeed = value; }
            public bool useUnscaledTime { get => m.useUnscaledTime; set => m.useUnscaledTime = value; }
            public int maxParticles { get => m.maxParticles; set => m.maxParticles = value; }
            public ParticleSystemSimulationSpace simulationSpace { get => m.simulationSpace; set => m.simulationSpace = value; }
            public Transform customSimulationSpace { get => m.customSimulationSpace; set => m.customSimulationSpace = value; }
            public ParticleSystemScalingMode scalingMode { get => m.scalingMode; set => m.scalingMode = value; }
        }
    }
    public class ParticleSystemRenderer : Renderer { }

    // ---- animation ----
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;
    }

    public class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; internal set; }
        public float time { get; set; }
        public float normalizedTime { get; set; }
        public float speed { get; set; } = 1f;
        public float weight { get; set; }
        public bool enabled { get; set; }
        public float length => clip != null ? clip.length : 0f;
        public WrapMode wrapMode { get; set; }
    }

    // Legacy animation: clips are known by name; playing one just marks it as playing.
    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string playing;
        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public bool isPlaying => playing != null;
        public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : null;
        public int GetClipCount() => states.Count;
        public AnimationClip GetClip(string name) => this[name]?.clip;
        public void AddClip(AnimationClip clip, string newName) => states[newName] = new AnimationState { clip = clip, name = newName, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default };
        public void RemoveClip(string clipName) => states.Remove(clipName);
        public bool IsPlaying(string name) => playing == name;
        public bool Play() => clip != null && Play(clip.name);
        public bool Play(string animation) { if (!states.ContainsKey(animation)) return false; playing = animation; return true; }
        public bool Play(string animation, PlayMode mode) => Play(animation);
        public void CrossFade(string animation) => Play(animation);
        public void CrossFade(string animation, float fadeLength) => Play(animation);
        public void CrossFade(string animation, float fadeLength, PlayMode mode) => Play(animation);
        public void Stop() => playing = null;
        public void Stop(string name) { if (playing == name) playing = null; }
        public void Sample() { }
        public IEnumerator GetEnumerator() => states.Values.GetEnumerator();
    }

    public class RuntimeAnimatorController : Object { public AnimationClip[] animationClips => new AnimationClip[0]; }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public void Play(string stateName) { }
        public void Play(string stateName, int layer) { }
        public void Play(string stateName, int layer, float normalizedTime) { }
        public void CrossFade(string stateName, float normalizedTransitionDuration) { }
        public void SetTrigger(string name) { }
        public void ResetTrigger(string name) { }
        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && v is bool b && b;
        public void SetFloat(string name, float value) => parameters[name] = value;
        public float GetFloat(string name) => parameters.TryGetValue(name, out var v) && v is float f ? f : 0f;
        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => parameters.TryGetValue(name, out var v) && v is int i ? i : 0;
        public void Update(float deltaTime) { }
        public void Rebind() { }
    }

    // ---- audio ----
    public class AudioClip : Object
    {
        public float length { get; internal set; }
        public int samples => 0;
        public int channels => 1;
        public int frequency => 44100;
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => new AudioClip { name = name, length = (float)lengthSamples / frequency };
    }

    // Nothing is heard: a clip "plays" for its length (a blank clip is over at once).
    public class AudioSource : Behaviour
    {
        float startedAt = -1;
        bool paused;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool mute { get; set; }
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        public float time { get => startedAt < 0 ? 0 : Time.unscaledTime - startedAt; set { } }
        public bool isPlaying => startedAt >= 0 && !paused && (loop || clip != null && Time.unscaledTime - startedAt < clip.length);
        public void Play() { startedAt = Time.unscaledTime; paused = false; }
        public void Play(ulong delay) => Play();
        public void PlayDelayed(float delay) => Play();
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { startedAt = -1; paused = false; }
        public void Pause() { if (startedAt >= 0) paused = true; }
        public void UnPause() { paused = false; }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
}
