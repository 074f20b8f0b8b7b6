using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using System.Linq;
using System.ComponentModel;

namespace LAYER_PRESENTATION
{
    /// <summary>
    /// Vertical list of group containers. Each child is a FlowLayoutPanel whose Controls[0] is the
    /// header Button, with a GroupProperties in its Tag, and whose later children are the element
    /// Buttons. Index-based methods and event args all assume this layout.
    /// </summary>
    public class DropdownList : FlowLayoutPanel
    {

        //DATOS QUE SOLO LE PERMITO CAMBIAR A LA CLASE DropdownList
        private static int DEFAULT_ELEMENT_HEIGHT = 30; 
        private static int DEFAULT_ELEMENT_MARGIN = 1; 
        //NOTA: LOS SIGUIENTES DATOS SON ACCESIBLES PARA EL USUARIO DE LA CLASE
        [Description("Determines whether group should be expanded at load or not")]
        [Category("DropdownList")]
        public bool ExpandedByDefault { get; set; }
        [Description("Determines whether all groups can be expanded at once or not")]
        [Category("DropdownList")]
        public bool SingleExpand { get; set; }
        private bool SingleExpanded = false;
        [Description("Height of each element")]
        [Category("DropdownList")]
        public int ElementsHeight { get; set; } = DEFAULT_ELEMENT_HEIGHT;
        [Description("Margin between each element")]
        [Category("DropdownList")]
        public int ElementsMargin { get; set; } = DEFAULT_ELEMENT_MARGIN;
        [Description("Item font")]
        [Category("DropdownList")]
        public Font ElementsFont { get; set; } = new Font("Sans", 12);
        [Description("Mouseover Cursor")]
        [Category("DropdownList")]
        public Cursor ElementsCursor { get; set; } = Cursors.Default;
        [Description("MouseDown on element")]
        [Category("Elements")]
        public event DropdownListElementEventHandler ElementMouseDown;
        [Description("MouseMove on element")]
        [Category("Elements")]
        public event DropdownListElementEventHandler ElementMouseMove;
        [Description("MouseUp on element")]
        [Category("Elements")]
        public event DropdownListElementEventHandler ElementMouseUp;
        public delegate void DropdownListElementEventHandler(object sender, DropdownListElementEventArgs e);
        //NOTA: LAS SIGUIENTES PROPIEDADES SON LAS LLAMADAS "AGREGADAS"
        private Label emptyView;
        private IContainer components = null;

        public DropdownList()
        {
            // Runs before the layout settings below, so those override the designer defaults.
            InitializeComponent();
            //Initialize object's properties
            this.FlowDirection = FlowDirection.TopDown;
            this.AutoScroll = true;
            // With wrapping off, the groups stack in a single scrolling column instead of flowing
            // into new columns.
            this.WrapContents = false;
        }

        /// <summary>
        /// Add a new group header in the dropdown's main view
        /// </summary>
        /// <param name="groupName">The group's name</param>
        /// <param name="headerColor"> The group's color</param>
        public void AddNewGroup(string groupName, Color headerColor)
        {
            //Initialize group header holding panel 
            FlowLayoutPanel groupContainer = new FlowLayoutPanel
            {
                Size = new Size(this.Width, ElementsHeight),
                Margin = new Padding(0),
                MinimumSize = new Size(this.Width, ElementsHeight),
                MaximumSize = new Size(this.Width, ElementsHeight)
            };

            GroupProperties groupProperties = new GroupProperties(headerColor);

            //Initialize group header button appereance
            Button dropdownHeader = new Button
            {
                Text = groupName,
                Size = new Size(this.Width, ElementsHeight),
                Image = (groupProperties.ForeColor == Color.Black) ? Properties.Resources.icon_disabled : Properties.Resources.icon_disabled_white,
                TextImageRelation = TextImageRelation.TextBeforeImage,
                TextAlign = ContentAlignment.MiddleLeft,
                UseCompatibleTextRendering = true,
                ImageAlign = ContentAlignment.MiddleRight,
                Margin = new Padding(0),
                BackColor = groupProperties.HeaderColor,
                ForeColor = groupProperties.ForeColor,
                Font = ElementsFont,
                AutoEllipsis = true,
                Tag =  groupProperties
            };
            
            // FlatStyle must be Flat for the FlatAppearance border size to take effect.
            dropdownHeader.FlatStyle = FlatStyle.Flat;
            dropdownHeader.FlatAppearance.BorderSize = 0;
            // Every header shares one handler, which finds its group through sender.Tag and
            // sender.Parent.
            dropdownHeader.Click += ExpandCollapseGroup;

            //Add these also inside of the group container (use as a container for button and it's elements buttons)
            groupContainer.Controls.Add(dropdownHeader);

            //Add group  inside the dropdown
            this.Controls.Add(groupContainer);
        }

