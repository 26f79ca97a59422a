// Stand-in for the Spine runtime (Spine): AnimationState and TrackEntry, the timing and events of played animations.
using System;
using System.Collections.Generic;

namespace Spine
{
    /// <summary>
    /// Plays animations on tracks and fires the Spine events: Start when an entry becomes current,
    /// Complete each time its animation reaches the end (once for a non-looping entry, which then holds
    /// its last frame and stays current), Interrupt and End when it is replaced or cleared, Dispose for
    /// queued entries that never played. Events go first to the entry, then to the state; they are
    /// queued and delivered after the change or update that caused them, so handlers may set new
    /// animations.
    /// </summary>
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        private enum EventType { Start, Interrupt, End, Dispose, Complete }

        private readonly List<TrackEntry> tracks = new List<TrackEntry>();
        private readonly List<KeyValuePair<EventType, TrackEntry>> queue = new List<KeyValuePair<EventType, TrackEntry>>();
        private bool draining;

        public event TrackEntryDelegate Start, Interrupt, End, Dispose, Complete;

        public AnimationState(AnimationStateData data)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
        }

        public AnimationStateData Data { get; }
        public float TimeScale { get; set; } = 1f;

        public void Update(float delta)
        {
            delta *= TimeScale;
            for (int i = 0; i < tracks.Count; i++)
            {
                TrackEntry current = tracks[i];
                if (current == null) continue;
                float d = delta * current.TimeScale;
                if (current.Delay > 0f)
                {
                    current.Delay -= d;
                    if (current.Delay > 0f) continue;
                    d = -current.Delay;
                    current.Delay = 0f;
                }
                float before = current.TrackTime;
                current.TrackTime += d;
                QueueCompletions(current, before);

                TrackEntry next = current.Next;
                if (next != null && current.TrackTime >= next.Delay)
                {
                    float over = current.TrackTime - next.Delay;
                    current.Next = null;
                    next.Delay = 0f;
                    tracks[i] = next;
                    Queue(EventType.Interrupt, current);
                    Queue(EventType.Start, next);
                    // Entries switch with no mix here, so End comes at once; Spine keeps the old
                    // entry mixing out and ends it later.
                    Queue(EventType.End, current);
                    next.TrackTime = over * next.TimeScale;
                    QueueCompletions(next, 0f);
                }
            }
            Drain();
        }

        private void QueueCompletions(TrackEntry entry, float before)
        {
            float duration = entry.Animation.Duration;
            float after = entry.TrackTime;
            if (after <= before) return;
            // A zero-length animation completes once here, on its first advance; Spine completes a
            // looping one on every update.
            if (duration <= 0f)
            {
                if (before <= 0f) Queue(EventType.Complete, entry);
                return;
            }
            if (!entry.Loop)
            {
                if (before < duration && after >= duration) Queue(EventType.Complete, entry);
                return;
            }
            // One Complete per loop boundary crossed, capped at 8 (a 0.5 s loop going from 0.2 to
            // 1.8 gives 3 - 0 = 3); Spine fires at most one per update.
            int loops = (int)(after / duration) - (int)(before / duration);
            for (int k = 0; k < loops && k < 8; k++) Queue(EventType.Complete, entry);
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            // An unknown name never fails here, since this stub's FindAnimation adds a blank
            // one-second animation; Spine throws for it.
            return SetAnimation(trackIndex, Data.SkeletonData.FindAnimation(animationName), loop);
        }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            if (animation == null) throw new ArgumentNullException(nameof(animation));
            TrackEntry current = GetCurrent(trackIndex);
            if (current != null)
            {
                DisposeNext(current);
                Queue(EventType.Interrupt, current);
                Queue(EventType.End, current);
            }
            var entry = new TrackEntry(trackIndex, animation, loop);
            SetCurrent(trackIndex, entry);
            Drain();
            return entry;
        }

        /// <summary>
        /// Queues an animation after the last one on the track. A delay of 0 or less counts from the
        /// end of that animation (the end of its current loop if it loops).
        /// </summary>
        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            Animation animation = Data.SkeletonData.FindAnimation(animationName);
            var entry = new TrackEntry(trackIndex, animation, loop);
            TrackEntry last = GetCurrent(trackIndex);
            if (last == null)
            {
                entry.Delay = delay;
                SetCurrent(trackIndex, entry);
                Drain();
                return entry;
            }
            while (last.Next != null) last = last.Next;
            if (delay <= 0f)
            {
                // Spine also subtracts the mix duration between the two animations from this
                // delay; no mixes exist here.
                float duration = last.Animation.Duration;
                if (duration > 0f)
                    delay += last.Loop ? duration * (1 + (int)(last.TrackTime / duration)) : Math.Max(duration, last.TrackTime);
                else
                    delay = last.TrackTime;
                if (delay < 0f) delay = 0f;
            }
            entry.Delay = delay;
            last.Next = entry;
            return entry;
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex >= 0 && trackIndex < tracks.Count ? tracks[trackIndex] : null;
        }

        public void ClearTracks()
        {
            bool wasDraining = draining;
            draining = true;
            for (int i = 0; i < tracks.Count; i++) ClearTrack(i);
            tracks.Clear();
            draining = wasDraining;
            Drain();
        }

        public void ClearTrack(int trackIndex)
        {
            TrackEntry current = GetCurrent(trackIndex);
            if (current == null) return;
            Queue(EventType.End, current);
            DisposeNext(current);
            tracks[trackIndex] = null;
            Drain();
        }

        private void SetCurrent(int index, TrackEntry entry)
        {
            while (tracks.Count <= index) tracks.Add(null);
            tracks[index] = entry;
            Queue(EventType.Start, entry);
        }

        private void DisposeNext(TrackEntry entry)
        {
            TrackEntry next = entry.Next;
            while (next != null)
            {
                Queue(EventType.Dispose, next);
                next = next.Next;
            }
            entry.Next = null;
        }

        private void Queue(EventType type, TrackEntry entry)
        {
            queue.Add(new KeyValuePair<EventType, TrackEntry>(type, entry));
        }

        private void Drain()
        {
            if (draining) return;
            draining = true;
            try
            {
                for (int i = 0; i < queue.Count; i++)
                {
                    TrackEntry entry = queue[i].Value;
                    switch (queue[i].Key)
                    {
                        case EventType.Start: entry.OnStart(); Start?.Invoke(entry); break;
                        case EventType.Interrupt: entry.OnInterrupt(); Interrupt?.Invoke(entry); break;
                        // Spine follows every End with Dispose for the same entry; here Dispose
                        // comes only for queued entries dropped unplayed.
                        case EventType.End: entry.OnEnd(); End?.Invoke(entry); break;
                        case EventType.Dispose: entry.OnDispose(); Dispose?.Invoke(entry); break;
                        case EventType.Complete: entry.OnComplete(); Complete?.Invoke(entry); break;
                    }
                }
            }
            finally
            {
                queue.Clear();
                draining = false;
            }
        }
    }

    public class TrackEntry
    {
        internal TrackEntry(int trackIndex, Animation animation, bool loop)
        {
            TrackIndex = trackIndex;
            Animation = animation;
            Loop = loop;
        }

        public int TrackIndex { get; }
        public Animation Animation { get; }
        public bool Loop { get; set; }
        public float TimeScale { get; set; } = 1f;

        /// <summary>Seconds this entry has played (scaled by its TimeScale).</summary>
        public float TrackTime { get; set; }

        /// <summary>Seconds to wait before playing; for a queued entry, counted on the previous entry's track time.</summary>
        public float Delay { get; set; }

        public TrackEntry Next { get; internal set; }

        public event AnimationState.TrackEntryDelegate Start, Interrupt, End, Dispose, Complete;

        internal void OnStart() { Start?.Invoke(this); }
        internal void OnInterrupt() { Interrupt?.Invoke(this); }
        internal void OnEnd() { End?.Invoke(this); }
        internal void OnDispose() { Dispose?.Invoke(this); }
        internal void OnComplete() { Complete?.Invoke(this); }

        public override string ToString()
        {
            return Animation == null ? "<none>" : Animation.Name;
        }
    }
}
