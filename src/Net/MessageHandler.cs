/*
 * Decodes one incoming frame: reads a message head, then a type id, and when that id was
 * registered through registClass, creates the mapped type and lets it read the rest of the stream.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
namespace Net{
   public class MessageHandler{
		//MQMessage的协议号与类型描述
		public static Dictionary<int,Type> MQMessageType = new Dictionary<int, Type>();	
		/**
		 * 注册类 
		 * type协议号
		 * typename类型  
		 */
		public static void registClass(int type,string typeName){
			MQMessageType[type] = Type.GetType(typeName);	
		}
		
		public static int  onMessage(Serializestream data){
			SMeeageHead head = new SMeeageHead();
			head.read(data);
			int typeId = data.ReadSize();
			int headLen = 0;
			if(typeId!=0)
			{
				Type msgType;
				if(!MQMessageType.TryGetValue(typeId, out msgType) || msgType == null){
					UnityEngine.Debug.Log("无协议号"+typeId);
				}else{
					Net.Interface.IMessageBase message = (Net.Interface.IMessageBase)Activator.CreateInstance(msgType);
					message.read(data);
				}
				headLen += 1;
			}
			// Example: a body length of 20 with a nonzero type id returns 21, and with id 0 it
			// returns 20.
			return data.BodyLength+headLen;
		}
	}
}