        /// <summary>
        /// Add a new element inside a group
        /// </summary>
        /// <param name="groupIndex">The group's name's index in the dropdown's main view</param>
        /// <param name="elementName">The element's name</param>
        public void AddNewElement(int groupIndex, string elementName)
        {
            //Verify that groupIndex is within range of current general container
            if (groupIndex >= this.Controls.Count || groupIndex < 0)
                throw new IndexOutOfRangeException();

            //Get the wanted group container away
            FlowLayoutPanel groupContainer = this.Controls[groupIndex] as FlowLayoutPanel;

            //Get the group header button
            Button groupHeader = groupContainer.Controls[0] as Button;

            //On the group's first element, initialize its properties
            GroupProperties groupProperties = groupHeader.Tag as GroupProperties;
            // Runs on the first element, and on later ones while the group is still collapsed. A
            // group that was not expanded then re-evaluates to the same result.
            if (!groupProperties.DropdownExpanded)
            {
                // Under SingleExpand only the first group to receive an element may start
                // expanded. SingleExpanded is raised below after the first initialization, so
                // every later group gets false here.
                groupProperties.DropdownExpanded = SingleExpand ? (!SingleExpanded && ExpandedByDefault) : ExpandedByDefault;
                // Set even when SingleExpand is off. In that case it is never read.
                SingleExpanded = true;
                // Enabled marks a group that has at least one element. Headers of empty groups
                // ignore clicks and keep the disabled icon.
                groupProperties.Enabled = true;
            }

            //Initialize element holding button
            Button newElement = new Button
            {
                Text = elementName,
                Size = new Size(this.Width, ElementsHeight),
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = groupProperties.ElementsColor,
                ForeColor = groupProperties.ForeColor,
                Margin = new Padding(0, ElementsMargin, 0, 0),
                AutoEllipsis = true,
                UseCompatibleTextRendering = true,
                Font = ElementsFont,
                Cursor = ElementsCursor
            };

            newElement.FlatStyle = FlatStyle.Flat;
            newElement.FlatAppearance.BorderSize = 0;
            newElement.FlatAppearance.CheckedBackColor = Color.Transparent;
            newElement.MouseDown += OnElementMouseDown;
            newElement.MouseMove += OnElementMouseMove;
            newElement.MouseUp += OnElementMouseUp;

            // Each element adds one row plus its top margin to the open height. With height 30 and
            // margin 1, a header plus two elements gives 30 + 31 + 31 = 92.
            groupContainer.MaximumSize = new Size(groupContainer.MaximumSize.Width, groupContainer.MaximumSize.Height + ElementsHeight + ElementsMargin);

            if (groupProperties.DropdownExpanded)
            {
                // An expanded group jumps straight to full height. The animation is used only for
                // clicks.
                groupContainer.Size = groupContainer.MaximumSize;
                groupHeader.Image = (groupProperties.ForeColor == Color.Black) ? Properties.Resources.icon_collapse : Properties.Resources.icon_collapse_white;
                
            }
            else
            {
                groupHeader.Image = (groupProperties.ForeColor == Color.Black) ? Properties.Resources.icon_dropdown : Properties.Resources.icon_dropdown_white;
            }

            //Add element into the group container
            groupContainer.Controls.Add(newElement);
        }

