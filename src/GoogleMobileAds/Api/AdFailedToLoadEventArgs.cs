/*
 * Event data holding a text message for a failed ad load.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs : System.EventArgs
    {
        public String Message { get; set; }
    }
}
