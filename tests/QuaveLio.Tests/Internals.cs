using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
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

    /// <summary>新規 with img picked (btnNewTizu_Click after its file dialog): what it gives Form1 before OK.</summary>
    public static void PickMap(Form1 f, string img)
    {
        var bmp = new Bitmap(img);
        Set(f, "Bitm1", bmp);
        object a = Get(f, "AppDatas1");
        Call(a, "Clear");
        Set(a, "ImageFileName", img);
        ((Zahyou)Get(a, "ZRightBtm")).Copy(0, 0, bmp.Width, bmp.Height);
        Set(a, "ScRIndex", 6);                                              // ScaleRates[6] is 1.0
        Set(a, "SRate", 1f);
        Set(a, "VRect", new Rectangle(0, 0, bmp.Width, bmp.Height));
    }

    /// <summary>A white 1200x900 map image in dir.</summary>
    public static string WhiteMap(string dir)
    {
        Directory.CreateDirectory(dir);
        string img = Path.Combine(dir, "map.png");
        using (var b = new Bitmap(1200, 900))
        {
            using (var g = Graphics.FromImage(b)) g.Clear(Color.White);
            b.Save(img, ImageFormat.Png);
        }
        return img;
    }

    public static void Type(object form, string box, string text) => ((TextBox)Get(form, box)).Text = text;

    /// <summary>A double click on the map panel at (x, y).</summary>
    public static void Dbl(Form1 f, int x, int y) =>
        Call(f, "PnlImage_MouseDoubleClick", Get(f, "PnlImage"), new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));

    public static void Key(Form1 f, Keys k) => Call(f, "Form1_KeyDown", f, new KeyEventArgs(k));

    /// <summary>Presses OK (the accept button, else button2) on the modal dialog d once it is shown, after `fill` set its controls as a user would.</summary>
    public static void AnswerOk(Form d, Action fill)
    {
        EventHandler h = null;
        h = (s, e) =>
        {
            d.Shown -= h;
            d.BeginInvoke((Action)(() => { fill(); ((Button)(d.AcceptButton ?? Get(d, "button2"))).PerformClick(); }));
        };
        d.Shown += h;
    }
}