        /// <summary>
        /// Get a group header
        /// </summary>
        /// <param name="groupIndex">Group header's index</param>
        public Button GetGroupHeader(int  groupIndex)
        {
            // The header is always child 0 of its group container.
            return this.Controls[groupIndex].Controls[0] as Button;
        }

        public Button GetElementWithinGroup(int groupIndex, int elementIndex)
        {
            // The +1 skips the header at index 0. elementIndex 0 is the first element. There is no
            // range check, so out-of-range indexes throw from the collection.
            return Controls[groupIndex].Controls[elementIndex + 1] as Button;
        } 

        /// <summary>
        /// Apply filter to each element of conainer
        /// </summary>
        /// <param name="filter">The filter we want to apply to each element</param>
        public void FilterElements(string filter)
        {
            // Remove previously applied filters
            RemoveFilters();

            //Check there is a filter before applying anything
            if (!string.IsNullOrWhiteSpace(filter))
            {
                int hiddenGroupsCount = 0;
                foreach (Control groupContainer in Controls)
                {
                    int hiddenChildren = 0;
                    Button groupHeader = groupContainer.Controls[0] as Button;
                    GroupProperties groupProperties = groupHeader.Tag as GroupProperties;

                    //Show group if enabled
                    if (groupProperties.Enabled)
                    {
                        // The header's ForeColor equals GroupProperties.ForeColor, so this matches
                        // the other icon choices.
                        groupHeader.Image = (groupHeader.ForeColor == Color.Black) ? Properties.Resources.icon_collapse : Properties.Resources.icon_collapse_white;
                        groupContainer.Size = groupContainer.MaximumSize;
                        // Makes the next header click collapse this group even if it was collapsed
                        // before filtering.
                        groupProperties.ExpandedByFilter = true;
                    }

                    //Iterate on group container's children, avoiding first child (won't be deleted since it's the group header)
                    for (int childNum = 1; childNum < groupContainer.Controls.Count; childNum++)
                    {

                        // //If child doesn't contain filter, hide it and reduce container maximum size
                        if (RemoveDiacritics(groupContainer.Controls[childNum].Text).IndexOf(RemoveDiacritics(filter), StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            groupContainer.Controls[childNum].Visible = false;
                            // Subtracts the same row height plus margin that AddNewElement added,
                            // so the expanded size fits only the visible elements.
                            groupContainer.MaximumSize = new Size(groupContainer.MaximumSize.Width, groupContainer.MaximumSize.Height - (groupContainer.Controls[childNum].Height + ElementsMargin));
                            hiddenChildren++;
                        }
                    }

                    //Hide group if empty
                    if (hiddenChildren == (groupContainer.Controls.Count - 1))
                    {
                        groupContainer.Visible = false;
                        hiddenGroupsCount++;
                    }
                }

                // Show "no results" if every single group is hidden
                if (hiddenGroupsCount == Controls.Count)
                {
                    // A new label is created for each empty result. RemoveFilters takes it out and
                    // disposes it on the next filter or clear.
                    this.emptyView = new Label
                    {
                        Margin = new Padding(10),
                        BackColor = Color.Transparent,
                        ForeColor = SystemColors.ControlText,
                        TextAlign = ContentAlignment.MiddleCenter,
                        Text = "No results",
                        Font = ElementsFont
                    };
                    // Fills the control's client width and height minus the label's own 10-pixel
                    // margins.
                    emptyView.Width = Width - emptyView.Margin.Left - emptyView.Margin.Right;
                    emptyView.Height = Height - emptyView.Margin.Top - emptyView.Margin.Bottom;
                    Controls.Add(emptyView);
                }
            }
        }

        /// <summary>
        /// Devuelve el texto sin las marcas diacríticas.
        /// </summary>
        /// <param name="text"></param>
        /// <returns>Devuelve el texto sin las marcas diacríticas.</returns>
        private static string RemoveDiacritics(string text)
        {
            // FormD splits accented letters into a base letter plus combining marks. The marks are
            // dropped, and FormC recomposes what remains. For example, "é" becomes "e" + U+0301,
            // and then "e". Both the element text and the filter pass through this, so "cafe"
            // matches "Café".
            return new string(text
                .Normalize(NormalizationForm.FormD)
                .Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)
                .ToArray())
                .Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Remove filters on each element of container
        /// </summary>
        public void RemoveFilters()
        {
            // Remove "no result" label at the beginning
            this.Controls.Remove(this.emptyView);
            this.emptyView?.Dispose();

            // Restore filtered controls to their respective groups 
            foreach (Control controlGroup in Controls)
            {
                controlGroup.Visible = true;
                // Recomputes the open height from the child count, header included. For 3 controls
                // at height 30 and margin 1 this is 3*30 + 2*1 = 92, the same value AddNewElement
                // builds up. This undoes the shrinking done by FilterElements.
                controlGroup.MaximumSize = new Size(controlGroup.MaximumSize.Width, (controlGroup.Controls.Count) * ElementsHeight + (controlGroup.Controls.Count - 1) * ElementsMargin);
                var groupHeader = controlGroup.Controls[0] as Button;
                var groupProperties = groupHeader.Tag as GroupProperties;
                // Cleared so a header click again follows DropdownExpanded alone.
                groupProperties.ExpandedByFilter = false;
                // Disabled (empty) groups keep their header-only size and icon.
                if (groupProperties.Enabled)
                {
                    if (groupProperties.DropdownExpanded)
                    {
                        controlGroup.Size = controlGroup.MaximumSize;
                        groupHeader.Image = (groupProperties.ForeColor == Color.Black) ? Properties.Resources.icon_collapse : Properties.Resources.icon_collapse_white;
                    }
                    else
                    {
                        controlGroup.Size = controlGroup.MinimumSize;
                        groupHeader.Image = (groupProperties.ForeColor == Color.Black) ? Properties.Resources.icon_dropdown : Properties.Resources.icon_dropdown_white;
                    }
                }
                foreach (var element in controlGroup.Controls)
                    (element as Control).Visible = true;
            }
        }

        private void OnElementMouseDown(object sender, MouseEventArgs e)
        {
            Button element = sender as Button;
            if (element != null)
            {
                // The -1 converts the child position to an element index that excludes the header,
                // matching GetElementWithinGroup.
                DropdownListElementEventArgs eventArgs = new DropdownListElementEventArgs(this.Controls.IndexOf(element.Parent), element.Parent.Controls.IndexOf(element) - 1, e);
                ElementMouseDown?.Invoke(sender, eventArgs);
            }
        }

        private void OnElementMouseMove(object sender, MouseEventArgs e)
        {
            Button element = sender as Button;
            if (element != null)
            {
                DropdownListElementEventArgs eventArgs = new DropdownListElementEventArgs(this.Controls.IndexOf(element.Parent), element.Parent.Controls.IndexOf(element) - 1, e);
                ElementMouseMove?.Invoke(sender, eventArgs);
            }
        }

        private void OnElementMouseUp(object sender, MouseEventArgs e)
        {
            Button element = sender as Button;
            if (element != null)
            {
                DropdownListElementEventArgs eventArgs = new DropdownListElementEventArgs(this.Controls.IndexOf(element.Parent), element.Parent.Controls.IndexOf(element) - 1, e);
                ElementMouseUp?.Invoke(sender, eventArgs);
            }
        }


        #region Resize methods
        private void ExpandCollapseGroup(object sender, EventArgs e)
        {
            Button thisButton = sender as Button;
            GroupProperties groupProperties = thisButton.Tag as GroupProperties;
            if (!groupProperties.Enabled)
                return;

            // A group opened by the filter counts as open, so clicking it collapses it.
            if (groupProperties.DropdownExpanded || groupProperties.ExpandedByFilter)
            {
                CollapseGroup(sender, e);
            }
            else
            {
                ExpandGroup(sender, e);
                //If other group is expanded, collapse it
                if (SingleExpand)
                {
                    // Under SingleExpand every other group is collapsed. CollapseGroup returns
                    // early for disabled groups and skips the animation for ones already closed.
                    foreach (Control group in Controls)
                    {
                        if (group != thisButton.Parent)
                        {
                            // Passes the header button as sender, because CollapseGroup reads Tag
                            // and Parent from it.
                            CollapseGroup(group.Controls[0], new EventArgs());
                        }
                    }
                }
            }
        }

        private void ExpandGroup(object sender, EventArgs e)
        {
            Button groupHeader = sender as Button;
            GroupProperties groupProperties = groupHeader.Tag as GroupProperties;

            if (!groupProperties.Enabled)
                return;

            var parentPanel = groupHeader.Parent as FlowLayoutPanel;
            Timer animationTimer = new Timer();
            animationTimer.Interval = 30;

            // This condition is true unless both flags are set.
            if (!groupProperties.DropdownExpanded || !groupProperties.ExpandedByFilter)
            {
                animationTimer.Tick += (ts, te) =>
                {
                    // Grows one row per 30 ms tick and clamps at MaximumSize. Three elements open
                    // in about three ticks.
                    int nextHeight = parentPanel.Height + ElementsHeight + ElementsMargin;
                    if (nextHeight >= parentPanel.MaximumSize.Height)
                    {
                        nextHeight = parentPanel.MaximumSize.Height;
                        // Stopping the timer at the limit ends the tick handler. The icon changes
                        // only once the animation finishes.
                        animationTimer.Stop();
                        groupHeader.Image = (groupProperties.ForeColor == Color.Black) ? Properties.Resources.icon_collapse : Properties.Resources.icon_collapse_white;
                    }
                    parentPanel.Size = new Size(parentPanel.Width, nextHeight);
                };
                // The flag flips immediately, before the animation runs. A second click during the
                // animation therefore goes the other way.
                groupProperties.DropdownExpanded = true;
                animationTimer.Start();
            }
        }

        private void CollapseGroup(object sender, EventArgs e)
        {
            Button groupHeader = sender as Button;
            GroupProperties groupProperties = groupHeader.Tag as GroupProperties;

            if (!groupProperties.Enabled)
                return;

            var parentPanel = groupHeader.Parent as FlowLayoutPanel;
            Timer animationTimer = new Timer();
            animationTimer.Interval = 30;

            if (groupProperties.DropdownExpanded || groupProperties.ExpandedByFilter)
            {
                animationTimer.Tick += (ts, te) =>
                {
                    // Shrinks one row per tick down to the header-only MinimumSize.
                    int nextHeight = parentPanel.Height - ElementsHeight - ElementsMargin;
                    if (nextHeight <= parentPanel.MinimumSize.Height)
                    {
                        nextHeight = parentPanel.MinimumSize.Height;
                        animationTimer.Stop();
                        groupHeader.Image = (groupProperties.ForeColor == Color.Black) ? Properties.Resources.icon_dropdown : Properties.Resources.icon_dropdown_white;
                    }
                    parentPanel.Size = new Size(parentPanel.Width, nextHeight);
                };
                // Clears both, so the next header click opens the group again while filtered.
                groupProperties.DropdownExpanded = false;
                groupProperties.ExpandedByFilter = false;
                animationTimer.Start();
            }
        }
        #endregion

        #region Initializing components and dispose method
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // DropdownList
            // 
            AutoScroll = true;
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;
            Margin = new Padding(0);
            Size = new Size(200, 50);
            ResumeLayout(false);
        }
        #endregion    
        #endregion
    }

