using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>Runs test bodies as the program runs its windows: on one STA thread, with the
/// catalog loaded, and answers modal dialogs from a timer on that thread.</summary>
internal static class Ui
{
    public static void Run(Action body)
    {
        Exception failure = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                if (RadioDataHelper.ButtonLabels == null)
                {
                    LanguageManager.ApplyLanguageSetting();
                }
                body();
            }
            catch (Exception e)
            {
                failure = e;
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (failure != null)
        {
            throw new Exception(failure.Message, failure);
        }
    }

    /// <summary>When a form of type T opens, runs the answer on it (once), then closes it again until
    /// it is gone: under Mono a form closed while it is still loading stays open.</summary>
    public static void Answer<T>(Action<T> answer) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        T answered = null;
        bool busy = false;
        timer.Tick += delegate
        {
            if (busy)
            {
                return;
            }
            if (answered != null)
            {
                if (answered.IsDisposed || !answered.Visible)
                {
                    timer.Stop();
                    timer.Dispose();
                }
                else
                {
                    answered.Close();
                }
                return;
            }
            foreach (Form form in Application.OpenForms)
            {
                if (form is T && form.Visible)
                {
                    answered = (T)form;
                    busy = true;
                    answer(answered);
                    busy = false;
                    return;
                }
            }
        };
        timer.Start();
    }

    /// <summary>When a message box opens, hands its text to the answer and closes it (once), with the button
    /// given or else as its close box does. Under Mono a message box is a form of an internal class, which keeps its text in msgbox_text.</summary>
    public static void AnswerMessageBox(Action<string> answer, DialogResult button = DialogResult.None)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Visible && form.GetType().Name == "MessageBoxForm")
                {
                    timer.Stop();
                    timer.Dispose();
                    answer(Field<string>(form, "msgbox_text"));
                    form.DialogResult = button;
                    form.Close();
                    return;
                }
            }
        };
        timer.Start();
    }

    /// <summary>Opens ConfigEditorForm, band 400–470 MHz, on a new default document as File > New does, or on
    /// the document given as File > Open does.</summary>
    public static ConfigEditorForm OpenEditor(RadioConfig document = null)
    {
        RadioDataHelper.RadioLimits.uiLowFreq = 400;
        RadioDataHelper.RadioLimits.uiHighFreq = 470;
        document = document ?? new RadioDataHelper().BuildDefaultConfig(RadioDataHelper.DefaultModel);
        ConfigEditorForm editor = new ConfigEditorForm(document, System.IO.Path.Combine(System.IO.Path.GetTempPath(), "editor-test"));
        editor.Show();
        return editor;
    }

    /// <summary>Every node of a tree, depth first.</summary>
    public static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
    {
        foreach (TreeNode node in nodes)
        {
            yield return node;
            foreach (TreeNode child in AllNodes(node.Nodes))
            {
                yield return child;
            }
        }
    }

    /// <summary>A private field of a window, such as one of its controls.</summary>
    public static T Field<T>(object owner, string name)
    {
        for (Type type = owner.GetType(); ; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
        }
    }

    /// <summary>Calls a private handler of a window, as its control would.</summary>
    public static object Call(object owner, string name, params object[] args)
    {
        for (Type type = owner.GetType(); ; type = type.BaseType)
        {
            MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (method != null)
            {
                return method.Invoke(owner, args);
            }
        }
    }
}
