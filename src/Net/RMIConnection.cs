using System;
using System.Collections.Generic;
using System.Net.Sockets;
using QuadeNo;

namespace Net{
	/// <summary>
	/// One TCP link to a login or gate server. Calls go out as NetManager.invokeAsync frames them; the
	/// server's messages come back framed the same way (byte 18, int length, payload), not masked. The
	/// payload starts with an SMeeageHead:
	///   marker 0, messageId of the call: byte status (0 = OK, 2 = exception, as RMICallBack reads it),
	///     then the result, handed to the call's RMICallBack as its own stream; an exception result
	///     is string what, int code (NetException).
	///   marker 1: a pushed message: the whole payload goes to MessageHandler.onMessage, which reads
	///     the head, a size type id and the message's own fields.
	/// </summary>
	public class RMIConnection{
		/// <summary>Id of the next call; Protocal writes it into the body head, Send files the callback under it.</summary>
		public static int messageId = 1;
		private static readonly object idLock = new object();
		public Action onDisconnec;
		public NetLoginCallBack callback;
		public Socket mySocket;
		private bool connected;
		private bool canSend;
		private Serializestream received = new Serializestream();
		private Dictionary<int,RMICallBack> callBacks = new Dictionary<int, RMICallBack>();

		/// <summary>Connects in the caller's thread; returns "" on success, else the error text.</summary>
		public string Connect(string ip, int port, NetLoginCallBack cb){
			callback = cb;
			mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			try{
				mySocket.Connect(ip, port);
			}catch(Exception e){
				return e.Message;
			}
			connected = canSend = true;
			return string.Empty;
		}
		public void Disconnect(){
			connected = canSend = false;
			if(mySocket != null){
				if(mySocket.Connected){
					try{ mySocket.Shutdown(SocketShutdown.Both); }catch(SocketException){}
				}
				mySocket.Close();
			}
			lock(callBacks) callBacks.Clear();
			received = new Serializestream();
		}
		public bool IsValid{ get{ return mySocket != null && mySocket.Connected; } }
		/// <summary>False once the link is closed, by Disconnect or by the server.</summary>
		public bool IsConnected{ get{ return connected; } }
		/// <summary>False once a send has failed.</summary>
		public bool IsCanSend(){
			return canSend;
		}

		/// <summary>
		/// Sends a whole frame and files cb under the id its body carries (the current messageId).
		/// The bytes are copied at once: the caller hands the stream back to the pool.
		/// </summary>
		public void Send(Serializestream frame, RMICallBack cb){
			byte[] bytes = new byte[frame.Length];
			Array.Copy(frame.BYTES, bytes, frame.Length);
			lock(idLock){
				lock(callBacks) callBacks[messageId] = cb;
				messageId++;
				try{
					mySocket.Send(bytes);
				}catch(Exception e){
					UnityEngine.Debug.Log("发送失败 " + e.Message);
					canSend = false;
				}
			}
		}

		/// <summary>Reads what has arrived and hands on each whole message; called once a frame.</summary>
		public void HandlerReceive(){
			try{
				while(mySocket.Poll(0, SelectMode.SelectRead)){
					int size = mySocket.Available;
					if(size == 0){
						connected = false;
						break;
					}
					byte[] chunk = new byte[size];
					size = mySocket.Receive(chunk);
					received.WriteBytes(chunk, 0, size);
				}
			}catch(Exception e){
				UnityEngine.Debug.Log("接收失败 " + e.Message);
				connected = false;
			}
			while(received.BodyLength >= Protocal.MSG_HEAD_SIZE){
				int start = received.Position;
				received.ReadByte();
				int size = received.ReadInt();
				if(received.BodyLength < size){
					received.Position = start;
					break;
				}
				Serializestream payload = new Serializestream();
				payload.WriteBytes(received.BYTES, received.Position, size);
				received.Position += size;
				Dispatch(payload);
			}
			Serializestream rest = new Serializestream();
			rest.WriteBytes(received.BYTES, received.Position, received.BodyLength);
			received = rest;
		}

		private void Dispatch(Serializestream payload){
			SMeeageHead head = new SMeeageHead();
			head.read(payload);
			if(head.marker == SMeeageHead.PUSH){
				payload.Position = 0;
				MessageHandler.onMessage(payload);
				return;
			}
			byte status = payload.ReadByte();
			RMICallBack cb;
			lock(callBacks){
				if(callBacks.TryGetValue(head.messageId, out cb))
					callBacks.Remove(head.messageId);
			}
			if(cb == null){
				UnityEngine.Debug.Log("无回调 " + head.messageId);
				return;
			}
			Serializestream data = new Serializestream();
			data.WriteBytes(payload.BYTES, payload.Position, payload.BodyLength);
			cb.call(status, data);
			cb.Destroy();
		}
	}
}
