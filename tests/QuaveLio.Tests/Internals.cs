using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using QuaveLio;

/// <summary>Reaches the program's internal types and members (AppDatas is internal).</summary>
static class Internals
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static object New(string type, params object[] args) =>
        Activator.CreateInstance(typeof(Dosuu).Assembly.GetType("QuaveLio." + type, true), All, null, args, null);

    public static object Get(object o, string field) => o.GetType().GetField(field, All).GetValue(o);

    public static void Set(object o, string field, object value) => o.GetType().GetField(field, All).SetValue(o, value);

    public static void Call(object o, string method, params object[] args)
    {
        try { o.GetType().GetMethod(method, All).Invoke(o, args); }
        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
    }
}
