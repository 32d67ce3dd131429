/*
 * Builds the parts of outgoing frames from a shared pool of streams: a five-byte head holding
 * marker 18 and the length, and a body head holding the message id, identity and operation.
 * Streams taken with GetMessageBody go back through PushBody, which clears them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Net;
using Boo.Lang;

namespace QuadeNo{
	public class Protocal{
		public static int MSG_HEAD_SIZE = sizeof(byte) +sizeof(int);
		private static Boo.Lang.List<Serializestream> BodyPool = new Boo.Lang.List<Serializestream>();
		public const int Connect = 101;
		public const int Exception = 102;
		public const int Disconnect = 103;

		/// <summary>
		/// 创建消息体Hand
		/// </summary>
		/// <returns>The message head.</returns>
		/// <param name="len">消息体的长度</param>
		public static Serializestream makeMessageHead(int len){
			Serializestream head = GetMessageBody();
			head.Reset(MSG_HEAD_SIZE);
			byte marker = (byte)18;
			int dataSize = len;
			head.WriteByte(marker);
			head.WriteInt(dataSize);
			return head;
		}
		public static Serializestream GetMessageBody(){
			Serializestream ssm;
			if(BodyPool.Count>0){
				ssm = BodyPool[0];
				BodyPool.RemoveAt(0);
			}
			else
				ssm = new Serializestream();
			return ssm;
		}
		public static void PushBody(Serializestream body){
			// Keeps at most 200 pooled streams; null streams and any beyond that are not kept.
			if(body!=null&&BodyPool.Count<200){
				body.clear();
				BodyPool.Push(body);
			}
		}
		public static Serializestream makeMessageBodyhead(string identity,string operation){
			Serializestream so = GetMessageBody();
			// Reserves the encoded byte count of identity and operation, plus eleven bytes for the
			// three byte fields and two int fields written below.
			so.Reset(Encoding.Default.GetByteCount(identity+operation)+sizeof(byte)+sizeof(int)+sizeof(byte)+sizeof(int)+sizeof(byte));
			byte marker1 = (byte)0;

			int messageId = RMIConnection.messageId;
			byte input = (byte)1;
			int timestamp = 0;
			byte user = (byte)0;
			so.WriteByte(marker1);
			so.WriteInt(messageId);
			so.WriteByte(input);
			so.WriteString(identity);
			so.WriteString(operation);

			so.WriteInt(timestamp);
			so.WriteByte(user);
			return so;
		}
	}
}