    /// <summary>
    /// Store some info about groups: Text color, header color, and elements color
    /// </summary>
    public class GroupProperties
    {
        /// <summary>
        /// DropdownExpanded is the user or default open state. ExpandedByFilter is set only while a
        /// filter is applied.
        /// </summary>
        public bool DropdownExpanded { get; set; }
        public bool ExpandedByFilter { get; set; }
        /// <summary>
        /// False until the group's first element is added.
        /// </summary>
        public bool Enabled { get; set; } 

        public GroupProperties() { }

        /// <summary>
        /// Initialize header and element colors, as well as text color
        /// </summary>
        /// <param name="headerColor">Group's header color</param>
        public GroupProperties(Color headerColor)
        {
            HeaderColor = headerColor;
            ForeColor = IdealTextColor(headerColor);
            bool isDarkBack = (ForeColor == Color.White);
            // Elements are a lighter or darker shade of the header. For example, a black header
            // gets white text, and its elements move 30% toward white: 0 + 255*0.3 = 76.5,
            // truncated to 76. A white header gets black text, and its elements move 10% toward
            // black: 255 - 25.5 = 229.5, truncated to 229.
            ElementsColor = Lerp(headerColor, isDarkBack ? Color.White : Color.Black, (isDarkBack) ? 0.3f : 0.1f);
        }

