/*
 * Runs console checks on the tree view and the string check, printing each failure and exiting
 * with 1 if any fail, else 0.
 */
using System;
using System.Windows.Forms;
using Melverel.MB.WUI;

class Tests
{
    static int passed, failed;
    static string shown;

    static void Check(string name, bool ok)
    {
        if (ok) passed++; else { failed++; Console.WriteLine("FAIL " + name); }
    }

    static bool Run(string value, int maxByteLength)
    {
        // Cleared so that a caption recorded by an earlier check cannot satisfy this one.
        shown = null;
        return DialogController.checkString(value, "Name", "Cap", maxByteLength);
    }

    [STAThread]
    static int Main()
    {
        // Closes the modal error dialog and keeps its caption.
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            // Every 100 ms, closes the first open form and records its caption, so a modal error
            // dialog cannot block the checks; returning right after Close stops enumerating a
            // collection that closing changes.
            foreach (Form f in Application.OpenForms) { shown = f.Text; f.Close(); return; }
        };
        timer.Start();

        var tree = new SMSCenterTreeView();
        var task = new SMSTaskNode("Task A");
        task.Nodes.Add(new SMSTaskNode("Child"));
        tree.Nodes.Add(task);
        Check("tree shows node names", tree.Nodes[0].Text == "Task A" && tree.Nodes[0].Nodes[0].Text == "Child");

        Check("valid text passes without a dialog", Run("hello", 20) && shown == null);
        Check("empty text fails with the error dialog", !Run("", 20) && shown == "Cap");
        Check("a quote fails", !Run("it's", 20) && shown == "Cap");
        Check("odd limit 21 allows ten characters", Run(new string('x', 10), 21) && !Run(new string('x', 11), 21));

        Console.WriteLine("{0} passed, {1} failed", passed, failed);
        return failed == 0 ? 0 : 1;
    }
}
