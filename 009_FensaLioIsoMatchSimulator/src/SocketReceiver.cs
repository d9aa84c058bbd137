using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.ServiceDb.IsoMatchSimulator;

namespace FensaLio.IsoMatchSimulator
{

	public class SocketReceiver
	{
		/// <summary>
		/// Holds the client socket and its receive buffer between asynchronous reads.
		/// </summary>
		internal class StateObject
		{
			public Socket Client { get; set; }
			public byte[] Buffer { get; set; }
			/// <summary>
			/// The bytes at the start of Buffer that hold a packet not yet received in full.
			/// </summary>
			public int Count { get; set; }
		}

		int _port;
		Socket _listener;
		List<Socket> _clients = new List<Socket>();
		object _clientsLock = new object();
		bool _disposed = false;

		private IImInLineData _inlineData;

		public SocketReceiver(int port)
		{
			_port = port;
			_listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			// Binds to loopback only, so only local processes can connect.
			_listener.Bind(new IPEndPoint(IPAddress.Loopback, _port));
		}

		~SocketReceiver()
		{
			// Stops pending accept callbacks from handling further connections.
			_disposed = true; // stop processing the events!
			_listener.Dispose();
			_listener = null;
		}

		public void Start()
		{
			if (_listener == null)
				return;

			// listen for incoming connections
			// this takes a queue length FYI not connection count. so 1 == 1 connection.
			_listener.Listen(5);

			// begin listening for new connections
			_listener.BeginAccept(AcceptClients, _listener);
		}

		public void Stop()
		{
			_listener.Close(1000);

			// Runs under _clientsLock so receive callbacks cannot remove entries concurrently.
			lock (_clientsLock)
			{
				foreach (Socket client in _clients)
				{
					client.Shutdown(SocketShutdown.Both);
					client.Close();
					client.Dispose();
				}
				_clients.Clear();
			}
		}

		private void AcceptClients(IAsyncResult ar)
		{
			Socket listener = ar.AsyncState as Socket;

			if (listener == null || _disposed == true)
				return;

			Socket newClient = null;
			try
			{
				// clients
				newClient = listener.EndAccept(ar);

				lock (_clientsLock)
				{
					_clients.Add(newClient);
				}
				// 1024-byte buffer per client; it grows when a packet doesn't fit.
				byte[] buffer = new byte[1024];
				var state = new StateObject() { Client = newClient, Buffer = buffer };

				// Re-arms the accept before the first read so further clients are accepted.
				listener.BeginAccept(AcceptClients, listener);

				newClient.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, ClientRead, state);
			}
			catch (ObjectDisposedException)
			{
			}
		}

		private void ClientRead(IAsyncResult ar)
		{
			var state = ar.AsyncState as StateObject;
			if (state == null)
				return;

			int bytesReceived;

			try
			{
				bytesReceived = state.Client.EndReceive(ar);

				if (bytesReceived > 0)
				{
					// process the data; the bytes of a packet not yet received in full move to the
					// front of the buffer, and the next read appends the rest to them.
					int buflen = state.Count + bytesReceived;
					int used = ProcessData(state.Buffer, buflen);
					state.Count = buflen - used;
					Array.Copy(state.Buffer, used, state.Buffer, 0, state.Count);
					if (state.Count == state.Buffer.Length)
					{
						byte[] buffer = state.Buffer;
						Array.Resize(ref buffer, buffer.Length * 2);
						state.Buffer = buffer;
					}

					state.Client.BeginReceive(state.Buffer, state.Count, state.Buffer.Length - state.Count, SocketFlags.None, ClientRead, state);
				}
				else
				{
					lock (_clientsLock)
					{
						// Zero bytes means the peer closed the connection.
						_clients.Remove(state.Client);
					}
				}
			}
			catch (SocketException)
			{
				// Client has likely abandoned its connection into us.
				lock (_clientsLock)
				{
					_clients.Remove(state.Client);
				}

				return;
			}
			catch (System.IO.IOException)
			{
				// Client has likely abandoned its connection into us.
				lock (_clientsLock)
				{
					_clients.Remove(state.Client);
				}
				return;
			}
			catch (ObjectDisposedException)
			{
				lock (_clientsLock)
				{
					_clients.Remove(state.Client);
				}
				return;
			}
		}
		/// <summary>
		/// Parses length-prefixed packets: 4-byte big-endian length, which includes the header,
		/// then the type character at offset 5. Returns the number of bytes used; the rest starts a
		/// packet that is not yet received in full.
		/// </summary>
		private int ProcessData(byte[] buffer, int buflen)
		{
			if (_inlineData == null)
			{
				_inlineData = new ImInLineData();
			}
			int pos = 0;
			while (buflen - pos >= 4)
			{
				// The bytes are reversed to read a big-endian length on a little-endian host, e.g.
				// 00 00 00 0A gives 10.
				int len = BitConverter.ToInt32((buffer.Skip(pos).Take(4)).Reverse().ToArray(), 0);
				// At least 6 bytes are needed to reach the type byte; a shorter length drops the rest
				// of the data.
				if (len < 6)
				{
					pos = buflen;
					break;
				}
				// A packet that goes past the received data stops parsing; its bytes are kept.
				if (len > buflen - pos)
				{
					break;
				}
				int packetLen = len;

				byte[] osBuffer = buffer.Skip(pos).Take(packetLen).ToArray();
				// Only type "I" is processed; other types are skipped by their length.
				switch (Encoding.ASCII.GetString(osBuffer, 5, 1))
				{
					case "I":
						// process inline packet
						_inlineData.Process(osBuffer, packetLen);
						break;
				}
				pos += packetLen;
			}


			// Raised after every read, even when no inline packet was found; the same data object
			// is reused across reads.
			OnImInlineDataReceived(_inlineData);
			return pos;
		}
		public event ImInLineDataReceived ImInLineDataReceived;
		protected void OnImInlineDataReceived(IImInLineData data)
		{
			if (ImInLineDataReceived != null)
				ImInLineDataReceived(this, data);
		}

	}
}
