/*
 * Carries the initialization status that a Java listener callback delivers, wrapping it as .NET
 * event data so C# handlers can read it through P0.
 */
using System;
using Android.Runtime;

namespace Com.Belverix.Torranor.Sdk.External {
	public class BelverixMarketplaceInitializedEventArgs : EventArgs
	{

		public BelverixMarketplaceInitializedEventArgs (OnBelverixMarketplaceInitializedListenerBelverixInitStatus p0)
		{
			this.p0 = p0;
		}


		OnBelverixMarketplaceInitializedListenerBelverixInitStatus p0;
		public OnBelverixMarketplaceInitializedListenerBelverixInitStatus P0 {
			get { return p0; }
		}
	}
}
