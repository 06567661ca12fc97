using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The pages of the codeplug editors, opened as File > New opens them for a chosen model.
/// </summary>
public class EditorPageVisibilityTests
{
	static EditorPageVisibilityTests()
	{
		AppBootstrap.Prepare();
	}

	/// <summary>
	/// Selecting a node shows its page; coming back to the node shows that same page again.
	/// </summary>
	[Theory]
	[InlineData("PrimaryModel", new[] { 1686921441, 1686942015, 1686921848, 1686939505, 1686942531, 1686941892, 1686942582, 1686943865, 1686944514 })]
	[InlineData("LowEndModel", new[] { 1686945227 })]
	[InlineData("MobileModelA", new[] { 1686921441, 1686942015, 1686921848, 1686939505, 1686942531, 1686941892, 1686942582, 1686943865, 1687016515, 1686899591 })]
	public void EachNodeShowsItsPageVisibly(string model, int[] keys)
	{
		RadioModelCatalog.CurrentRadio = (DeviceDescriptor)typeof(RadioModelCatalog).GetField(model).GetValue(null);
		RadioModelCatalog.CurrentRadio.OptionalFunction = HandlerRegistry.PrimaryHandler;
		using (MainForm form = new MainForm())
		{
			form.Show();
			Form editor = form.OpenEditor(null, null, null);
			SplitContainer split = editor.Controls.OfType<SplitContainer>().Single();
			TreeView tree = split.Panel1.Controls.OfType<TreeView>().Single();
			foreach (int key in keys)
			{
				string name = StringResolver.GetString(key);
				TreeNode node = tree.Nodes.Find(name, true).Concat(tree.Nodes.Find(name + StringResolver.GetString(1686948076) + "0", true)).Single();
				tree.SelectedNode = node;
				Control page = split.Panel2.Controls.Cast<Control>().Single(panel => panel.Visible);
				tree.SelectedNode = tree.Nodes[0];
				tree.SelectedNode = node;
				Assert.Same(page, split.Panel2.Controls.Cast<Control>().Single(panel => panel.Visible));
			}
		}
	}
}
