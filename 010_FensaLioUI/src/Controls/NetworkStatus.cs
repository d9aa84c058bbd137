/*
 * Keeps a cached flag saying whether a usable network connection exists and notifies subscribers
 * when it flips. The flag is computed once at type initialization by scanning the interfaces. The
 * system network-change events are hooked lazily with the first subscriber, and each availability
 * change triggers a re-scan that raises the event only when the result differs.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;

namespace FensaLio.UI.Controls
{
	public delegate void NetworkStatusChangedHandler(object sender, NetworkStatusChangedArgs e);
	public static class NetworkStatus
	{
		static NetworkStatus()
		{
			IsAvailable=isNetworkAvailable();
		}
		public static bool IsAvailable { get; private set; }

		public static event NetworkStatusChangedHandler AvailabilityChanged
		{
			// Synchronized on a static accessor locks on the type, so adding and removing handlers
			// cannot interleave; the system events are hooked only for the first handler and
			// released after the last one is removed.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				if (_handler==null)
				{
					NetworkChange.NetworkAvailabilityChanged+=new NetworkAvailabilityChangedEventHandler(doNetworkAvailabilityChanged);
					NetworkChange.NetworkAddressChanged+=new NetworkAddressChangedEventHandler(doNetworkAddressChanged);
				}
				_handler+=value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_handler-=value;
				if (_handler==null)
				{
					NetworkChange.NetworkAvailabilityChanged-=doNetworkAvailabilityChanged;
					NetworkChange.NetworkAddressChanged-=doNetworkAddressChanged;
				}
			}
		}


		private static void doNetworkAddressChanged(object sender, EventArgs e)
		{
		}

		private static void doNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
		{
			signalAvailabilityChange(sender);
		}

		/// <summary>
		/// An interface counts only if it is up, has a gateway, is neither tunnel nor loopback, and
		/// has both sent and received IPv4 bytes; the first such interface returns true.
		/// </summary>
		private static bool isNetworkAvailable()
		{
			if (NetworkInterface.GetIsNetworkAvailable())
			{
				foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
				{
					if (n.OperationalStatus==OperationalStatus.Up)
					{
						if (n.GetIPProperties().GatewayAddresses.FirstOrDefault()!=null)
							if (n.NetworkInterfaceType!=NetworkInterfaceType.Tunnel &&
								n.NetworkInterfaceType!=NetworkInterfaceType.Loopback)
							{
								IPv4InterfaceStatistics stats = n.GetIPv4Statistics();
								if ((stats.BytesReceived>0)&&(stats.BytesSent>0))
									return true;
							}
					}
				}
			}
			return false;
		}

		private static void signalAvailabilityChange(object sender)
		{
			bool newAvalaibility = isNetworkAvailable();
			// Subscribers hear only real transitions, since the cached value is updated and the
			// event raised only when the fresh scan differs.
			if (newAvalaibility!=IsAvailable)
			{
				IsAvailable=newAvalaibility;
				if (_handler!=null)
					_handler(sender, new NetworkStatusChangedArgs(IsAvailable));
			}
		}

		/// <summary>
		/// For the moment just to test...
		/// When IsNetworkActive is false and IsAvailable is still true, 
		/// there might be a dial up, and a website could be approached
		/// </summary>
		public static bool IsNetworkActive()
		{
			// True when a fresh scan agrees with the cached flag, whichever way that is.
			return isNetworkAvailable()==IsAvailable;
		}

		static NetworkStatusChangedHandler _handler = null;


	}
	public class NetworkStatusChangedArgs : EventArgs
	{
		public NetworkStatusChangedArgs(bool isAvailable)
		{
			IsAvailable=isAvailable;
		}
		public bool IsAvailable { get; private set; }
	}
}
