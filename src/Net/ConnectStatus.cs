namespace Net{
	/// <summary>State of the link NetManager holds, shared by its login and gate connections.</summary>
	public enum ConnectStatus{
		NONE,
		CONNECTING,
		CONNECTED,
		DISCONNECTED
	}
}
