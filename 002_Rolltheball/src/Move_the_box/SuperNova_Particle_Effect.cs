/*
 * Wraps one Supernova particle burst centred on a board cell. The constructor picks a texture from
 * the cell's colour value and builds the effect only for values 1 to 6. For any other value the
 * effect stays null and every method below does nothing. Effects are kept in BreakTheBlock's
 * _supernova_particle_effects list and are updated and drawn each frame until no particles remain.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

using Shared;

using Supernova.Particles2D;
using Supernova.Particles2D.Modifiers.Alpha;
using Supernova.Particles2D.Modifiers.Movement.Gravity;
using Supernova.Particles2D.Patterns;


using Vector2 = Microsoft.Xna.Framework.Vector2;

namespace Move_the_box
{
    public class SuperNova_Particle_Effect : StaticThing
    {
        ParticleEffect2D _particleEffect;

        Vector2 _emit_position;
        /// <summary>
        /// is_random_color is passed to every Emit, and nothing here sets it, so it keeps its
        /// default of false.
        /// </summary>
        bool is_emitted, is_random_color;

        /// <summary>The list that holds this effect, which Update(gameTime, remove) removes it from.</summary>
        List<SuperNova_Particle_Effect> _owner;
        static readonly Dictionary<string, Texture2D> _frame_textures = new Dictionary<string, Texture2D>();

        public SuperNova_Particle_Effect(int matrix_value, int row, int col, bool auto_trigger = false)
        {
            _owner = BreakTheBlock.Instance._supernova_particle_effects;
            var texture = BreakTheBlock.Instance.screenManager.blank;

            // This is the cell centre in screen pixels. For example, with leftGap 20, imageWidth
            // 60 and col 2, X is 20 + 120 + 30 = 170.
            _emit_position = new Vector2(BreakTheBlock.leftGap + (col * BreakTheBlock.imageWidth) + BreakTheBlock.imageWidth / 2,
                BreakTheBlock.upperGap + (row * BreakTheBlock.imageHeight) + BreakTheBlock.imageHeight / 2);

            // A value n uses _particle[n - 1]. Any other value keeps the blank texture, but no
            // effect is built for it.
            switch (matrix_value)
            {
                case 1:
                    texture = BreakTheBlock.Instance._particle[0];
                    break;
                case 2:
                    texture = BreakTheBlock.Instance._particle[1];
                    break;
                case 3:
                    texture = BreakTheBlock.Instance._particle[2];
                    break;
                case 4:
                    texture = BreakTheBlock.Instance._particle[3];
                    break;
                case 5:
                    texture = BreakTheBlock.Instance._particle[4];
                    break;
                case 6:
                    texture = BreakTheBlock.Instance._particle[5];
                    break;
            }

            if (matrix_value >= 1 && matrix_value <= 6)
            {
                _particleEffect = CreateBurst(texture);
            }
        }

        /// <summary>
        /// Merge's burst where hearts merge: the named frame of the main_game sheet, tinted with the
        /// hearts' colour, kept in Merge's particle list.
        /// </summary>
        public SuperNova_Particle_Effect(string frame_name, Vector2 position, Color color)
        {
            _owner = Merge.GamePlay.Instance._list_of_particles;
            _emit_position = position;
            string key = frame_name + color.PackedValue;
            if (!_frame_textures.ContainsKey(key))
            {
                Rectangle source = ScreenManager._sprites[frame_name]._source;
                var pixels = new Color[source.Width * source.Height];
                GamesSelectScreen.Instance.sprite_sheet.GetData(0, source, pixels, 0, pixels.Length);
                for (int i = 0; i < pixels.Length; i++)
                    pixels[i] = new Color(pixels[i].ToVector4() * color.ToVector4());
                var texture = new Texture2D(GamesSelectScreen.Instance.sprite_sheet.GraphicsDevice, source.Width, source.Height);
                texture.SetData(pixels);
                _frame_textures[key] = texture;
            }
            _particleEffect = CreateBurst(_frame_textures[key]);
        }

        static ParticleEffect2D CreateBurst(Texture2D texture)
        {
            // Gravity (0, 10) pulls the particles downward, because screen Y grows downward.
            return ParticleEffect2DFactory
            .Initialize(20, 1000)
            .SetMaxParticleSpeed(5.0f)
            .SetScaleRange(new Point(8, 20))
            .SetEmitAmount(20)
            .SetEmissionPattern(new CircleEmissionPattern(5f))
            .AddTexture(texture)
            .AddModifier(new AlphaAgeTransform())
            .AddModifier(new DirectionalPull()
            {
                Gravity = new Vector2(0, 10f)
            })
            .Create();
        }

        /// <summary>
        /// Emits the burst on the first call only and then advances it. Returns true once no
        /// particles are active, so the caller can discard the effect. With a null effect it
        /// returns false on every call.
        /// </summary>
        public bool Update(GameTime gameTime)
        {
            if (_particleEffect != null)
            {
                if (!is_emitted)
                {
                    is_emitted = true;
                    // Total game time is passed in milliseconds, and the frame step in seconds.
                    _particleEffect.Emit((float)gameTime.TotalGameTime.TotalMilliseconds,
                        _emit_position, is_random_color);
                }

                _particleEffect.Update((float)gameTime.TotalGameTime.TotalMilliseconds,
                    (float)gameTime.ElapsedGameTime.TotalSeconds);

                if (_particleEffect.ActiveParticleCount == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does the same one-shot emit and update, but the effect then removes itself from the list
        /// that holds it (_supernova_particle_effects, or Merge's _list_of_particles) at index remove
        /// when it finishes or has no effect. remove must be this object's current index, and the
        /// entries after it shift down by one.
        /// </summary>
        public void Update(GameTime gameTime, int remove)
        {
            if (_particleEffect != null)
            {
                if(!is_emitted)
                {
                    is_emitted = true;
                    _particleEffect.Emit((float)gameTime.TotalGameTime.TotalMilliseconds,
                        _emit_position, is_random_color);
                }

                _particleEffect.Update((float)gameTime.TotalGameTime.TotalMilliseconds,
                    (float)gameTime.ElapsedGameTime.TotalSeconds);

                if (_particleEffect.ActiveParticleCount == 0)
                {
                    _owner.RemoveAt(remove);
                }
            }
            else
            {
                _owner.RemoveAt(remove);
            }
        }

        /// <summary>
        /// Emits a new burst on every call, so particles keep coming while it is called. The
        /// parameter hides the stored emit position, so the caller can move the source each frame.
        /// </summary>
        public void ContinuousUpdate(GameTime gameTime, Vector2 _emit_position)
        {
            if (_particleEffect != null && gameTime != null)
            {
                _particleEffect.Emit((float)gameTime.TotalGameTime.TotalMilliseconds,
                    _emit_position, is_random_color);

                _particleEffect.Update((float)gameTime.TotalGameTime.TotalMilliseconds,
                    (float)gameTime.ElapsedGameTime.TotalSeconds);
            }
        }

        /// <summary>
        /// Emits continuously in the same way, but at the cell centre stored by the constructor.
        /// </summary>
        public void ContinuousUpdate(GameTime gameTime)
        {
            if (_particleEffect != null && gameTime != null)
            {
                _particleEffect.Emit((float)gameTime.TotalGameTime.TotalMilliseconds,
                    _emit_position, is_random_color);

                _particleEffect.Update((float)gameTime.TotalGameTime.TotalMilliseconds,
                    (float)gameTime.ElapsedGameTime.TotalSeconds);
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (_particleEffect != null)
            {
                _particleEffect.Draw(spriteBatch);
            }
        }

        public void Draw(SpriteBatch spriteBatch, Vector2 position)
        {
            if (_particleEffect != null)
            {
                _particleEffect.Draw(spriteBatch, position);
            }
        }
    }
}
