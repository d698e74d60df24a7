using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// Stand-in for a gap of Mono's Windows Forms, not of this program: a ContextMenuStrip shown by
    /// setting Visible = true raises Opening and Opened under .NET, but not under Mono. The program
    /// shows its map menus that way and keeps its edit state (EMBack/EM) in those handlers, so under
    /// Mono this raises them, and joins the menu to Mono's closing on a click elsewhere, when the host
    /// did not. On .NET it does nothing.
    /// </summary>
    public static class MonoMenuOpening
    {
        public static void Join(Form form)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;
            const BindingFlags Static = BindingFlags.Static | BindingFlags.NonPublic;
            foreach (FieldInfo field in form.GetType().GetFields(Flags))
            {
                ContextMenuStrip menu = field.GetValue(form) as ContextMenuStrip;
                if (menu == null) continue;
                bool raised = false;
                menu.Opening += (s, e) => raised = true;
                menu.Closed += (s, e) => raised = false;
                menu.VisibleChanged += (s, e) =>
                {
                    if (!menu.Visible || raised) return;
                    raised = true;
                    typeof(ToolStripDropDown).GetMethod("OnOpening", Flags).Invoke(menu, new object[] { new CancelEventArgs() });
                    // What Mono's Show() does besides: close the menu on a click elsewhere or Escape.
                    foreach (string ev in new[] { "AppClicked", "AppFocusChange" })
                        typeof(ToolStripManager).GetMethod("add_" + ev, Static).Invoke(null, new object[] {
                            Delegate.CreateDelegate(typeof(EventHandler), menu, typeof(ToolStripDropDown).GetMethod("ToolStripMenuTracker_" + ev, Flags)) });
                    typeof(ToolStripManager).GetMethod("SetActiveToolStrip", Static).Invoke(null, new object[] { menu, false });
                    typeof(ToolStripDropDown).GetMethod("OnOpened", Flags).Invoke(menu, new object[] { EventArgs.Empty });
                };
            }
        }
    }
}
