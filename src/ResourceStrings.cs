using System.Resources;
using TELTATRO.CoreKit;


namespace PdfToImageKit
{
	// Dummy for convinience
	internal abstract class ResourceStrings : StringManager
	{
		#region STATIC METHODS
		// use this to access plain normal strings
		public static new string Get(int id, string s)
		{
			// Passing typeof(ResourceStrings) makes lookups resolve against this assembly's
			// resources; s is supplied alongside id.
			return StringManager.Get( typeof(ResourceStrings), id, s);
		}

		public static new string Get(
			StringList langs, int id, string s)
		{
			// Same lookup, but tried against the given language list.
			return StringManager.Get(langs, typeof(ResourceStrings), id, s);
		}
		// use this for classnames and error messages,
		// this returns always the local default unless SourceOfTruth is set
		public static new string GetSL(int id, string s)
		{
			return StringManager.GetSL(typeof(ResourceStrings), id, s);
		}
		#endregion
	}
}
