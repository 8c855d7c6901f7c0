/*
 * Dims the screen and consumes taps as a singleton screen. It also holds a static list of six
 * culture codes and a language-selected flag that ReInitialize clears.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Shared.Helpers;

namespace Roll_the_ball
{
	public class LanguageSelectScreen : GameScreen
	{
		private static LanguageSelectScreen _language;

		public static LanguageSelectScreen Instance
		{
			get
			{
				if (_language == null)
				{
					_language = new LanguageSelectScreen();
				}
				
				return _language;
			}
		}

		public static bool isLanguageSelect;

		public static string[] cultureStrings = {"en", "de", "es", "fr", "it", "pt"};

		public override void ReInitialize()
		{
			isLanguageSelect = false;
			base.ReInitialize();
		}

		/// <summary>
		/// Public, so instances can also be created without Instance. Disables both ad slots and
		/// accepts only taps.
		/// </summary>
		public LanguageSelectScreen()
		{
			isBottomAddAvailable = false;
			isTopAddAvailable = false;

			myGestureType = GestureType.Tap;
		}

		public override void Draw(GameTime gameTime)
		{
			// Begins and ends its own batch for the dimming layer before base.Draw runs.
			spriteBatch.Begin();

			spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.4f);

			spriteBatch.End();
			base.Draw(gameTime);
		}

		public override void Update(GameTime gameTime)
		{
			// The first tap ends the loop whether or not it hits the ad area, leaving later
			// gestures queued.
			while (TouchPanel.IsGestureAvailable)
			{
				gesture = TouchPanel.ReadGesture();
				
				if (gesture.GestureType == GestureType.Tap)
				{
					if (screenManager.isClickOnAdd())
					{
						break;
					}
					break;
				}
			}

			base.Update(gameTime);
		}

		public override void SetAdRectangle()
		{
			screenManager.adProviderRectangle = new Rectangle(0, 0, Device_Width, 60);
			base.SetAdRectangle();
		}
	}
}
