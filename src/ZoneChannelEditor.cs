/*
 * A user control for editing which channels belong to one zone of a codeplug. The left list shows
 * channels outside the zone and the right list shows the zone's own channels. LoadZone must run
 * first: it stores the codeplug, looks up the zone and calls BindZoneChannels, which always ends
 * by calling BindAvailableChannels, so both lists refresh together after every add, remove or
 * drag. The Add and Remove buttons are switched on and off by the selection handlers. Validated
 * calls SaveZone, which writes the zone back into the codeplug's zone list by matching its id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BFDX_Common;

using TD930_Model;

public sealed class ZoneChannelEditor : UserControl
{
    /// <summary>
    /// Row under the mouse at the last press in the zone list, or -1 if the press hit empty space.
    /// DragDrop uses it as one of the two positions it swaps.
    /// </summary>
    int dragSourceIndex;
    int dropTargetIndex;
    /// <summary>
    /// Set only by LoadZone, and read by every binding, lookup and save.
    /// </summary>
    Codeplug codeplug;
    Form ownerForm;
    IContainer components;
    TableLayoutPanel layoutPanel;
    Label availableChannelsLabel;
    Label zoneChannelsLabel;
    ListBox availableChannelListBox;
    ListBox zoneChannelListBox;
    Button addButton;
    Button removeButton;
    Label titleLabel;
    /// <summary>
    /// Cap on zone entries, checked by both add paths. It starts at 64, but LoadZone sets it to 32.
    /// </summary>
    int maxChannelCount = 64;
    readonly CodeplugBuilder codeplugBuilder = new CodeplugBuilder();
    readonly ZoneManager zoneManager = new ZoneManager();
    /// <summary>
    /// Holds a placeholder with id 0 until LoadZone replaces it. Add and remove change it in place.
    /// </summary>
    TD930_Model.DBT_ZONE currentZone = new TD930_Model.DBT_ZONE(0, null);
    /// <summary>
    /// The owner form becomes the parent of the error dialog shown when the cap blocks an add.
    /// </summary>
    public ZoneChannelEditor(Form owner)
    {
        ownerForm = owner;
        InitializeComponent();
    }
    private void ZoneChannelEditor_Load(object sender, EventArgs e)
    {
        ApplyLocalizedText();
    }
    private void ApplyLocalizedText()
    {
        titleLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686899459)];
        availableChannelsLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922365)];
        zoneChannelsLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922352)];
        addButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922315)];
        removeButton.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686922334)];
    }
    /// <summary>
    /// DisplayMember and ValueMember are set before DataSource so the new items bind with them.
    /// After an add, the added key is selected. After a remove, the same index is kept but clamped:
    /// with 4 items left and index 4, the check 4 &lt;= 5 picks index 3, the last item.
    /// </summary>
    public void BindZoneChannels(TD930_Model.DBT_ZONE zone, ListItem item, int index, bool added)
    {
        zoneChannelListBox.DisplayMember = StringResolver.GetString(1686954463);
        zoneChannelListBox.ValueMember = StringResolver.GetString(1686947244);
        zoneChannelListBox.DataSource = zoneManager.GetZoneChannelItems(zone, codeplug);
        if (item != null && added == true)
        {
            zoneChannelListBox.SelectedValue = item.Key;
        }
        else if (added == false)
        {
            if (zoneChannelListBox.Items.Count <= (index + 1)) { zoneChannelListBox.SelectedIndex = zoneChannelListBox.Items.Count - 1; }
            else { zoneChannelListBox.SelectedIndex = index; }
        }
        BindAvailableChannels(item, index, added);
    }
    /// <summary>
    /// Reads currentZone, not a zone argument, and mirrors the selection rule. After a remove, the
    /// returned channel is selected by key; after an add, the old index is clamped as above. An
    /// empty list disables Add; otherwise the button state is left to the selection handler.
    /// </summary>
    public void BindAvailableChannels(ListItem item, int index, bool added)
    {
        availableChannelListBox.DisplayMember = StringResolver.GetString(1686954463);
        availableChannelListBox.ValueMember = StringResolver.GetString(1686947244);
        availableChannelListBox.DataSource = zoneManager.GetAvailableChannelItems(currentZone, codeplug);
        if (availableChannelListBox.Items.Count == 0)
        {
            addButton.Enabled = false;
        }
        if (added == false && item != null)
        {
            availableChannelListBox.SelectedValue = item.Key;
        }
        else if (added == true)
        {
            if (availableChannelListBox.Items.Count <= (index + 1)) { availableChannelListBox.SelectedIndex = availableChannelListBox.Items.Count - 1; }
            else { availableChannelListBox.SelectedIndex = index; }
        }
    }
    public void LoadZone(Codeplug plug, byte zoneId)
    {
        codeplug = plug;
        maxChannelCount = 32;
        currentZone = zoneManager.FindZone(zoneId, plug);
        // Both buttons stay off until a selection event turns them on.
        addButton.Enabled = false;
        removeButton.Enabled = false;
        BindZoneChannels(currentZone, null, 0, false);
        titleLabel.Text = currentZone.strName.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
    }
    public void SetTitle(string title)
    {
        titleLabel.Text = title.Replace(StringResolver.GetString(1686948076), StringResolver.GetString(1686933060));
    }
    /// <summary>
    /// Fetches the zone again by id, then replaces the first matching entry in Zones(). If no id
    /// matches, nothing changes.
    /// </summary>
    private void SaveZone()
    {
        currentZone = zoneManager.FindZone(currentZone.ucZoneId, codeplug);
        for (int i = 0; i < codeplug.Zones().Count; i++)
        {
            if (codeplug.Zones()[i].ucZoneId == currentZone.ucZoneId)
            {
                codeplug.Zones()[i] = currentZone;
                break;
            }
        }
    }
    /// <summary>
    /// Add is enabled only with a left-hand selection and room under the cap; at 32 of 32 entries
    /// it stays off.
    /// </summary>
    private void AvailableChannelListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        if (availableChannelListBox.SelectedItem != null && zoneChannelListBox.Items.Count < maxChannelCount)
        {
            addButton.Enabled = true;
        }
        else
        {
            addButton.Enabled = false;
        }
    }
    /// <summary>
    /// Remove needs a selection and more than one entry, so the button can never empty a zone. It
    /// also stays off for channels that zoneManager reports as preset for this zone.
    /// </summary>
    private void ZoneChannelListBox_SelectedValueChanged(object sender, EventArgs e)
    {
        if (zoneChannelListBox.SelectedItem != null && zoneChannelListBox.Items.Count > 1)
        {
            ListItem item = zoneChannelListBox.SelectedItem as ListItem;
            if (zoneManager.IsChannelPreset(currentZone.ucZoneId, ushort.Parse(item.Key), codeplug))
            {
                removeButton.Enabled = false;
            }
            else
            {
                removeButton.Enabled = true;
            }
        }
        else
        {
            removeButton.Enabled = false;
        }
    }
    /// <summary>
    /// The index is captured before rebinding because replacing DataSource resets the selection.
    /// The channel is found by its parsed ushort key and appended to LstZoneChannel.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        if (zoneChannelListBox.Items.Count < maxChannelCount)
        {
            int index = availableChannelListBox.SelectedIndex;
            ListItem item = availableChannelListBox.SelectedItem as ListItem;
            if (item == null)
                return;

            TD930_Model.DBT_CHANNEL channel = zoneManager.FindChannel(ushort.Parse(item.Key), codeplug);
            currentZone.LstZoneChannel.Add(channel);

            BindZoneChannels(currentZone, item, index, true);
        }
        else 
        {
            DeviceSession.ShowErrorMessage(ownerForm, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686943772)]);
        }
        // The added channel may have been the last available one.
        if (availableChannelListBox.Items.Count == 0)
        {
            addButton.Enabled = false;
        }
    }
    /// <summary>
    /// The index is captured before rebinding so BindZoneChannels can select the neighbouring row.
    /// </summary>
    private void RemoveButton_Click(object sender, EventArgs e)
    {
        int index = zoneChannelListBox.SelectedIndex;
        ListItem item = zoneChannelListBox.SelectedItem as ListItem;
        if (item == null)
            return;
        ushort channelId = ushort.Parse(item.Key);
        zoneManager.RemoveChannelFromZone(currentZone, channelId, codeplug);
        
        BindZoneChannels(currentZone, item, index, false);
    }
    private void ZoneChannelEditor_Validated(object sender, EventArgs e)
    {
        SaveZone();
    }
    private void LayoutPanel_Click(object sender, EventArgs e)
    {
        layoutPanel.Select();
    }
    /// <summary>
    /// Screen coordinates are converted to list coordinates. A drop on empty space gives -1 and is
    /// ignored. Otherwise the two usnChArray entries are swapped: dragging row 0 onto row 2
    /// exchanges those two ids and leaves the rest in place.
    /// </summary>
    private void ZoneChannelListBox_DragDrop(object sender, DragEventArgs e)
    {
        ListBox listBox = (ListBox)sender;
        Point clientPoint = listBox.PointToClient(new Point(e.X, e.Y));
        dropTargetIndex = listBox.IndexFromPoint(clientPoint);

        if (dropTargetIndex != -1)
        {
            ushort sourceChannel = currentZone.usnChArray[dragSourceIndex];
            ushort targetChannel = currentZone.usnChArray[dropTargetIndex];
            
            currentZone.usnChArray[dragSourceIndex] = targetChannel;
            currentZone.usnChArray[dropTargetIndex] = sourceChannel;

            BindZoneChannels(currentZone, null, dropTargetIndex, false);
        }
    }
    private void ZoneChannelListBox_DragOver(object sender, DragEventArgs e)
    {
        DragEventArgs args = e;
        // Allows Move only for string data over the zone list, so other drags never reach
        // DragDrop.
        if (args.Data.GetDataPresent(typeof(System.String)) && ((ListBox)sender).Equals(zoneChannelListBox))
        {
            e.Effect = DragDropEffects.Move;
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }
    private void ZoneChannelListBox_MouseDown(object sender, MouseEventArgs e)
    {
        // DoDragDrop blocks until the drag ends, and the Remove check then runs for whatever is
        // selected.
        dragSourceIndex = ((ListBox)sender).IndexFromPoint(e.X, e.Y);
        if (dragSourceIndex != -1)
        {
            ((ListBox)sender).DoDragDrop(((ListBox)sender).Items[dragSourceIndex].ToString(), DragDropEffects.All);
        }
        ZoneChannelListBox_SelectedValueChanged(zoneChannelListBox, null);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds a five-column table with 20px outer margins, two 50% list columns and an auto-sized
    /// middle column for the buttons. The title spans all columns in row 0, the labels sit in row
    /// 3, the lists start in row 4 and span 3 rows, and Add and Remove sit in rows 4 and 5. Only
    /// the zone list accepts drops.
    /// </summary>
    private void InitializeComponent()
    {
        this.layoutPanel = new TableLayoutPanel();
        this.titleLabel = new Label();
        this.availableChannelsLabel = new Label();
        this.zoneChannelsLabel = new Label();
        this.availableChannelListBox = new ListBox();
        this.zoneChannelListBox = new ListBox();
        this.removeButton = new Button();
        this.addButton = new Button();
        this.layoutPanel.SuspendLayout();
        base.SuspendLayout();
        this.layoutPanel.AutoScroll = true;
        this.layoutPanel.ColumnCount = 5;
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.layoutPanel.Controls.Add(this.titleLabel, 0, 0);
        this.layoutPanel.Controls.Add(this.availableChannelsLabel, 1, 3);
        this.layoutPanel.Controls.Add(this.zoneChannelsLabel, 3, 3);
        this.layoutPanel.Controls.Add(this.availableChannelListBox, 1, 4);
        this.layoutPanel.Controls.Add(this.zoneChannelListBox, 3, 4);
        this.layoutPanel.Controls.Add(this.removeButton, 2, 5);
        this.layoutPanel.Controls.Add(this.addButton, 2, 4);
        this.layoutPanel.Dock = DockStyle.Fill;
        this.layoutPanel.Location = new Point(0, 0);
        this.layoutPanel.Name = StringResolver.GetString(1686947817);
        this.layoutPanel.RowCount = 9;
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.layoutPanel.RowStyles.Add(new RowStyle());
        this.layoutPanel.Size = new Size(600, 489);
        this.layoutPanel.TabIndex = 1;
        this.layoutPanel.Click += new EventHandler(this.LayoutPanel_Click);
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = SystemColors.ActiveBorder;
        this.layoutPanel.SetColumnSpan(this.titleLabel, 5);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(StringResolver.GetString(1686951953), 15.75f, FontStyle.Bold);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = StringResolver.GetString(1686899478);
        this.titleLabel.Size = new Size(600, 25);
        this.titleLabel.TabIndex = 58;
        this.titleLabel.Text = StringResolver.GetString(1686899682);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.availableChannelsLabel.AutoSize = true;
        this.availableChannelsLabel.BackColor = Color.Silver;
        this.availableChannelsLabel.Dock = DockStyle.Fill;
        this.availableChannelsLabel.Font = new Font(StringResolver.GetString(1686951953), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.availableChannelsLabel.Location = new Point(23, 65);
        this.availableChannelsLabel.Name = StringResolver.GetString(1686899697);
        this.availableChannelsLabel.Size = new Size(233, 19);
        this.availableChannelsLabel.TabIndex = 0;
        this.availableChannelsLabel.Text = StringResolver.GetString(1686922233);
        this.availableChannelsLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.zoneChannelsLabel.AutoSize = true;
        this.zoneChannelsLabel.BackColor = Color.Silver;
        this.zoneChannelsLabel.Dock = DockStyle.Fill;
        this.zoneChannelsLabel.Font = new Font(StringResolver.GetString(1686951953), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
        this.zoneChannelsLabel.Location = new Point(343, 65);
        this.zoneChannelsLabel.Name = StringResolver.GetString(1686899675);
        this.zoneChannelsLabel.Size = new Size(233, 19);
        this.zoneChannelsLabel.TabIndex = 1;
        this.zoneChannelsLabel.Text = StringResolver.GetString(1686922193);
        this.zoneChannelsLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.availableChannelListBox.Dock = DockStyle.Fill;
        this.availableChannelListBox.FormattingEnabled = true;
        this.availableChannelListBox.ItemHeight = 12;
        this.availableChannelListBox.Location = new Point(23, 87);
        this.availableChannelListBox.Name = StringResolver.GetString(1686899619);
        this.layoutPanel.SetRowSpan(this.availableChannelListBox, 3);
        this.availableChannelListBox.Size = new Size(233, 256);
        this.availableChannelListBox.TabIndex = 0;
        this.availableChannelListBox.SelectedValueChanged += new EventHandler(this.AvailableChannelListBox_SelectedValueChanged);
        this.zoneChannelListBox.AllowDrop = true;
        this.zoneChannelListBox.Dock = DockStyle.Fill;
        this.zoneChannelListBox.FormattingEnabled = true;
        this.zoneChannelListBox.ItemHeight = 12;
        this.zoneChannelListBox.Location = new Point(343, 87);
        this.zoneChannelListBox.MinimumSize = new Size(100, 100);
        this.zoneChannelListBox.Name = StringResolver.GetString(1686922116);
        this.layoutPanel.SetRowSpan(this.zoneChannelListBox, 3);
        this.zoneChannelListBox.Size = new Size(233, 256);
        this.zoneChannelListBox.TabIndex = 3;
        this.zoneChannelListBox.SelectedValueChanged += new EventHandler(this.ZoneChannelListBox_SelectedValueChanged);
        this.zoneChannelListBox.DragDrop += new DragEventHandler(this.ZoneChannelListBox_DragDrop);
        this.zoneChannelListBox.DragOver += new DragEventHandler(this.ZoneChannelListBox_DragOver);
        this.zoneChannelListBox.MouseDown += new MouseEventHandler(this.ZoneChannelListBox_MouseDown);
        this.removeButton.Anchor = AnchorStyles.None;
        this.removeButton.AutoSize = true;
        this.removeButton.Location = new Point(262, 115);
        this.removeButton.Name = StringResolver.GetString(1686944552);
        this.removeButton.Size = new Size(75, 22);
        this.removeButton.TabIndex = 6;
        this.removeButton.Text = StringResolver.GetString(1686944569);
        this.removeButton.UseVisualStyleBackColor = true;
        this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
        this.addButton.Anchor = AnchorStyles.None;
        this.addButton.AutoSize = true;
        this.addButton.Location = new Point(262, 87);
        this.addButton.Name = StringResolver.GetString(1686944130);
        this.addButton.Size = new Size(75, 22);
        this.addButton.TabIndex = 1;
        this.addButton.Text = StringResolver.GetString(1686944583);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.layoutPanel);
        base.Name = StringResolver.GetString(1686899591);
        base.Size = new Size(600, 489);
        base.Load += new EventHandler(this.ZoneChannelEditor_Load);
        base.Validated += new EventHandler(this.ZoneChannelEditor_Validated);
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        base.ResumeLayout(false);
    }
}
