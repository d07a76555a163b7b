/*
 * Times a method call and writes the result to the Android log. Init must run first, since it
 * builds the tag and creates the stopwatch; OnEntry then starts timing, OnExit stops it and logs
 * the elapsed time, and OnException logs the error under the same tag.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Android.Util;

[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module)]
public class IntersectMethodsMarkedByAttribute : Attribute
{
    const string Tag = "Intersector";
    string tag;
    Stopwatch stopwatch;

    public IntersectMethodsMarkedByAttribute() { }

    public IntersectMethodsMarkedByAttribute(params Type[] types)
    {
        // Collects any type that does not derive from Attribute; an empty array passes.
        var differences = types.Where(x => !typeof(Attribute).IsAssignableFrom(x));
        if (differences.Any())
            throw new Exception($"Couldn't find attribute types: {string.Join(", ", differences.Select(l => l.Name))}");
    }


    public void Init(object instance, MethodBase method, object[] args)
    {
        tag = instance + "." + method.Name;
        stopwatch = new Stopwatch();
    }

    public void OnEntry()
    {
        stopwatch.Start();
    }

    public void OnExit()
    {
        stopwatch.Stop();
        // For example, 12.5 ms elapsed logs "<instance>.Load 12.5ms".
        Log.Debug(Tag, tag + " " + stopwatch.Elapsed.TotalMilliseconds + "ms");
    }

    public void OnException(Exception exception)
    {
        Log.Error(Tag, tag + " " + exception);
    }
}
