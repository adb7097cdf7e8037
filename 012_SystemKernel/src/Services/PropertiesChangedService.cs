using System;

namespace SystemKernel.Services
{
	/// <summary>
	/// Delegate for a property changed event.
	/// </summary>
	public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}
