/*
 * Manages groups in a grid: selecting a row loads its name, details and colour for Save or Delete,
 * while Add creates a new group from the same fields. Each change goes through a fresh
 * GroupMethod, then RefreshList rebuilds the grid from GetList and ClearFields returns the form to
 * adding mode. The colour comes from a Select_color dialog and is kept in chosenColor until a save
 * turns it into an ARGB int. The fields editing and chosenColor carry the state between the event
 * handlers, and fillingList keeps a rebuild from loading a row.
 */
using LAYER_BUSISNESS;
using LAYER_DATES.model;
using LAYER_PRESENTATION.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class add_grade : Form
    {
        // The group whose row is selected; null while adding.
        private GroupSet editing;

        // The colour picked in Select_color; Color.Empty while none is chosen.
        private Color chosenColor = Color.Empty;

        // Set while the list is refilled, so that the grid's selection events do not fill the fields.
        private bool fillingList;

        public add_grade()
        {
            InitializeComponent();
        }

        private void add_grade_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            fillingList = true;
            dgv_groups.Rows.Clear();
            foreach (var group in new GroupMethod().GetList())
            {
                // Rows.Add returns the new row's index, and the colour cell gets empty text
                // because its background shows the colour; the Tag keeps the GroupSet so a
                // selection can read it back without a lookup.
                var row = dgv_groups.Rows[dgv_groups.Rows.Add(group.name, "", group.detail)];
                row.Tag = group;
                var colorCell = row.Cells[col_color.Index];
                // The stored int is read as ARGB, the reverse of the ToArgb used by Add and Save;
                // setting SelectionBackColor too keeps the swatch visible on a highlighted row.
                colorCell.Style.BackColor = Color.FromArgb(group.color);
                colorCell.Style.SelectionBackColor = Color.FromArgb(group.color);
            }
            // Clearing both the selection and the current cell leaves no row picked after a
            // rebuild, so Save and Delete stay disabled until the user clicks one.
            dgv_groups.ClearSelection();
            dgv_groups.CurrentCell = null;
            fillingList = false;
            // Runs after the flag is reset so the form ends in adding mode with every field empty.
            ClearFields();
        }

        private void ClearFields()
        {
            editing = null;
            txtBx_name.Text = "";
            txtBx_details.Text = "";
            SetChosenColor(Color.Empty);
            btn_Save.Enabled = false;
            btn_Delete.Enabled = false;
        }

        private void SetChosenColor(Color color)
        {
            chosenColor = color;
            // An empty colour can't be painted, so the button shows a plain light background until
            // a colour is picked.
            btn_color.BackColor = color.IsEmpty ? SystemColors.ControlLightLight : color;
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            using (var dialog = new Select_color())
            {
                dialog.ShowDialog(this);
                // SelectedColor stays Color.Empty when the window is closed without a choice: keep the earlier colour.
                if (!dialog.SelectedColor.IsEmpty)
                {
                    SetChosenColor(dialog.SelectedColor);
                }
            }
        }

        private void dgv_groups_SelectionChanged(object sender, EventArgs e)
        {
            // A clear selection reports zero rows; the fields then keep what they showed.
            if (fillingList || dgv_groups.SelectedRows.Count == 0)
            {
                return;
            }
            editing = (GroupSet)dgv_groups.SelectedRows[0].Tag;
            txtBx_name.Text = editing.name;
            txtBx_details.Text = editing.detail;
            SetChosenColor(Color.FromArgb(editing.color));
            btn_Save.Enabled = true;
            btn_Delete.Enabled = true;
        }

        /// <summary>
        /// Shows the first broken rule and returns false; groupId 0 checks against every group.
        /// </summary>
        private bool CheckFields(string name, int groupId)
        {
            var groupMethod = new GroupMethod();
            string error = null;
            if (string.IsNullOrWhiteSpace(name))
            {
                error = Resources.str_fill_all_blanks;
            }
            else if (groupMethod.GroupNameExist(name, groupId))
            {
                error = Resources.str_invalid_grade_name_msg;
            }
            else if (chosenColor.IsEmpty || !groupMethod.AvailableColor(chosenColor.ToArgb(), groupId))
            {
                error = Resources.str_select_color_error_msg;
            }

            if (error != null)
            {
                MessageBox.Show(error, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The trimmed name is both checked and stored, so " Blue " is saved as "Blue".
            string name = txtBx_name.Text.Trim();
            if (!CheckFields(name, 0))
            {
                return;
            }
            new GroupMethod().Add(name, chosenColor.ToArgb(), txtBx_details.Text);
            MessageBox.Show(Resources.str_grade_succesfully_added, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RefreshList();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string name = txtBx_name.Text.Trim();
            // Save is disabled while editing is null, but the guard keeps a stray click from
            // calling CheckFields with no group.
            if (editing == null || !CheckFields(name, editing.Id))
            {
                return;
            }
            new GroupMethod().EditGroupById(editing.Id, name, chosenColor.ToArgb(), txtBx_details.Text);
            MessageBox.Show(Resources.str_grade_succesfully_edited, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RefreshList();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (editing == null)
            {
                return;
            }
            if (MessageBox.Show(Resources.str_delete_grade_warning_msg, Resources.str_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            // On failure the error is shown and the list is still rebuilt, so the grid shows
            // whatever the store now holds.
            try
            {
                // Also removes the group's subjects.
                new GroupMethod().RemoveGroupById(editing.Id);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.str_delete_grade_error_msg, Resources.str_scredule, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            RefreshList();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
