using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the program's forms in tests: reaches their controls and handlers, and answers their message boxes.</summary>
public static class Ui
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>A field of the form (a control, a flag), private or not.</summary>
    public static T Get<T>(object form, string name)
    {
        for (Type t = form.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, All);
            if (f != null) return (T)f.GetValue(f.IsStatic ? null : form);
        }
        throw new MissingFieldException(form.GetType().Name, name);
    }

    /// <summary>Calls a method of the form (a handler, a helper), private or not.</summary>
    public static object Call(object form, string name, params object[] args)
    {
        MethodInfo m = form.GetType().GetMethods(All).First(o => o.Name == name && o.GetParameters().Length == args.Length);
        try { return m.Invoke(form, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    /// <summary>Runs the action, answering every message box it shows with its first button; returns their texts.</summary>
    public static List<string> Run(Action action)
    {
        var shown = new List<string>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", All);
                shown.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
        };
        timer.Start();
        try { action(); Application.DoEvents(); }
        finally { timer.Stop(); timer.Dispose(); }
        return shown;
    }

    /// <summary>Ui.Run, also handing each window of type T that the action opens to <paramref name="dialog"/> once, then closing it.</summary>
    public static List<string> Run<T>(Action action, Action<T> dialog) where T : Form
    {
        var handled = new HashSet<Form>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (T f in Application.OpenForms.OfType<T>().Where(o => o.Visible && handled.Add(o)).ToList())
            {
                dialog(f);
                if (!f.IsDisposed) f.Close();
            }
        };
        timer.Start();
        try { return Run(action); }
        finally { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>Shows the form, so its Load handler runs, answering any message box it shows.</summary>
    public static List<string> Open(Form form)
    {
        return Run(() => { form.Show(); Application.DoEvents(); });
    }
}
