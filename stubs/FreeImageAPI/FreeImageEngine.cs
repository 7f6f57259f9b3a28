// Stands in for the FreeImage .NET wrapper's FreeImageEngine: the library version and its error message event.
namespace FreeImageAPI
{
	public static class FreeImageEngine
	{
		/// <summary>
		/// The FreeImage version whose behaviour this replacement follows.
		/// </summary>
		public static string Version => "3.18.0";

		public static event OutputMessageFunction Message;

		internal static void RaiseMessage(FREE_IMAGE_FORMAT fif, string message) => Message?.Invoke(fif, message);
	}
}
