// Stand-in for the Localytics analytics plugin: a tagged event is logged instead of sent.
using System.Collections.Generic;
using UnityEngine;

public static class LocalyticsAndroid
{
	public static void tagEventWithAttributes(string eventName, Dictionary<string, string> attributes)
	{
		Debug.Log("Localytics " + eventName + ": " + string.Join(", ", attributes));
	}
}
