// Stands in for Plugin.Connectivity (Xam.Plugin.Connectivity, network state changes): a plain stand-in.
// This machine is taken as connected, and no change is ever raised.
using System;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
	public static class CrossConnectivity
	{
		public static bool IsSupported => true;

		public static IConnectivity Current { get; } = new ConnectivityImplementation ();

		sealed class ConnectivityImplementation : IConnectivity
		{
			public bool IsConnected => true;

			public event ConnectivityChangedEventHandler ConnectivityChanged { add { } remove { } }
		}
	}
}

namespace Plugin.Connectivity.Abstractions
{
	public delegate void ConnectivityChangedEventHandler (object sender, ConnectivityChangedEventArgs e);

	public class ConnectivityChangedEventArgs : EventArgs
	{
		public bool IsConnected { get; set; }
	}

	public interface IConnectivity
	{
		bool IsConnected { get; }

		event ConnectivityChangedEventHandler ConnectivityChanged;
	}
}
