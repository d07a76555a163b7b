/*
 * An attribute that times each decorated call and writes the elapsed milliseconds to a debug log,
 * or logs the exception the call throws. Init must run first: it sets the tag, a fresh stopwatch,
 * and a logger for the instance's type, or for the declaring type when the instance is null.
 * OnEntry then starts the clock and OnExit stops it.
 */
using System;
using System.Diagnostics;
using MideTra.Core.Logging;

using Ixtebex.Client.Configuration;
using MethodDecorator.Fody.Interfaces;

/// <summary>
/// Because of the Conditional attribute, uses of this attribute are compiled in only when DEBUG is
/// defined.
/// </summary>
[Conditional("DEBUG")]
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Module | AttributeTargets.Assembly | AttributeTargets.Delegate, AllowMultiple = false)]
public class LogAttribute : Attribute, IMethodDecorator
{
    private String tag;
    private Stopwatch stopwatch;
    private ILog Logger;
    public void Init(object instance, System.Reflection.MethodBase method, object[] args)
    {
        tag = method.Name;
        stopwatch = new Stopwatch();
        Logger = IocConfig.GetInstance<ILogProvider>().GetLogFor(instance?.GetType() ?? method.DeclaringType);
    }

    public void OnEntry()
    {
        stopwatch.Start();
    }

    public void OnExit()
    {
        stopwatch.Stop();
        Logger.Debug(tag + " " + stopwatch.Elapsed.TotalMilliseconds + "ms");
    }

    public void OnException(Exception exception)
    {
        Logger.Error(tag, exception);
    }
}
