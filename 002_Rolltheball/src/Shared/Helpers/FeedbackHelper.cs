/*
 * Asks the player, through a dialog, to rate the game. Rating opens the game's store page and is
 * remembered (settingArray[2], Review, stored in toon_blast.sqlite), so the prompt stops.
 */
namespace Shared.Helpers
{
    public class FeedbackHelper
    {
        public static FeedbackHelper Default { get; } = new FeedbackHelper();

        /// <summary>The request, one line of text for each part split by '#'.</summary>
        public string Message = "If you enjoy playing, please take a moment#to rate the game in the store.#Thanks for your support!";

        /// <summary>Shows the prompt; with just_show_when_condition_met, only while the game is not rated yet.</summary>
        public void Initialise(ScreenManager screenManager, bool just_show_when_condition_met)
        {
            if (just_show_when_condition_met && screenManager.settingArray[2] != 0)
                return;
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity1._instance);
            alert.SetTitle("Rate " + ScreenManager.Game_Name);
            alert.SetMessage(Message.Replace('#', '\n'));
            alert.SetPositiveButton("Rate Now", (senderAlert, args) => { Review(); });
            alert.SetNegativeButton("Later", (senderAlert, args) => { screenManager.Do_full_screen(); });
            alert.SetCancelable(false);
            alert.SetOnCancelListener(Activity1._instance);
            Activity1._instance.RunOnUiThread(() => { alert.Show(); });
        }

        /// <summary>Opens the store page to rate the game and remembers that it was rated.</summary>
        public void Review()
        {
            ScreenManager screenManager = ScreenManager._instance;
            screenManager.settingArray[2] = 1;
            screenManager.UpdateInfo(3, "1");
            var uri = Android.Net.Uri.Parse("market://details?id=" + Activity1._instance.ApplicationContext.PackageName);
            Activity1._instance.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, uri));
        }
    }
}
