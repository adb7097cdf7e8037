namespace SystemKernel.Services
{
	/// <summary>
	/// 	This interface marks a Class as "Memento capable", i.e. when implemeting
	/// 	this interface, you can be sure that any information worth saving can be
	/// 	saved in a IProperties-like container from a call to CreateMemento()
	/// 	and you can restore the same state based on that container with a call to
	/// 	SetMemento(IProperties p).
	/// </summary>
	public interface IMementoCapable
	{
		/// <summary>
		/// Creates a properties container with the complete state of this object stored
		/// in it.
		/// </summary>
		Properties CreateMemento();
		
		/// <summary>
		/// Restores the state of this object based on the data stored in the properties
		/// container. Restoring might not be possible if the presented memento did not
		/// come from a presious call to CreateMemento().
		/// </summary>
		void SetMemento(Properties memento);
	}
}
