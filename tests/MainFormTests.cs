/*
 * Exercises the form through its named controls. The tests read list items and code boxes, and
 * they drive choices and typed codes as a user would, against the schema data expected beside the
 * assembly. xUnit builds a new test class instance for each test, so each test starts from a fresh
 * form with only the organisation and USMT lists filled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SCCM2012TSNS0;
using Xunit;

public class MainFormTests
{
    private readonly MainForm form = new MainForm();

    private T Get<T>(string name) where T : Control
    {
        // Searches nested controls too, and Single fails the test when the name matches no control
        // or several.
        return (T)form.Controls.Find(name, true).Single();
    }

    private string[] Items(string combo)
    {
        return Get<ComboBox>(combo).Items.Cast<string>().ToArray();
    }

    private string Code(string row)
    {
        return Get<TextBox>("txt" + row).Text;
    }

    private void Choose(string row, string label)
    {
        Get<ComboBox>("cmb" + row).SelectedItem = label;
    }

    //types a code and leaves the box, as the technician does
    private void Type(string row, string text)
    {
        TextBox box = Get<TextBox>("txt" + row);
        box.Text = text;
        // OnValidated is protected, so reflection raises the Validated event directly. Focus never
        // changes, so only the handler bound to Validated runs.
        typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void OpensWithOrganisationsAndUsmtPathsOfTheSchema()
    {
        Assert.Equal(new[] { "Contoso", "Fabrikam: Inc." }, Items("cmbOrganisation"));
        Assert.Equal(new[] { @"\\usmt01\store$", @"\\usmt02\store$" }, Items("cmbUSMT"));
        Assert.Empty(Items("cmbCampus"));
    }

    [Fact]
    public void ExitsWithCodeOneWithoutSchemaBesideIt()
    {
        // A new random directory holds only the copied assembly, under another file name, so no
        // schema file sits beside it.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string exe = Path.Combine(dir, "SCCM2012TSASS0.exe");
        File.Copy(typeof(MainForm).Assembly.Location, exe);
        // The copy runs as its own process under mono, and the test allows 60 seconds for it to
        // end and expects exit code 1.
        using (Process mono = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
        {
            Assert.True(mono.WaitForExit(60000));
            Assert.Equal(1, mono.ExitCode);
        }
        Directory.Delete(dir, true);
    }

    [Fact]
    public void LocationChainShowsListsAndCodes()
    {
        Choose("Organisation", "Fabrikam: Inc.");
        Assert.Equal("FAB", Code("Organisation"));
        Assert.Equal(new[] { "Harbour", "Airport" }, Items("cmbCampus"));
        Choose("Campus", "Harbour");
        Assert.Equal("FABH", Code("Campus"));
        Assert.Equal(new[] { "Dock 1: North", "Warehouse" }, Items("cmbBuilding"));
        Choose("Building", "Dock 1: North");
        Assert.Equal("FABHD1", Code("Building"));
        Assert.Equal(new[] { "Ground", "Level 1: Mezzanine" }, Items("cmbFloor"));
        Choose("Floor", "Level 1: Mezzanine");
        Assert.Equal("FABHD1M", Code("Floor"));

        // Switching organisation must refill the campuses and empty the building and floor rows,
        // along with their codes.
        Choose("Organisation", "Contoso");
        Assert.Equal(new[] { "North", "South" }, Items("cmbCampus"));
        Assert.Equal("", Code("Campus"));
        Assert.Empty(Items("cmbBuilding"));
        Assert.Empty(Items("cmbFloor"));
        Assert.Equal("", Code("Building") + Code("Floor"));
    }

    [Fact]
    public void DepartmentDomainAndUsmtShowTheirCodes()
    {
        Choose("Organisation", "Contoso");
        Assert.Equal(new[] { "Finance", "IT" }, Items("cmbDepartment"));
        Choose("Department", "IT");
        Choose("Domain", "lab.contoso.local");
        Choose("USMT", @"\\usmt02\store$");
        Assert.Equal(new[] { "CONIT", "CONLABDOM", "USMT02" }, new[] { Code("Department"), Code("Domain"), Code("USMT") });
    }

    [Fact]
    public void TypedCodeChoosesEntryAndUnknownCodeEmptiesRows()
    {
        // Mixed case, a hyphen and a trailing space still select Fabrikam, and the resulting
        // selection change also loads its departments.
        Type("Organisation", "f-ab ");
        Assert.Equal("Fabrikam: Inc.", Get<ComboBox>("cmbOrganisation").SelectedItem);
        Assert.Equal("FAB", Code("Organisation"));
        Assert.Equal(new[] { "Sales", "Logistics" }, Items("cmbDepartment"));
        Choose("Campus", "Harbour");
        // Typing a building code selects its label, whose handler then loads that building's
        // floors.
        Type("Building", "fabhd1");
        Assert.Equal("FABHD1", Code("Building"));
        Assert.Equal(new[] { "Ground", "Level 1: Mezzanine" }, Items("cmbFloor"));

        // An unknown code clears the campus selection, which empties the building and floor lists
        // below it.
        Type("Campus", "nope");
        Assert.Null(Get<ComboBox>("cmbCampus").SelectedItem);
        Assert.Equal("", Code("Campus"));
        Assert.Empty(Items("cmbBuilding"));
        Assert.Empty(Items("cmbFloor"));
    }
}
