/*
 * Fetches a '#'-separated settings string from a web service and applies it to the shared
 * ScreenManager: whether a newer version exists, which ad network to prefer, and the banner ad
 * refresh count. RequestAd starts an asynchronous HTTP GET, and AfterRequestVersion parses the
 * reply when it arrives. The CheckForVersion flag is set only after a non-empty reply has been
 * parsed, and it stops further requests. The class also holds an ad texture and a click URL, and
 * falls back to the blank texture when no image is set.
 */
using System;
using System.IO;
using System.Net;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace Shared
{
    public class AdRequest:StaticThing
    {
        private HttpWebRequest request;
        private WebResponse response;
        private ScreenManager screenManager;
        public static bool IsResponseCome;
        private string[] individual_games;
        private string[] game_ids;
        private Rectangle ad_source;
        private string Url;
        private static string resultString;
        /// <summary>
        /// Static, so the value passed to the latest constructor applies to every instance and is
        /// sent as the User-Agent header of each request.
        /// </summary>
        public static string UserAgent = String.Empty;

        private Texture2D adImage;
        private bool is_image_downloaded;
        private int adnumber;

        private bool CheckForVersion;
        internal string game_name;
        private string clickURL = "";
        private readonly string image_sheet_url = "http://www.puzzlestudio.example/Banner/promotional_banners.jpg";

        /// <summary>
        /// IsResponseCome and UserAgent are static, so creating another instance resets or
        /// overwrites them for all instances. adImage starts as the blank texture so Adimage has
        /// something to draw before any download.
        /// </summary>
        public AdRequest(ScreenManager _screenManager, string _userAgent)
        {
            this.screenManager = _screenManager;
            IsResponseCome = false;
            UserAgent = _userAgent;
            is_image_downloaded = false;
            adImage = screenManager.blank;
        }

        public string CLickURL
        {
            get { return clickURL; }
        }

        /// <summary>
        /// Returns the downloaded texture, or the ScreenManager's blank texture whenever adImage is
        /// null.
        /// </summary>
        public Texture2D Adimage
        {
            get {
                if (adImage != null)
                {
                    return adImage;
                }
                else
                    return screenManager.blank;
            }
        }
        
        public Rectangle Ad_source
        {
            get { return ad_source; }
            set { ad_source = value; }
        }

        /// <summary>
        /// Starts the check without blocking, and AfterRequestVersion applies the result later.
        /// Once a reply has been parsed, this does nothing. Exceptions from creating or starting
        /// the request are discarded and CheckForVersion stays false, so a later call tries again.
        /// </summary>
        public void RequestAd()
        {
            try
            {
                if (!CheckForVersion)
                {
                    // The level parameter is sent with an empty value.
                    Url = "http://www.puzzlestudio.example/CheckNewVersionAndroid.aspx?game=" + ScreenManager.Game_Name + "&level=";

                    this.request = WebRequest.Create(Url) as HttpWebRequest;
                    this.request.UserAgent = UserAgent; 
                    this.request.BeginGetResponse(new AsyncCallback(AfterRequestVersion), null);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Callback for BeginGetResponse. Field 0 is compared with ScreenManager.GameVersion, field
        /// 1 selects AdPriority.Unity when it equals 2 and Google otherwise, and field 2 becomes
        /// banner_ad_refresh_count. Example: "5#2#30" with GameVersion 4 sets
        /// isNewVersionAvailable, Unity priority and a refresh count of 30.
        /// </summary>
        private void AfterRequestVersion(IAsyncResult result)
        {
            try
            {
                response = request.EndGetResponse(result);
                using (StreamReader sr = new StreamReader(this.response.GetResponseStream()))
                {
                    resultString = sr.ReadToEnd();
                    if (resultString != null && resultString != "")
                    {
                        string[]  data_seperate = resultString.Split('#');
                        clickURL = "";
                        // A non-numeric field makes Convert.ToInt32 throw, so the catch skips the
                        // remaining fields and CheckForVersion stays false.
                        if (data_seperate.Length > 0 && Convert.ToInt32(data_seperate[0]) > ScreenManager.GameVersion)
                        {
                            ScreenManager.isNewVersionAvailable = true;
                        }
                        // A reply with fewer fields leaves the matching ScreenManager settings as
                        // they were but still sets CheckForVersion.
                        if (data_seperate.Length > 1)
                        {
                            if (Convert.ToInt32(data_seperate[1]) == 2)
                                screenManager.adPriority = ScreenManager.AdPriority.Unity;
                            else
                                screenManager.adPriority = ScreenManager.AdPriority.Google;
                        }
                        if (data_seperate.Length > 2)
                        {
                            screenManager.banner_ad_refresh_count = Convert.ToInt32(data_seperate[2]);
                        }
                        CheckForVersion = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the response even when reading or parsing failed.
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// WebClient OpenRead completion handler. On success it decodes the stream into a texture
        /// on the ScreenManager's graphics device. On cancel, error or decode failure, adImage
        /// keeps its previous value.
        /// </summary>
        private void OnWebClientOpenReadCompleted(object sender, OpenReadCompletedEventArgs args)
        {
            try
            {
                if (!args.Cancelled && args.Error == null)
                {
                    this.adImage = Texture2D.FromStream(screenManager.GraphicsDevice, args.Result);
                }
            }
            catch
            {

            }
        }
    }
}
