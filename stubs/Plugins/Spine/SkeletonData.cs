// Stand-in for the Spine runtime (Spine): skeleton data, skins, animations and the skeleton, without bones or meshes.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    /// <summary>A list whose backing array is exposed as <c>Items</c> (the first <c>Count</c> are used).</summary>
    public class ExposedList<T> : IEnumerable<T>
    {
        public T[] Items;
        public int Count;

        public ExposedList()
        {
            Items = new T[4];
        }

        public void Add(T item)
        {
            if (Count == Items.Length) Array.Resize(ref Items, Items.Length * 2);
            Items[Count++] = item;
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return Items[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Animation
    {
        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
        }

        public string Name { get; }

        /// <summary>Seconds.</summary>
        public float Duration { get; set; }
    }

    public class Skin
    {
        public Skin(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// The data exported from the Spine editor. No exports exist here, so the data is blank: no
    /// skins, and one-second animations that appear as they are asked for by name, starting with
    /// "animation" (the editor's default name).
    /// </summary>
    public class SkeletonData
    {
        public const float BlankAnimationDuration = 1f;

        public ExposedList<Skin> skins = new ExposedList<Skin>();
        private readonly ExposedList<Animation> animations = new ExposedList<Animation>();

        public SkeletonData()
        {
            FindAnimation("animation");
        }

        public ExposedList<Animation> Animations => animations;

        public Skin FindSkin(string skinName)
        {
            foreach (var s in skins)
                if (s.Name == skinName) return s;
            return null;
        }

        public Animation FindAnimation(string animationName)
        {
            if (animationName == null) throw new ArgumentNullException(nameof(animationName));
            foreach (var a in animations)
                if (a.Name == animationName) return a;
            var added = new Animation(animationName, BlankAnimationDuration);
            animations.Add(added);
            return added;
        }
    }

    public class Skeleton
    {
        public Skeleton(SkeletonData data)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
        }

        public SkeletonData Data { get; }
        public Skin Skin { get; private set; }
        public bool flipX;
        public float R = 1f, G = 1f, B = 1f, A = 1f;

        public void SetSkin(Skin newSkin)
        {
            Skin = newSkin;
        }

        public void SetSkin(string skinName)
        {
            Skin skin = Data.FindSkin(skinName);
            if (skin == null) throw new ArgumentException("Skin not found: " + skinName, nameof(skinName));
            SetSkin(skin);
        }

        public void SetColor(Color color)
        {
            R = color.r;
            G = color.g;
            B = color.b;
            A = color.a;
        }
    }

    public class AnimationStateData
    {
        public AnimationStateData(SkeletonData skeletonData)
        {
            SkeletonData = skeletonData ?? throw new ArgumentNullException(nameof(skeletonData));
        }

        public SkeletonData SkeletonData { get; }
    }
}
