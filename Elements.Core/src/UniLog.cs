using System;

namespace Elements.Core
{
	/// <summary>
	/// The libraries' log. Messages go to the console unless a handler is attached to OnLog,
	/// OnWarning or OnError, in which case the handler receives them instead.
	/// </summary>
	public static class UniLog
	{
		public static event Action<string> OnLog;
		public static event Action<string> OnWarning;
		public static event Action<string> OnError;

		public static void Log(string message)
		{
			if (OnLog != null)
				OnLog(message);
			else
				Console.WriteLine(message);
		}

		public static void Warning(string message)
		{
			if (OnWarning != null)
				OnWarning(message);
			else
				Console.WriteLine("WARNING: " + message);
		}

		/// <summary>
		/// With showStackTrace the stack of the caller is appended to the message.
		/// </summary>
		public static void Error(string message, bool showStackTrace = false)
		{
			if (showStackTrace)
				message += "\n" + Environment.StackTrace;
			if (OnError != null)
				OnError(message);
			else
				Console.Error.WriteLine("ERROR: " + message);
		}
	}
}
