using UnityEngine;

/// <summary>
/// Posts to Facebook and Twitter through the social plugin. The answer is raised as PostNotification
/// with the network's number (0 Facebook, 1 Twitter) and whether the post went through.
/// </summary>
public class SocialController : SingletonMonoBehaviour<SocialController>
{
	public void PostToFacebook(string message)
	{
		SocialPlugin.Post("Facebook", message, OnFacebookPosted);
	}
	
	public void PostToTwitter(string message)
	{
		SocialPlugin.Post("Twitter", message, OnTwitterPosted);
	}
	
	private void OnFacebookPosted(bool posted)
	{
		EventsManager.PostNotification(0, posted);
	}
	
	private void OnTwitterPosted(bool posted)
	{
		EventsManager.PostNotification(1, posted);
	}
}
