using System;

namespace SystemKernel.Services
{
	/// <summary>
	/// Is implemented by string tag/value pair providers.
	/// </summary>
	public interface IStringTagProvider
	{
		/// <summary>
		/// A list of tags that can be converted by this tag provider.
		/// </summary>
		string[] Tags {
			// Only tags in this list are meant to be passed to Convert.
			get;
		}
		
		/// <summary>
		/// Converts a tag to string.
		/// </summary>
		string Convert(string tag);
	}
}
