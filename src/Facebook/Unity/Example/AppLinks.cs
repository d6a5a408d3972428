/*
 * Example menu with two buttons, each sending its result to the shared HandleResult. Get App Link
 * is always drawn.
 */
namespace Facebook.Unity.Example
{
    using UnityEngine;

    /// <summary>
    /// An example of the App Links API
    /// https://developers.facebook.com/docs/unity/reference/current/FB.GetAppLink
    /// https://developers.facebook.com/docs/unity/reference/current/FB.Mobile.FetchDeferredAppLinkData
    /// </summary>
    internal class AppLinks : MenuBase
    {
        protected override void GetGui()
        {
            if (this.Button("Get App Link"))
            {
                FB.GetAppLink(this.HandleResult);
            }

            // FetchDeferredAppLinkData belongs to FB.Mobile, so its button is drawn only when
            // Constants.IsMobile is true.
            if (Constants.IsMobile)
            {
                if (this.Button("Fetch Deferred App Link"))
                        {
                            FB.Mobile.FetchDeferredAppLinkData(this.HandleResult);
                        }
            }
        }
    }
}
