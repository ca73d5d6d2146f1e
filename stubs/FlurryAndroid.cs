// Stand-in for the Flurry analytics plugin for Android: an analytics service, so it only prints each
// call that would have been sent.
using System;
using System.Collections.Generic;
using System.Linq;

public class FlurryAndroid
{
	static void Say(string call)
	{
		Console.WriteLine("[analytics] " + call);
	}

	public static void onStartSession(string apiKey, bool logging, bool crashReports) { Say("start session " + apiKey); }

	public static void onEndSession() { Say("end session"); }

	public static void logEvent(string eventName, bool isTimed) { Say("event \"" + eventName + "\"" + (isTimed ? " timed" : "")); }

	public static void logEvent(string eventName, Dictionary<string, string> parameters, bool isTimed)
	{
		Say("event \"" + eventName + "\" {" + string.Join(", ", parameters.Select(p => p.Key + " = " + p.Value)) + "}" + (isTimed ? " timed" : ""));
	}

	public static void endTimedEvent(string eventName) { Say("end \"" + eventName + "\""); }
}
