/*
 * Maps tag keys to display names, filled once by the static constructor before first use.
 */
using System.Collections.Specialized;

namespace Elralia.UrlRewriter.Example
{
	/// <summary>
	/// Summary description for TagLibrary.
	/// </summary>
	public class TagLibrary
	{
		public static readonly StringDictionary Tags;
		
		static TagLibrary()
		{
			Tags = new StringDictionary();
			// StringDictionary matches keys case-insensitively, and adding a duplicate key throws.
			Tags.Add("abc", "ABC");
			Tags.Add("cde", "CDE");
		}
	}
}
