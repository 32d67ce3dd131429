/*
 * Owns the client's login and game connections and keeps the current one alive. connectLogin or
 * connectGate picks the connection and address and makes one connect attempt, whose outcome Update
 * reports on the main thread. invokeAsync frames, masks and sends calls, and a 20-second timer
 * sends heartbeats and triggers connectLostHandler when one goes unanswered. While the application
 * is paused, a one-second timer moves through disconnect, return-to-login and quit. connectStatus
 * is static and is read from the timer threads as well as the main thread.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using QuadeNo;
using ICSharpCode.SharpZipLib.Zip;
using QuadeNo.Managers;

namespace Net{
	public class NetManager :Manager<NetManager>{
		/// <summary>
		/// All sends, receives and lost handling act on this connection; it is null until
		/// connectLogin or connectGate runs, so Update does nothing before that.
		/// </summary>
		public RMIConnection currentConneciton ;
		public RMIConnection loginConnection = new RMIConnection();
		public RMIConnection gameConnection = new RMIConnection();
		protected string loginIp;
		protected int port;
		private string connectResult = string.Empty;
		protected Dictionary<int,RMICallBack> callBackMap = new Dictionary<int, RMICallBack>();
		public  const int activeTime = 20000;
        private  NetLoginCallBack _callBack;
		public static ConnectStatus connectStatus = ConnectStatus.NONE;
        protected  System.Timers.Timer timer;
		private Serializestream activeOS = new Serializestream();
		/// <summary>
		/// heartIdx grows by one per heartbeat reply, and oldIdx records its value when the last
		/// heartbeat was sent; equal values at a tick mean no reply came.
		/// </summary>
		private int heartIdx = 1;
		protected bool ConnectFinish = false;
		public Action  onDisconnect ;
		public Action onReturn;
		private bool isPause;
		/// <summary> 
		/// 秒
		/// </summary>
		private int lostTime = 120;
		/// <summary> 
		/// 秒
		/// </summary>
		private int returnTime = 600;
		/// <summary>
		/// 秒
		/// </summary>
		private int quitTime = 3600;

		public NetManager(){}
		public void Start(){
			// The delegate value is copied here, so onDisconnect must be set before Start; later
			// assignments reach neither connection.
			loginConnection.onDisconnec = onDisconnect;
			gameConnection.onDisconnec = onDisconnect;
		}
		protected void connectToServer(){
			ConnectThread();
		}
		public void _ConnectThread(object net){
			NetManager self = (NetManager)net;
			self.ConnectThread();
		}
		public void ConnectThread(){
			connectStatus = ConnectStatus.CONNECTING;
			// Every path through the loop breaks, so each call makes one connect attempt; an empty
			// result together with a valid connection counts as success.
			while(true){
				currentConneciton.Disconnect();
				connectResult = currentConneciton.Connect(loginIp,port,_callBack);
				if(connectResult.Length==0&& currentConneciton.IsValid)
				{
					connectStatus = ConnectStatus.CONNECTED;
					// Puts heartIdx one above oldIdx, so the first heartbeat tick sends instead of
					// reporting a loss.
					heartIdx = oldIdx+1;
					if(timer == null){
						timer = new System.Timers.Timer(NetManager.activeTime);
                        timer.Elapsed += keepLoginActive;
						timer.Start();
					}
					break;
				}
				UnityEngine.Debug.Log ("ConnectThread 连接结果:" + connectResult);
				UnityEngine.Debug.Log ("连接地址 "+this.loginIp +":"+this.port+"堵塞："+currentConneciton.mySocket.Blocking);
				Manager<NetManager>.Instance.connectLostHandler();
				connectStatus = ConnectStatus.DISCONNECTED;
				break;
				
			}
			// startDataProcess reads and clears this on the next Update and then runs the
			// connection's callback.
			ConnectFinish = true;
		}
		private int oldIdx=0;
		/// <summary>
		/// Runs on a timer thread and does nothing unless CONNECTED. A tick with no reply since the
		/// last one counts as lost unless paused; the lost handling is queued to the main thread and
		/// dropped there unless the link is still the one it was queued for.
		/// </summary>
		private void keepLoginActive(object sender,System.Timers.ElapsedEventArgs e){
			if(connectStatus != ConnectStatus.CONNECTED)
				return;
			// Example: after a send, oldIdx = heartIdx = 5; a reply makes heartIdx 6, so the next
			// tick sends again, while with no reply it stays 5 and the tick takes the lost path.
			if(heartIdx > oldIdx||isPause){
				oldIdx = heartIdx;
				this.invokeAsync(activeOS,"IKeepActive","keepActive",new RMICallBack(liveResponse,null));
			}else{
				System.Net.Sockets.Socket link = currentConneciton.mySocket;
				ThreadManager.Instance.QueueOnMainThread(()=>{
					if(connectStatus != ConnectStatus.CONNECTED || currentConneciton.mySocket != link)
						return;
					UnityEngine.Debug.Log("心跳断开");
					Manager<NetManager>.Instance.connectLostHandler();
				});
			}
		}
		private int liveResponse(Serializestream data,int readIndex){
			heartIdx ++;
			return readIndex;
		}
		public void connectLogin(string ip,int port,NetLoginCallBack callBack){
			this.loginIp = ip;
			this.port = port;
			this.currentConneciton = loginConnection;
			this._callBack = callBack;
			connectToServer();
		}
		public void connectGate(string ip,int port,NetLoginCallBack callBack){
			this.loginIp = ip;
			this.port = port;
			this.currentConneciton = gameConnection;
			this._callBack = callBack;
			connectToServer();
		}
		public void DisconnectServer(){
			if(currentConneciton!=null)
			{
				currentConneciton.Disconnect();
				connectStatus = ConnectStatus.DISCONNECTED;
			}
		}
		/// <summary>
		/// Only a DISCONNECTED status starts a new attempt; NONE and CONNECTING leave things as
		/// they are.
		/// </summary>
		public void ReConnectToServer (){
			if(connectStatus == ConnectStatus.CONNECTED){
				return;
			}
			if(connectStatus == ConnectStatus.DISCONNECTED){
				connectToServer();
			}
			
		}
		public void invokeAsync(Serializestream os, string identity, string operation, RMICallBack rmiCallBack = null)
		{
			// The heartbeat calls in from its timer thread: one message is framed and sent at a time.
			lock(this){
				Serializestream body = Protocal.makeMessageBodyhead(identity, operation);
				body.WriteByteArray(os);
				Serializestream mrb = Protocal.GetMessageBody();
				maskData(mrb, body);
				int len = mrb.Length;
				Serializestream msgHead = Protocal.makeMessageHead(len);
				msgHead.WriteByteArray(mrb);
				// Without a callback the frame is built but not sent.
				if (rmiCallBack != null)
				{
					currentConneciton.Send(msgHead,rmiCallBack);
				}
				// The three pooled streams go back to the pool, which clears them; the caller's os
				// is not returned.
				Protocal.PushBody(body);
				Protocal.PushBody(mrb);
				Protocal.PushBody(msgHead);
			}
		}
		private System.Random rd;
		private int getMaskRandom(){
			if(rd==null)
			{
				// Seeded with the day of the month, so managers created on the same day of the
				// month produce the same mask sequence.
				rd = new System.Random(DateTime.Now.Day);
			}
			return rd.Next(0,200);
		}
		/// <summary>
		/// Writes three mask bytes, then the body's size and bytes, and XORs every byte after the
		/// masks with mask1, mask2 and mask3 in turn, so offsets 3, 4, 5 and 6 use mask1, mask2,
		/// mask3 and mask1. Each mask is between 0 and 199 and is itself written unmasked.
		/// </summary>
		private byte[] maskData(Serializestream os, Serializestream msgBodyHead){
			byte mask1 = (byte)getMaskRandom();
			byte mask2 = (byte)getMaskRandom();
			byte mask3 = (byte)getMaskRandom();
			os.WriteByte(mask1);
			os.WriteByte(mask2);
			os.WriteByte(mask3);
			os.WriteSize(msgBodyHead.Length);
			os.WriteByteArray(msgBodyHead);
			int _len = os.Length - 3;
			int index = 0;
			int osIndex = 0;
			for (int i = 0; i < _len; i++) {
				index = i % 3;
				osIndex = i + 3;
				if(index==0){
					os.BYTES[osIndex] ^= mask1;
				}else if(index == 1){
					os.BYTES[osIndex] ^= mask2;
				}else{
					os.BYTES[osIndex] ^= mask3;
				}
			}
			return os.BYTES; 
		}
		public void Update(){
			if(currentConneciton==null)
			{
				return;
			}

			this.startDataProcess();
		}
		public void startDataProcess(){
			try{
				// Reports a finished connect attempt once, on the thread calling Update, passing
				// whether it succeeded and the connect result text.
				if(ConnectFinish){
					ConnectFinish = false;
					if(currentConneciton.callback!=null)
						currentConneciton.callback(connectStatus==ConnectStatus.CONNECTED,connectResult);
				}
				startReceive();
			}catch(System.Exception e){
				UnityEngine.Debug.LogError(e.Message+"\n"+e.StackTrace);
			}
		}
		private void startReceive(){
			if(!currentConneciton.IsConnected){
				if(connectStatus != ConnectStatus.DISCONNECTED)
					connectLostHandler();
				return;
			}
			if(!currentConneciton.IsCanSend())
			{
				connectLostHandler();
				return;
			}
			currentConneciton.HandlerReceive();
		}

		/// <summary>
		/// On pause, starts a one-second timer that counts paused seconds; on resume, stops it,
		/// resets the count and re-arms all three stages. isPause also makes heartbeat ticks send
		/// instead of reporting a loss.
		/// </summary>
		private void OnApplicationPause(bool pause){
			isPause = pause;
			UnityEngine.Debug.Log("暂停状态"+pause);
			if(pause){
				if(lostTimer==null){
					lostTimer = new System.Timers.Timer(1000);
					lostTimer.Elapsed += LostTimer_Elapsed;
				}
				lostTimer.Start();
			}else{
				if(lostTimer!=null)
				{
					lostTimer.Stop();
					currentLostTime = 0;
				}
				qLostState = qReturnState = qQuitState = false;

			}
		}
		/// <summary>
		/// 单位 秒
		/// </summary>
		private int currentLostTime;
		private System.Timers.Timer lostTimer;
		bool qLostState;
		bool qReturnState;
		bool qQuitState;
		/// <summary>
		/// Each stage fires once per pause, checked from the longest down: past 120 s disconnect,
		/// past 600 s onReturn, past 3600 s quit. The timer runs on a worker thread, so each stage
		/// is queued to the main thread.
		/// </summary>
		private void LostTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			 // Example: by 601 paused seconds the disconnect stage has already fired at 121, so
			 // this tick fires only onReturn; each tick fires at most one stage.
			 currentLostTime ++;
			 if(!qQuitState&&currentLostTime>quitTime){
				 UnityEngine.Debug.Log("游戏暂停后退出应用");
				ThreadManager.Instance.QueueOnMainThread(Application.Quit);
				qQuitState =true ;
				return;
			}
			else if(!qReturnState&&currentLostTime>returnTime){
				UnityEngine.Debug.Log(string.Format("游戏暂停后返回登陆 -->{0}  {1}",onReturn==null,onReturn));
				if(onReturn!=null){
					ThreadManager.Instance.QueueOnMainThread(onReturn);
				}
				qReturnState = true;
				return;
			}
			else if(!qLostState&&currentLostTime>lostTime){
				UnityEngine.Debug.Log("游戏暂停断开连接");
				ThreadManager.Instance.QueueOnMainThread(connectLostHandler);
				qLostState = true;
			}
			
		}

		/// <summary>
		/// Stops heartbeat sends by disposing the timer before closing the current connection.
		/// </summary>
		public void OnApplicationQuit(){
			if(timer!=null){
				timer.Dispose();
				timer = null;
			}
			if(currentConneciton !=null){
				currentConneciton.Disconnect();
			}
		}
		/// <summary>
		/// Does nothing unless the current connection has a disconnect handler; otherwise it closes
		/// the connection, marks DISCONNECTED and calls that handler on the calling thread.
		/// </summary>
		public void connectLostHandler(){
			if(currentConneciton!=null&&currentConneciton.onDisconnec!=null){
			currentConneciton.Disconnect();
			connectStatus = ConnectStatus.DISCONNECTED;
			UnityEngine.Debug.Log("断开调用");
			currentConneciton.onDisconnec();
			}
		}
	}
}
