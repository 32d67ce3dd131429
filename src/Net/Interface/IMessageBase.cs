namespace Net.Interface{
	/// <summary>
	/// A pushed message class, registered by type id with MessageHandler.registClass; it needs a public
	/// parameterless constructor and reads its own fields.
	/// </summary>
	public interface IMessageBase{
		void read(Serializestream data);
	}
}
