// Stand-in for the GoogleAnalyticsV3 plugin, which no registry here serves: only the members that
// src/Menu22.cs calls. It sends nothing; each call prints a line instead.
using System;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public static GoogleAnalyticsV3 instance;

	public void StartSession ()
	{
		Console.WriteLine ("Analytics StartSession");
	}

	public void LogScreen (string title)
	{
		Console.WriteLine ("Analytics LogScreen " + title);
	}

	public void LogEvent (string category, string action, string label, long value)
	{
		Console.WriteLine ($"Analytics LogEvent {category} | {action} | {label} | {value}");
	}
}
