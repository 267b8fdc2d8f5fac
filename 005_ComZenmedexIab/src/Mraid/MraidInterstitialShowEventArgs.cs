/*
 * Carries the interstitial object from a show callback to managed event handlers, exposing it
 * read-only through P0.
 */
using System;

namespace Com.Zenmedex.Iab.Mraid {

	public class MraidInterstitialShowEventArgs : global::System.EventArgs {

		public MraidInterstitialShowEventArgs (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0)
		{
			this.p0 = p0;
		}

		global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0;
		public global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial P0 {
			get { return p0; }
		}
	}
}
