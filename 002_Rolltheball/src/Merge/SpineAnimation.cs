/*
 * Spine skeleton animation of a merge, which nothing in the game starts. It is left out of the build:
 * the Spine runtime it drives is not available here (see README).
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;

namespace Merge
{
    /// <summary>
    /// Wraps one Spine skeleton. The constructor loads the data, and Initialize must run before any
    /// method that uses state. The Draw methods interrupt the caller's SpriteBatch to render
    /// through the screen manager's skeleton renderer.
    /// </summary>
    class SpineAnimation : StaticThing
    {

        public Spine.AnimationState state;
        public Spine.Skeleton skeleton;
        string Animation;
        /// <summary>
        /// Loaded once per instance; Initialize builds a fresh skeleton from it each time it is
        /// called.
        /// </summary>
        Spine.SkeletonData skeletonData;
        Vector2 _position;

        public int row, col;
        public bool canCheckForCollect;
        public bool isFinished;

        /// <summary>
        /// DrawUpper renders only while this is true; the constructor sets it to false.
        /// </summary>
        bool _is_draw_above;

        public SpineAnimation(string animation_name)
        {
            _is_draw_above = false;
            Animation = animation_name;
            LoadSpine(animation_name);
        }

        /// <summary>
        /// Handler for the state's Complete event. It marks the animation as finished when the
        /// track entry reports completion, and nothing here clears the flag again.
        /// </summary>
        void State_Complete(Spine.TrackEntry trackEntry)
        {
            if (trackEntry.IsComplete)
            {
                isFinished = true;
            }
        }

        /// <summary>
        /// Reads name.atlas, with textures created on the game's graphics device, and name.json at
        /// scale 1, then builds a first skeleton.
        /// </summary>
        private void LoadSpine(string animation_name)
        {
            string name = animation_name;
            string path = "";
           {
                path = "";
            }
            Spine.Atlas atlas = new Spine.Atlas(path + name + ".atlas", new Spine.XnaTextureLoader(GamePlay.Instance.screenManager.GraphicsDevice));

            float scale = 1f;
            Spine.SkeletonJson json = new Spine.SkeletonJson(atlas)
            {
                Scale = scale
            };


            skeletonData = json.ReadSkeletonData(path + name + ".json");
            skeleton = new Spine.Skeleton(skeletonData);

        }

        /// <summary>
        /// Replaces the skeleton, creates the AnimationState, and by default starts the first
        /// animation on track 0 with the given loop flag. A non-looping setup also switches to the
        /// skin at index 8 of the skeleton data, which must exist.
        /// </summary>
        public void Initialize(bool isloop = true, bool isSetAnimation = true)
        {
            skeleton = new Spine.Skeleton(skeletonData);
            Spine.AnimationStateData stateData = new Spine.AnimationStateData(skeleton.Data);
            state = new Spine.AnimationState(stateData);
            state.Complete += State_Complete;

            if (isSetAnimation)
            {
                state.SetAnimation(0, state.Data.SkeletonData.Animations.Items[0], isloop);
            }

            if (!isloop)
            {
                skeleton.SetSkin(skeletonData.Skins.Items[8]);
            }

        }

        /// <summary>
        /// Moves the skeleton and applies the current animation pose; bone world transforms are not
        /// recomputed here.
        /// </summary>
        public void SetPosition(Vector2 position)
        {
            skeleton.X = position.X;
            skeleton.Y = position.Y;
            state.Apply(skeleton);
        }

        public void SetAnimation(int animationNumber, bool isLoop = false)
        {
            state.ClearTracks();
            state.SetAnimation(0, state.Data.SkeletonData.Animations.Items[animationNumber], isLoop);
        }
        /// <summary>
        /// Changes the root bone of the shared skeleton data rather than the skeleton's own bones.
        /// It then clears every track and starts the chosen animation on track_index.
        /// </summary>
        public void SetAnimation(int animationNumber, int track_index, bool isLoop = false,
            float rotate = 0, float scale = 1)
        {
            state.Data.SkeletonData.Bones.Items[0].Rotation = rotate;
            state.Data.SkeletonData.Bones.Items[0].ScaleX = scale;
            state.Data.SkeletonData.Bones.Items[0].ScaleY = scale;
            state.Apply(skeleton);
            state.ClearTracks();
            state.SetAnimation(track_index, state.Data.SkeletonData.Animations.Items[animationNumber], isLoop);
        }

        /// <summary>
        /// The track must already hold an entry, so an animation must be set before this call.
        /// </summary>
        public void SetAnimationStartTime(float start_time, float scale, int trackNumber = 0)
        {
            state.Tracks.Items[trackNumber].AnimationStart = start_time;
            state.Data.SkeletonData.Bones.Items[0].scaleX = scale;
            state.Data.SkeletonData.Bones.Items[0].scaleY = scale;

        }

        public void SetAnimation(string animationName, bool isLoop = false)
        {
            state.SetAnimation(0, animationName, isLoop);

        }
        /// <summary>
        /// Uses only the Milliseconds component of the elapsed time; for example, 16 ms advances
        /// the state by 0.016 seconds.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            state.Update(gameTime.ElapsedGameTime.Milliseconds / 1000.0f);
        }

        /// <summary>
        /// Poses the skeleton at _position and computes world transforms before advancing time. The
        /// pose used is therefore the one from before this frame's time step.
        /// </summary>
        public void UpdateForList(GameTime gameTime)
        {
            skeleton.X = _position.X;
            skeleton.Y = _position.Y;
            state.Apply(skeleton);
            skeleton.UpdateWorldTransform();
            state.Update(gameTime.ElapsedGameTime.Milliseconds / 1000.0f);
        }



        /// <summary>
        /// Dividing by 3333 instead of 1000 runs the animation at about 0.3 of normal speed; 16 ms
        /// advances it about 0.0048 seconds.
        /// </summary>
        public void UpdateSlow(GameTime gameTime)
        {
            state.Update(gameTime.ElapsedGameTime.Milliseconds / 3333.0f);
        }
        /// <summary>
        /// Must be called between the caller's SpriteBatch Begin and End. It ends that batch,
        /// renders the skeleton, and restarts the batch with only the camera transform, so any
        /// other Begin settings the caller used are not restored.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, ScreenManager _screen, Vector2 position)
        {
            spriteBatch.End();
            skeleton.X = position.X;
            skeleton.Y = position.Y;
            state.Apply(skeleton);
            skeleton.UpdateWorldTransform();
            _screen.skeletonRenderer.Begin();
            _screen.skeletonRenderer.Draw(skeleton);
            _screen.skeletonRenderer.End();
            Matrix matrix = _screen._camera.GetViewMatrix(Vector2.Zero);
            spriteBatch.Begin(transformMatrix: matrix);
        }
        /// <summary>
        /// Draws the skeleton as last posed, without applying the state or updating world
        /// transforms.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, ScreenManager _screen)
        {
            spriteBatch.End();

            _screen.skeletonRenderer.Begin();
            _screen.skeletonRenderer.Draw(skeleton);
            _screen.skeletonRenderer.End();
            Matrix matrix = _screen._camera.GetViewMatrix(Vector2.Zero);
            spriteBatch.Begin(transformMatrix: matrix);
        }
        public void DrawUpper(SpriteBatch spriteBatch, ScreenManager _screen)
        {
            if (_is_draw_above)
            {
                spriteBatch.End();

                _screen.skeletonRenderer.Begin();
                _screen.skeletonRenderer.Draw(skeleton);
                _screen.skeletonRenderer.End();
                Matrix matrix = _screen._camera.GetViewMatrix(Vector2.Zero);
                spriteBatch.Begin(transformMatrix: matrix);
            }
        }
    }

}
