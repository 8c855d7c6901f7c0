// Stands in for the TweenEngine library's Timeline (nested sequences and parallels of tweens) and
// TweenManager, which advances started tweens and timelines and drops finished or killed ones.
using System;
using System.Collections.Generic;

namespace TweenEngine
{
    public class Timeline : BaseTween<Timeline>
    {
        readonly List<BaseTween> children = new List<BaseTween>();
        readonly bool parallel;
        Timeline parent, current;

        Timeline(bool parallel) { this.parallel = parallel; current = this; }

        public static Timeline createSequence() { return new Timeline(false); }

        public static Timeline createParallel() { return new Timeline(true); }

        public Timeline beginSequence() { return begin(new Timeline(false)); }

        public Timeline beginParallel() { return begin(new Timeline(true)); }

        Timeline begin(Timeline group)
        {
            group.parent = current;
            current.children.Add(group);
            current = group;
            return this;
        }

        public Timeline end()
        {
            if (current != this) current = current.parent;
            return this;
        }

        public Timeline push(Tween tween)
        {
            current.children.Add(tween);
            return this;
        }

        // A sequence lasts the sum of its children, a parallel as long as its longest child.
        internal override float Duration
        {
            get
            {
                float d = 0;
                foreach (BaseTween c in children) d = parallel ? Math.Max(d, c.Total) : d + c.Total;
                return d;
            }
        }

        internal override void begin() { }

        internal override void render(float t, bool reverse)
        {
            if (reverse) t = Duration - t;
            float offset = 0;
            foreach (BaseTween c in children)
            {
                c.seek(t - offset);
                if (!parallel) offset += c.Total;
            }
        }

        // Killed children keep their time slot; the timeline dies when all its children are killed.
        internal override bool kill(object target)
        {
            bool all = children.Count > 0;
            foreach (BaseTween c in children) all &= c.kill(target);
            killed |= all;
            return killed;
        }
    }

    public class TweenManager
    {
        readonly List<BaseTween> running = new List<BaseTween>();

        internal void add(BaseTween tween)
        {
            if (!running.Contains(tween)) running.Add(tween);
        }

        public void update(float deltaSeconds)
        {
            foreach (BaseTween t in running.ToArray())
            {
                t.time += deltaSeconds;
                t.seek(t.time);
            }
            running.RemoveAll(t => t.done || t.killed);
        }

        public void killTarget(object target)
        {
            foreach (BaseTween t in running) t.kill(target);
            running.RemoveAll(t => t.killed);
        }

        public void killAll()
        {
            foreach (BaseTween t in running) t.killed = true;
            running.Clear();
        }
    }
}
