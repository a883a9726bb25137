/*
 * Keeps drop-down lists of labels and their code boxes in step, so an entry can be picked by label
 * or typed as a code. The lists form a chain: the organisation loads campuses, departments and
 * domains, a campus loads buildings, a building loads floors, and each change empties the rows
 * below it. Picking a label fills its box from the label finder. A validated box is cleaned and
 * looked up by code, and its label is selected, which also runs that list's handler when the
 * selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SCCM2012TSNS0
{
    public partial class MainForm : Form
    {
        private loadXML xmlLoader = new loadXML();
        private clabelFinderXML labelFinder = new clabelFinderXML();
        /// <summary>
        /// Its results are read as the code at index 0 and the label to select at index 1.
        /// </summary>
        private cUniqueIDFinderXML uniqueIDFinder = new cUniqueIDFinderXML();
        private cStrEdit strEdit = new cStrEdit();

        public MainForm()
        {
            InitializeComponent();
            // The other lists wait for an organisation to be chosen, while USMT paths need none.
            fillList(cmbOrganisation, txtOrganisation, xmlLoader.getorgnames());
            fillList(cmbUSMT, txtUSMT, xmlLoader.getusmts());
        }

        //fills a list with labels, without choice and with an empty code
        private void fillList(ComboBox cmb, TextBox txt, List<string> labels)
        {
            // The code box is emptied too, so a refilled row shows no code until a label is
            // chosen.
            cmb.Items.Clear();
            cmb.Items.AddRange(labels.ToArray());
            txt.Text = "";
        }

        //label chosen in a list, as the list shows it
        private string chosen(ComboBox cmb)
        {
            // No selection yields an empty string, not null, and the lookups then receive that
            // string.
            return Convert.ToString(cmb.SelectedItem);
        }

        //unique code of a finder's result
        private string code(List<string> found)
        {
            return found.Count > 0 ? found[0] : "";
        }

        //chooses the entry found by its unique code, or empties the row when none is found
        private void choose(ComboBox cmb, TextBox txt, List<string> found)
        {
            // IndexOf gives -1 when the label is not in the current list, which leaves no
            // selection. A changed index raises SelectedIndexChanged, which refills the child
            // lists and writes a code. The next line then sets the box to found[0], or empties it.
            cmb.SelectedIndex = found.Count > 0 ? cmb.Items.IndexOf(found[1]) : -1;
            txt.Text = code(found);
        }

        private void cmbOrganisation_SelectedIndexChanged(object sender, EventArgs e)
        {
            string org = chosen(cmbOrganisation);
            // Building and floor are emptied because no campus is chosen yet. For example,
            // choosing "Fabrikam: Inc." lists Harbour and Airport and sets FAB.
            fillList(cmbCampus, txtCampus, xmlLoader.getcampuses(org));
            fillList(cmbBuilding, txtBuilding, new List<string>());
            fillList(cmbFloor, txtFloor, new List<string>());
            fillList(cmbDepartment, txtDepartment, xmlLoader.getdepartments(org));
            fillList(cmbDomain, txtDomain, xmlLoader.getdomainnames(org));
            txtOrganisation.Text = code(labelFinder.getorgnames(org));
        }

        private void cmbCampus_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillList(cmbBuilding, txtBuilding, xmlLoader.getbuildings(chosen(cmbOrganisation), chosen(cmbCampus)));
            // Floors are emptied because the new building list has no selection.
            fillList(cmbFloor, txtFloor, new List<string>());
            txtCampus.Text = code(labelFinder.getcampuses(chosen(cmbOrganisation), chosen(cmbCampus)));
        }

        private void cmbBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillList(cmbFloor, txtFloor, xmlLoader.getfloors(chosen(cmbOrganisation), chosen(cmbCampus), chosen(cmbBuilding)));
            txtBuilding.Text = code(labelFinder.getbuildings(chosen(cmbOrganisation), chosen(cmbCampus), chosen(cmbBuilding)));
        }

        private void cmbFloor_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtFloor.Text = code(labelFinder.getfloors(chosen(cmbOrganisation), chosen(cmbCampus), chosen(cmbBuilding), chosen(cmbFloor)));
        }

        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDepartment.Text = code(labelFinder.getdeps(chosen(cmbOrganisation), chosen(cmbDepartment)));
        }

        private void cmbDomain_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDomain.Text = code(labelFinder.getdomainnames(chosen(cmbOrganisation), chosen(cmbDomain)));
        }

        private void cmbUSMT_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtUSMT.Text = code(labelFinder.getusmts(chosen(cmbUSMT)));
        }

        private void txtOrganisation_Validated(object sender, EventArgs e)
        {
            // The text is cleaned first, so typing "f-ab " selects "Fabrikam: Inc." with code FAB.
            choose(cmbOrganisation, txtOrganisation, uniqueIDFinder.getorgnames(strEdit.RemoveSpecialCharacters(txtOrganisation.Text)));
        }

        private void txtCampus_Validated(object sender, EventArgs e)
        {
            // Parent labels come from the current selections, so a parent with no selection is
            // passed as empty text.
            choose(cmbCampus, txtCampus, uniqueIDFinder.getcampuses(chosen(cmbOrganisation), strEdit.RemoveSpecialCharacters(txtCampus.Text)));
        }

        private void txtBuilding_Validated(object sender, EventArgs e)
        {
            choose(cmbBuilding, txtBuilding, uniqueIDFinder.getbuildings(chosen(cmbOrganisation), chosen(cmbCampus), strEdit.RemoveSpecialCharacters(txtBuilding.Text)));
        }

        private void txtFloor_Validated(object sender, EventArgs e)
        {
            choose(cmbFloor, txtFloor, uniqueIDFinder.getfloors(chosen(cmbOrganisation), chosen(cmbCampus), chosen(cmbBuilding), strEdit.RemoveSpecialCharacters(txtFloor.Text)));
        }

        private void txtDepartment_Validated(object sender, EventArgs e)
        {
            choose(cmbDepartment, txtDepartment, uniqueIDFinder.getdeps(chosen(cmbOrganisation), strEdit.RemoveSpecialCharacters(txtDepartment.Text)));
        }

        private void txtDomain_Validated(object sender, EventArgs e)
        {
            choose(cmbDomain, txtDomain, uniqueIDFinder.getdomainnames(chosen(cmbOrganisation), strEdit.RemoveSpecialCharacters(txtDomain.Text)));
        }

        private void txtUSMT_Validated(object sender, EventArgs e)
        {
            choose(cmbUSMT, txtUSMT, uniqueIDFinder.getusmts(strEdit.RemoveSpecialCharacters(txtUSMT.Text)));
        }
    }
}
