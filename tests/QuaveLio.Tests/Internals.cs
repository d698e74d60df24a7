using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using QuaveLio;

/// <summary>Reaches the program's internal types and members (AppDatas is internal, Form1's handlers private).</summary>
static class Internals
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static object New(string type, params object[] args) =>
        Activator.CreateInstance(typeof(Dosuu).Assembly.GetType("QuaveLio." + type, true), All, null, args, null);

    public static object Get(object o, string field) => o.GetType().GetField(field, All).GetValue(o);

    public static T Get<T>(object o, string field) => (T)Get(o, field);

    public static void Set(object o, string field, object value) => o.GetType().GetField(field, All).SetValue(o, value);

    public static object Call(object o, string method, params object[] args)
    {
        try { return o.GetType().GetMethod(method, All).Invoke(o, args); }
        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
    }

    /// <summary>Calls a control event handler (sender, EventArgs.Empty).</summary>
    public static void Click(Form1 f, string handler, string sender = null) =>
        Call(f, handler, sender == null ? f : Get(f, sender), EventArgs.Empty);

    /// <summary>Form1 as Program makes it: the constructor, then Show runs Form1_Load.</summary>
    public static Form1 StartForm1()
    {
        var f = new Form1();
        MonoMenuOpening.Join(f);
        f.Show();
        Application.DoEvents();
        return f;
    }
}
