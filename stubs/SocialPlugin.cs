// Stand-in for the Facebook and Twitter posting plugins: sign-in services, so it prints the post and
// answers on a later frame that it was posted, unless a test has set refusePosts.
using System;
using UnityEngine;

public class SocialPlugin
{
	/// <summary>
	/// For tests only: every post is refused.
	/// </summary>
	public static bool refusePosts;

	public static void Post(string network, string message, Action<bool> answer)
	{
		Console.WriteLine("[social] " + network + " post: " + message);
		bool posted = !refusePosts;
		Engine.Later(() => answer(posted));
	}
}
