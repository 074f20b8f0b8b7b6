/*
 * Manages subjects, each tied to a group: the grid lists every subject with its group name and
 * state, and selecting a row loads it for Save or Delete. The group combo holds GroupSet objects,
 * loaded once when the form opens. Add and Save check the name per group through PeriodMethod
 * before writing. After each change RefreshList rebuilds the grid and ClearFields resets the form
 * to adding mode. The editing field carries the selection between handlers, and fillingList blocks
 * selection events during a rebuild.
 */
using LAYER_BUSISNESS;
using LAYER_DATES.model;
using LAYER_PRESENTATION.Properties;
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class add_subject : Form
    {
        // The subject whose row is selected; null while adding.
        private PeriodSet editing;

        // Set while the list is refilled, so that the grid's selection events do not fill the fields.
        private bool fillingList;

        public add_subject()
        {
            InitializeComponent();
        }

        private void add_subject_Load(object sender, EventArgs e)
        {
            // Groups are read only here, so a group created elsewhere while this form is open does
            // not appear until it is reopened.
            cmbBx_group.Items.AddRange(new GroupMethod().GetList().ToArray());
            RefreshList();
        }

        private void RefreshList()
        {
            fillingList = true;
            dgv_subjects.Rows.Clear();
            foreach (var period in new PeriodMethod().GetList())
            {
                // A subject with no CustomGroupSet gets an empty group cell; the state text
                // follows the combo's order, enabled first.
                var row = dgv_subjects.Rows[dgv_subjects.Rows.Add(period.name, period.CustomGroupSet?.name, period.state ? Resources.str_enabled : Resources.str_disabled)];
                row.Tag = period;
            }
            dgv_subjects.ClearSelection();
            dgv_subjects.CurrentCell = null;
            fillingList = false;
            ClearFields();
        }

        private void ClearFields()
        {
            editing = null;
            txtBx_name.Text = "";
            // Index 0 is the enabled entry, so new subjects default to enabled.
            cmbBx_state.SelectedIndex = 0;
            // No group is preselected, so FilledGroup makes the user choose one.
            cmbBx_group.SelectedIndex = -1;
            btn_Save.Enabled = false;
            btn_Delete.Enabled = false;
        }

        private void dgv_subjects_SelectionChanged(object sender, EventArgs e)
        {
            if (fillingList || dgv_subjects.SelectedRows.Count == 0)
            {
                return;
            }
            editing = (PeriodSet)dgv_subjects.SelectedRows[0].Tag;
            txtBx_name.Text = editing.name;
            cmbBx_state.SelectedIndex = editing.state ? 0 : 1;
            // Matching by Id works even when the combo's GroupSet objects are not the same
            // instances as the subject's; with no match the combo stays empty and Save asks for
            // the blanks.
            cmbBx_group.SelectedIndex = -1;
            foreach (GroupSet group in cmbBx_group.Items)
            {
                if (group.Id == editing.GroupId)
                {
                    cmbBx_group.SelectedItem = group;
                }
            }
            btn_Save.Enabled = true;
            btn_Delete.Enabled = true;
        }

        private static void ShowError(string text)
        {
            MessageBox.Show(text, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The chosen group, or null after str_fill_all_blanks when the name or the group is missing.
        /// </summary>
        private GroupSet FilledGroup(string name)
        {
            var group = cmbBx_group.SelectedItem as GroupSet;
            // The name arrives trimmed, so a name of only spaces has length 0 here.
            if (name.Length == 0 || group == null)
            {
                ShowError(Resources.str_fill_all_blanks);
                return null;
            }
            return group;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            string name = txtBx_name.Text.Trim();
            var group = FilledGroup(name);
            var periodMethod = new PeriodMethod();
            if (group == null)
            {
                return;
            }
            // The name is checked against the chosen group's Id.
            if (periodMethod.PeriodNameExist(name, group.Id))
            {
                ShowError(Resources.str_invalid_period_name_msg);
                return;
            }
            periodMethod.Add(name, cmbBx_state.SelectedIndex == 0, group.Id);
            MessageBox.Show(Resources.str_period_succesfully_added, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RefreshList();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (editing == null)
            {
                return;
            }
            string name = txtBx_name.Text.Trim();
            var group = FilledGroup(name);
            var periodMethod = new PeriodMethod();
            if (group == null)
            {
                return;
            }
            bool movesGroup = group.Id != editing.GroupId;
            // Passing editing.Id keeps the subject's own name from counting as a clash; a move to
            // another group must also pass ValidateMoveGroupTrans, and both failures show the same
            // message.
            if (periodMethod.PeriodNameExist(name, group.Id, editing.Id) || (movesGroup && !periodMethod.ValidateMoveGroupTrans(group.Id, name)))
            {
                ShowError(Resources.str_invalid_period_name_msg);
                return;
            }
            periodMethod.EditPeriodById(editing.Id, name, cmbBx_state.SelectedIndex == 0, group.Id);
            MessageBox.Show(Resources.str_period_succesfully_edited, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RefreshList();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (editing == null)
            {
                return;
            }
            if (MessageBox.Show("Delete the selected subject?", Resources.str_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            // The rebuild afterwards also clears the fields, so editing no longer points at the
            // removed subject.
            new PeriodMethod().RemovePeriodById(editing.Id);
            RefreshList();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
