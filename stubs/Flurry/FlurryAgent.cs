// Stand-in for the Flurry analytics agent. The analytics service is not rebuilt: this records and
// prints each session start and event.
using System.Collections.Generic;
using UnityEngine;

public class FlurryAgent
{
    public static readonly FlurryAgent Instance = new FlurryAgent();
    public string SessionKey { get; private set; }
    public readonly List<(string name, Dictionary<string, string> parameters)> Events = new List<(string, Dictionary<string, string>)>();

    public void onStartSession(string apiKey)
    {
        SessionKey = apiKey;
        Debug.Log("Flurry: session started");
    }

    public void logEvent(string eventName, Dictionary<string, string> parameters)
    {
        Events.Add((eventName, parameters));
        var text = new List<string>();
        if (parameters != null) foreach (var kv in parameters) text.Add(kv.Key + "=" + kv.Value);
        Debug.Log("Flurry: " + eventName + " " + string.Join(", ", text));
    }
}
