/*
 * Event data that carries only a settable message string.
 */
#region

using System;

#endregion

namespace GoogleMobileAds.Api
{
  

public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
