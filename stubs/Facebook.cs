// Stand-in for the Facebook social and sign-in SDK: initialising it and logging an app activation,
// which is printed as one line. Facebook.MiniJSON is imported and unused, so it holds one empty type.
using System;

namespace Facebook
{
	public static class FB
	{
		public static bool IsInitialized { get; private set; }

		/// <summary>
		/// Initialises the SDK, then calls back.
		/// </summary>
		public static void Init(Action onInitComplete)
		{
			IsInitialized = true;
			onInitComplete();
		}

		public static void ActivateApp()
		{
			Console.WriteLine("Facebook: app activation logged");
		}
	}
}

namespace Facebook.MiniJSON
{
	public static class Json
	{
	}
}
