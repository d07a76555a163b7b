using System;

/// <summary>
/// Tags a method with labels for tracing; nothing reads them at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
public class LabelsAttribute : Attribute
{
    public LabelsAttribute(params string[] labels)
    {
    }
}
