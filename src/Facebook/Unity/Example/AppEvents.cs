/*
 * Example menu whose one button logs the standard achievement-unlocked app event with a
 * description parameter. It sets Status and logs a pointer to the analytics page built from
 * FB.AppId.
 */
namespace Facebook.Unity.Example
{
    using System.Collections.Generic;

    internal class AppEvents : MenuBase
    {
        protected override void GetGui()
        {
            if (this.Button("Log FB App Event"))
            {
                Status = "Logged FB.AppEvent";
                // The null second argument attaches no numeric value to sum.
                FB.LogAppEvent(
                    "fb_mobile_achievement_unlocked",
                    null,
                    new Dictionary<string, object>() { { "fb_description", "Clicked 'Log AppEvent' button" } });

                this.LogView.AddLog("You may see results showing up at https://www.facebook.com/analytics/" + FB.AppId);
            }
        }
    }
}
