namespace Net{
	/// <summary>Reply handler: reads the reply from data and returns the read index it reached.</summary>
	public delegate int CallBackDelegate(Serializestream data, int readIndex);
	/// <summary>Exception-reply handler: data holds the exception (string what, int code, as NetException).</summary>
	public delegate int ExceptionDelegate(Serializestream data, int readIndex);
	/// <summary>Connect result: success, and the error text when it failed.</summary>
	public delegate void NetLoginCallBack(bool success, string result);
}
