namespace Net.Interface{
	/// <summary>Takes the reply to one call: its dispatch status and the result data.</summary>
	public interface IRMICallBack{
		int call(byte ERMIDispatchStatus, Serializestream data);
	}
}
