// Stand-in for the editor library's org.eldevan.aztec.util.AztecLog (Java side): writes out a text's spans, and
// the ExternalLogger that an app sets on the editor to hear what the editor logs.
using System.Text;

namespace org.eldevan.aztec.util
{
	public class AztecLog
	{
		public interface ExternalLogger
		{
			void log (string message);
			void logException (java.lang.Throwable tr);
			void logException (java.lang.Throwable tr, string message);
		}

		public AztecLog () { }

		/// <summary>A line a span: its class, its range and the text it covers.</summary>
		public static string logSpansDetails (android.text.Spanned text)
		{
			var spans = text.getSpans (0, text.length (), typeof (object));
			string content = text.ToString () ?? "";
			var details = new StringBuilder ();
			details.Append (spans.Length).Append (" spans in \"").Append (content.Replace ("\n", "\\n")).Append ("\"\n");
			foreach (var span in spans) {
				int start = text.getSpanStart (span), end = text.getSpanEnd (span);
				details.Append (Android.Runtime.JavaVM.JavaName (Android.Runtime.JavaVM.ClassOf (span)).Replace ('/', '.'))
					.Append (' ').Append (start).Append ('-').Append (end)
					.Append (" \"").Append (content.Substring (start, end - start).Replace ("\n", "\\n")).Append ("\"\n");
			}
			return details.ToString ();
		}
	}
}