        public Color HeaderColor { get; set; } = Color.White;
        public Color ElementsColor { get; set;} =Color.FromArgb(228, 228, 228);
        public Color ForeColor { get; set; } = Color.Black;

        /// <summary>
        /// Get ideal text color for header given it's color
        /// </summary>
        /// <param name="bg">Header color</param>
        public System.Drawing.Color IdealTextColor(System.Drawing.Color bg)
        {
            // Uses the weighted luminance 0.299R + 0.587G + 0.114B. Black text is chosen when 255
            // - luminance < 105, which means luminance > 150. White gives 255, so black text. Mid
            // grey 128 gives 127, which is at least 105, so white text.
            const int nThreshold = 105;
            int bgDelta = System.Convert.ToInt32((bg.R * 0.299) +
                                                 (bg.G * 0.587) +
                                                 (bg.B * 0.114));

            return (255 - bgDelta) < nThreshold ? Color.Black : Color.White;
        }

        //Lerp methods 
        private static float Lerp(float start, float end, float amount)
        {
            float difference = end - start;
            float adjusted = difference * amount;
            return start + adjusted;
        }

        private static Color Lerp(Color colour, Color to, float amount)
        {
            // start colours as lerp-able floats
            float sr = colour.R, sg = colour.G, sb = colour.B;

            // end colours as lerp-able floats
            float er = to.R, eg = to.G, eb = to.B;

            // lerp the colours to get the difference
            byte r = (byte)Lerp(sr, er, amount),
                 g = (byte)Lerp(sg, eg, amount),
                 b = (byte)Lerp(sb, eb, amount);

            // return the new colour
            return Color.FromArgb(r, g, b);
        }
    }

    /// <summary>
    /// Keep track of group and element indexes, as well as MouseEventsArgs
    /// </summary>
    public class DropdownListElementEventArgs : EventArgs
    {
        /// <summary>
        /// GroupIndex is the group's position in the control's Controls. ElementIndex is the
        /// element's position within the group, header excluded.
        /// </summary>
        public int GroupIndex { get; }
        public int ElementIndex { get; }
        public MouseEventArgs MouseEventArgs { get; }

        public DropdownListElementEventArgs(int groupIndex, int elementIndex, MouseEventArgs mouseEventArgs)
        {
            GroupIndex = groupIndex;
            ElementIndex = elementIndex;
            MouseEventArgs = mouseEventArgs;
        }
    }


}
