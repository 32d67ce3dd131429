namespace Net{
	/// <summary>
	/// Head of every message the server sends: marker 0 = reply to the call messageId, marker 1 = a
	/// pushed message (messageId then counts the server's pushes). See RMIConnection for the layout.
	/// </summary>
	public class SMeeageHead{
		public const byte REPLY = 0;
		public const byte PUSH = 1;
		public byte marker;
		public int messageId;

		public void read(Serializestream os){
			marker = os.ReadByte();
			messageId = os.ReadInt();
		}
	}
}
