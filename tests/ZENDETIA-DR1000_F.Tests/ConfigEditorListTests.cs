using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ConfigEditorListTests
{
    /// <summary>How many records the document's lists hold in all.</summary>
    private static int Records(RadioConfig document)
    {
        HashSet<object> lists = new HashSet<object>();
        foreach (MethodInfo method in typeof(RadioConfig).GetMethods())
        {
            if (method.GetParameters().Length == 0 && method.ReturnType.IsGenericType && method.ReturnType.GetGenericTypeDefinition() == typeof(IList<>))
            {
                lists.Add(method.Invoke(document, null));
            }
        }
        return lists.Sum(list => ((ICollection)list).Count);
    }

    /// <summary>Selects the node and opens its context menu, as a right click does; answers whether its item is enabled.</summary>
    private static bool Popup(ConfigEditorForm editor, TreeNode node)
    {
        Ui.Field<TreeView>(editor, "treeView").SelectedNode = node;
        Ui.Call(editor, "ContextMenu_Popup", node.ContextMenu, EventArgs.Empty);
        return node.ContextMenu.MenuItems[0].Enabled;
    }

    private static void Click(ConfigEditorForm editor, TreeNode node)
    {
        Ui.Call(editor, "MenuItem_Click", node.ContextMenu.MenuItems[0], EventArgs.Empty);
    }

    private static List<TreeNode> ListNodes(ConfigEditorForm editor)
    {
        string add = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506411947)];
        return Ui.AllNodes(Ui.Field<TreeView>(editor, "treeView").Nodes)
            .Where(node => node.ContextMenu != null && node.ContextMenu.MenuItems[0].Text == add).ToList();
    }

    [Fact]
    public void AddThenDeleteWorksOnEveryList()
    {
        Ui.Run(() =>
        {
            using (ConfigEditorForm editor = Ui.OpenEditor())
            {
                List<TreeNode> lists = ListNodes(editor);
                Assert.Equal(23, lists.Count);
                foreach (TreeNode list in lists)
                {
                    int records = Records(editor.Document);
                    int items = list.Nodes.Count;
                    Assert.True(Popup(editor, list), list.Text);
                    Click(editor, list);
                    Assert.Equal(records + 1, Records(editor.Document));
                    Assert.Equal(items + 1, list.Nodes.Count);
                    TreeNode added = Ui.Field<TreeView>(editor, "treeView").SelectedNode;
                    Assert.Same(list, added.Parent);
                    Assert.True(Popup(editor, added), added.Text);
                    Click(editor, added);
                    Assert.Equal(records, Records(editor.Document));
                    Assert.Equal(items, list.Nodes.Count);
                }
            }
        });
    }

    [Fact]
    public void AddIsRefusedAtTheMaximumAndDeleteAtTheMinimum()
    {
        Ui.Run(() =>
        {
            using (ConfigEditorForm editor = Ui.OpenEditor())
            {
                TreeNode systems = ListNodes(editor).First(node => node.Name == StringResolver.ResolveString(1506411794));
                while (Popup(editor, systems))
                {
                    Click(editor, systems);
                }
                Assert.Equal(4, editor.Document.GetTwoToneSystems().Count);
                Assert.Equal(4, systems.Nodes.Count);
                TreeNode item = systems.Nodes[0];
                while (Popup(editor, item))
                {
                    Click(editor, item);
                    item = systems.Nodes[0];
                }
                Assert.Single(editor.Document.GetTwoToneSystems());
                Assert.Single(systems.Nodes);
            }
        });
    }

    // With "2-Tone systems" selected, a right click on "Quick call" and Add adds a quick call.
    [Fact]
    public void TheContextMenuActsOnTheNodeThatWasRightClicked()
    {
        Ui.Run(() =>
        {
            using (ConfigEditorForm editor = Ui.OpenEditor())
            {
                TreeView tree = Ui.Field<TreeView>(editor, "treeView");
                tree.SelectedNode = tree.Nodes.Find(StringResolver.ResolveString(1506411794), true)[0];
                TreeNode quickCall = tree.Nodes.Find(StringResolver.ResolveString(1506411886), true)[0];
                int systems = editor.Document.GetTwoToneSystems().Count;
                int quickCalls = editor.Document.GetTwoToneProperties().Count;
                Ui.Call(editor, "ContextMenu_Popup", quickCall.ContextMenu, EventArgs.Empty);
                Click(editor, quickCall);
                Assert.Equal(systems, editor.Document.GetTwoToneSystems().Count);
                Assert.Equal(quickCalls + 1, editor.Document.GetTwoToneProperties().Count);
            }
        });
    }
}
