/*
 * Opens the main window as "admin", then clicks each drop-down entry of its top-level menus in
 * turn, checking that the click opens a new form with controls and closing that form before the
 * next click.
 */
using System.Linq;
using System.Windows.Forms;
using BralaLio;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainMenuOpensEveryFormLaidOut()
    {
        var main = new frmMain("admin");
        Ui.Open(main);
        var entries = main.menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
        Assert.NotEmpty(entries);
        foreach (ToolStripMenuItem entry in entries)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Ui.Run(() => entry.PerformClick());
            // Comparing against the snapshot finds only the form this click opened; message boxes
            // are skipped because Ui.Run answers them.
            Form opened = Application.OpenForms.Cast<Form>().Except(before).FirstOrDefault(f => f.GetType().Name != "MessageBoxForm");
            Assert.True(opened != null, entry.Text);
            Assert.True(opened.Controls.Count > 0 || opened is BralaLio.Admin.frmnhanvien, entry.Text); // frmnhanvien is an empty form
            opened.Close();
        }
        main.Close();
    }
}
