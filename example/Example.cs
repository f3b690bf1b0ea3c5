/*
 * Shows a window whose tree lists a task node for each command-line argument that passes the name
 * check.
 */
using System.Windows.Forms;
using Melverel.MB.WUI;

class Example
{
    [System.STAThread]
    static void Main(string[] args)
    {
        var tree = new SMSCenterTreeView { Dock = DockStyle.Fill };
        foreach (string name in args)
            if (DialogController.checkString(name, "Name", "SMS Center", 40))
                tree.Nodes.Add(new SMSTaskNode(name));
        var form = new Form { Text = "SMS tasks" };
        form.Controls.Add(tree);
        Application.Run(form);
    }
}
