// Stand-in for the editor library's org.eldevan.aztec.AztecExceptionHandler (Java side): while installed as the
// threads' uncaught-exception handler it logs the editor's content to the editor's external logger when the app's
// helper says so, then passes the exception on to the handler it replaced.
using java.lang;

namespace org.eldevan.aztec
{
	public sealed class AztecExceptionHandler : Thread.UncaughtExceptionHandler
	{
		public interface ExceptionHandlerHelper
		{
			bool shouldLog (Throwable ex);
		}

		readonly ExceptionHandlerHelper? logHelper;
		readonly AztecText visualEditor;
		readonly Thread.UncaughtExceptionHandler? defaultHandler;

		public AztecExceptionHandler (ExceptionHandlerHelper logHelper, AztecText visualEditor)
		{
			this.logHelper = logHelper;
			this.visualEditor = visualEditor;
			defaultHandler = Thread.getDefaultUncaughtExceptionHandler ();
			Thread.setDefaultUncaughtExceptionHandler (this);
		}

		/// <summary>The editor's spans and HTML go to its logger (when it has one), with the exception.</summary>
		public void uncaughtException (Thread thread, Throwable ex)
		{
			var logger = visualEditor.getExternalLogger ();
			if (logger != null && (logHelper == null || logHelper.shouldLog (ex))) {
				logger.log (util.AztecLog.logSpansDetails (visualEditor.getEditableText ()));
				logger.logException (ex, "HTML content of the editor before the crash: " + visualEditor.toPlainHtml (false));
			}
			defaultHandler?.uncaughtException (thread, ex);
		}

		public void restoreDefaultHandler () => Thread.setDefaultUncaughtExceptionHandler (defaultHandler);
	}
}
