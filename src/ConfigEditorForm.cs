/*
 * Runs the editor window for one radio configuration: a tree on the left shows every section and
 * record of the RadioConfig in Document, and the right pane shows an editor panel for the selected
 * node. Each node's Name decides both its record kind and its panel, and item nodes keep their
 * record id in Tag. Selecting a node finds the panel with the matching name, creates it the first
 * time, and later rebinds it to the chosen record. Each node's context menu either adds records
 * under a list node or removes an item node, changing Document and the tree together. A checksum
 * taken on Load is compared on closing to decide whether to offer a save.
 */
using System;
using System.IO;
using System.Windows.Forms;

using AppConfig.Model;

/// <summary>
/// Window that edits a single RadioConfig; every add, remove and lookup goes through Document, and
/// the panels it creates receive either a record taken from Document or, for some kinds, this form
/// itself.
/// </summary>
public sealed class ConfigEditorForm : Form
{
    /// <summary>
    /// The configuration under edit. Every Load method, every add and remove step and the checksum
    /// all read it; MarkSaved and HasUnsavedChanges treat null as nothing to track.
    /// </summary>
    public RadioConfig Document;

    /// <summary>
    /// List node whose children the two sort actions in MenuItem_Click clear and rebuild from
    /// Document's contact list.
    /// </summary>
    private TreeNode contactsNode;

    /// <summary>
    /// Designer component container; InitializeComponent hands it to the ImageList, and Dispose
    /// releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Panel1 holds the tree and Panel2 holds every editor panel created so far; ShowOnlyPanel
    /// hides all of Panel2's controls except the one for the selected node.
    /// </summary>
    private SplitContainer splitContainer;

    private TreeView treeView;

    /// <summary>
    /// Node icons; nodes use indices 0 to 13, for example 9 for areas, 10 to 13 for the four
    /// channel types and 2 for one preset list.
    /// </summary>
    private ImageList imageList;

    /// <summary>
    /// Checksum of Document at the last MarkSaved. Empty or null means HasUnsavedChanges reports no
    /// changes, so closing asks nothing.
    /// </summary>
    private string savedChecksum;

    /// <summary>
    /// Used for the window title (file name only) and as the save target when closing; SetFilePath
    /// replaces it.
    /// </summary>
    private string filePath = string.Empty;

    /// <summary>
    /// Record factory: each Build call takes an id picked by one of the managers below and returns
    /// a default record that MenuItem_Click adds to Document; CreateChannelPanels also uses it for
    /// template channels.
    /// </summary>
    private ChannelConfigBuilder channelBuilder = new ChannelConfigBuilder();

    /// <summary>
    /// Serves name decoding (the ASCII device name and the Unicode record names), model lookup,
    /// checksums and the encrypted save on close.
    /// </summary>
    private RadioDataHelper dataHelper = new RadioDataHelper();

    /// <summary>
    /// Splits a contact's call id into call type and number, finds free ids, deletes contacts and
    /// sorts the contact list in two orders.
    /// </summary>
    private ContactManager contactManager = new ContactManager();

    /// <summary>
    /// Each manager field from here on serves one record kind in Document in up to three roles: a
    /// free id for a new record, a lookup by id for TreeView_AfterSelect, and removal for
    /// MenuItem_Click.
    /// </summary>
    private RxGroupService rxGroupService = new RxGroupService();

    private DtmfAutoReplyManager dtmfAutoReplyManager = new DtmfAutoReplyManager();

    private DtmfDefineHelper dtmfDefineHelper = new DtmfDefineHelper();

    private DtmfMessageHelper dtmfMessageHelper = new DtmfMessageHelper();

    private ConfigDataProvider configDataProvider = new ConfigDataProvider();

    private DtmfSystemHelper dtmfSystemHelper = new DtmfSystemHelper();

    private FiveToneAutoReplyManager fiveToneAutoReplyManager = new FiveToneAutoReplyManager();

    private FiveToneListManager fiveToneListManager = new FiveToneListManager();

    private FiveToneMessageManager fiveToneMessageManager = new FiveToneMessageManager();

    private FiveToneSeqService fiveToneSeqService = new FiveToneSeqService();

    private FiveToneSystemHelper fiveToneSystemHelper = new FiveToneSystemHelper();

    private PropertyManager propertyManager = new PropertyManager();

    /// <summary>
    /// Handles channel records, which use ushort ids: a free channel id, lookup by ushort and
    /// removal.
    /// </summary>
    private ConfigListBuilder configListBuilder = new ConfigListBuilder();

    private TwoToneManager twoToneManager = new TwoToneManager();

    private ToneSettingsRepository toneSettingsRepository = new ToneSettingsRepository();

    /// <summary>
    /// Serves both alarm kinds, analog and digital, with separate free-id, lookup and removal
    /// methods.
    /// </summary>
    private ChannelAlarmHelper channelAlarmHelper = new ChannelAlarmHelper();

    private AreaManager areaManager = new AreaManager();

    private ScanChannelManager scanChannelManager = new ScanChannelManager();

    /// <summary>
    /// Removal of a roam goes through RemoveRoamFromScans rather than a plain remove.
    /// </summary>
    private RoamListBuilder roamListBuilder = new RoamListBuilder();

    /// <summary>
    /// Its Enabled state tracks the all-call rule: LoadContactNodes and creating an AllCall contact
    /// switch it off, and removing a contact whose call type is 3 switches it on again.
    /// </summary>
    private MenuItem allCallMenuItem = new MenuItem(StringResolver.ResolveString(1506411106));

    /// <summary>
    /// Order matters: Document must be set before BuildTree reads it, and SetFilePath must come
    /// after InitializeComponent, which sets Text to a fixed value that the file name then
    /// replaces.
    /// </summary>
    public ConfigEditorForm(RadioConfig config, string path)
    {
        Document = config;
        InitializeComponent();
        SetFilePath(path);
        // Keeps the selected node highlighted while focus is in an editor panel on the right.
        treeView.HideSelection = false;
        // With OwnerDrawText set, TreeView_DrawNode is called for each node; it sets DrawDefault,
        // so the system still draws every node itself.
        treeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
        treeView.DrawNode += new DrawTreeNodeEventHandler(TreeView_DrawNode);
        // The tree is filled here, but no panels are created yet: the channel panels are made on
        // Load and the others on first selection.
        BuildTree();
    }

    /// <summary>
    /// Save target that FormClosing passes to the encrypted save.
    /// </summary>
    public string GetFilePath()
    {
        return filePath;
    }

    /// <summary>
    /// Sets the title to the file name without folder or extension, so a path ending in config.bin
    /// titles the window config.
    /// </summary>
    public void SetFilePath(string path)
    {
        filePath = path;
        if (filePath != null)
        {
            Text = Path.GetFileNameWithoutExtension(filePath);
            return;
        }
        // A null path gets a fixed title instead of a file name.
        Text = StringResolver.ResolveString(1506411117);
    }

    /// <summary>
    /// Two-step lookup: the key resolves to a string, and that string indexes
    /// RadioDataHelper.ButtonLabels, whose entry is the displayed text. Menu actions are matched by
    /// comparing against these texts.
    /// </summary>
    private static string GetLabel(int key)
    {
        return RadioDataHelper.ButtonLabels[StringResolver.ResolveString(key)];
    }

    /// <summary>
    /// Caption for numbered records: the label, a resolved separator, then the id plus one, so id 0
    /// is shown as 1 and id 15 as 16.
    /// </summary>
    private static string GetNumberedText(int key, int id)
    {
        return GetLabel(key) + StringResolver.ResolveString(1506437312) + (id + 1).ToString();
    }

    /// <summary>
    /// Item node tags hold record ids. The tag is formatted as text, parsed as int, then narrowed
    /// to byte, which keeps the low eight bits in an unchecked context (300 would give 44). A
    /// non-numeric tag makes int.Parse throw, and group nodes have no Tag, so only item nodes may
    /// be passed.
    /// </summary>
    private static byte GetNodeId(TreeNode node)
    {
        return (byte)int.Parse(node.Tag.ToString());
    }

    /// <summary>
    /// Hands every node back to default system drawing; see the draw mode set in the constructor.
    /// </summary>
    private void TreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
    {
        e.DrawDefault = true;
    }

    /// <summary>
    /// Runs when the form first loads: it sets the icon, creates the four channel panels, then
    /// records the baseline checksum, so nothing done before that point counts as unsaved.
    /// </summary>
    private void ConfigEditorForm_Load(object sender, EventArgs e)
    {
        Icon = AppIcons.WindowIcon();
        CreateChannelPanels();
        MarkSaved();
    }

    /// <summary>
    /// Creates one hidden panel for each channel type, 0 to 3, each bound to a template channel
    /// with id 0 built for that type. Each panel takes the Name that LoadChannelNodes gives channel
    /// item nodes of its type, so FindPanelForNode finds it and TreeView_AfterSelect rebinds it
    /// instead of creating another.
    /// </summary>
    private void CreateChannelPanels()
    {
        // Type 0 maps to DeviceInfoPanel, 1 to RxGroupPanel, 2 to ContactPanel and 3 to
        // ScanListPanel, the same pairing TreeView_AfterSelect uses for channel nodes.
        DeviceInfoPanel analogPanel = new DeviceInfoPanel(channelBuilder.BuildChannelWithType((ushort)0, Document, (byte)0));
        splitContainer.Panel2.Controls.Add(analogPanel);
        analogPanel.Dock = DockStyle.Fill;
        analogPanel.Name = StringResolver.ResolveString(1506417186);
        analogPanel.Hide();
        RxGroupPanel digitalPanel = new RxGroupPanel(channelBuilder.BuildChannelWithType((ushort)0, Document, (byte)1));
        splitContainer.Panel2.Controls.Add(digitalPanel);
        digitalPanel.Name = StringResolver.ResolveString(1506418991);
        digitalPanel.Dock = DockStyle.Fill;
        digitalPanel.Hide();
        ContactPanel contactPanel = new ContactPanel(channelBuilder.BuildChannelWithType((ushort)0, Document, (byte)2));
        splitContainer.Panel2.Controls.Add(contactPanel);
        contactPanel.Dock = DockStyle.Fill;
        contactPanel.Name = StringResolver.ResolveString(1506417359);
        contactPanel.Hide();
        ScanListPanel scanPanel = new ScanListPanel(channelBuilder.BuildChannelWithType((ushort)0, Document, (byte)3));
        scanPanel.Name = StringResolver.ResolveString(1506418928);
        splitContainer.Panel2.Controls.Add(scanPanel);
        scanPanel.Dock = DockStyle.Fill;
        scanPanel.Hide();
    }

    /// <summary>
    /// Group nodes always use image 0. A null name leaves TreeNode.Name at its default empty
    /// string, which IsTitlePanelNode accepts, so such headers show the shared title banner.
    /// </summary>
    private static TreeNode AddGroupNode(TreeNodeCollection parent, string text, string name)
    {
        TreeNode node = new TreeNode(text);
        if (name != null)
            node.Name = name;
        node.ImageIndex = 0;
        node.SelectedImageIndex = 0;
        parent.Add(node);
        return node;
    }

    /// <summary>
    /// Item nodes carry their record id in Tag and get a one-entry context menu whose label
    /// MenuItem_Click treats as removal. A negative imageIndex leaves the node's own index unset,
    /// so the tree's default image 0 from InitializeComponent is used.
    /// </summary>
    private TreeNode AddItemNode(TreeNode parent, string text, object tag, string name, int imageIndex)
    {
        TreeNode node = new TreeNode(text);
        node.Tag = tag;
        if (imageIndex >= 0)
        {
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
        }
        node.Name = name;
        parent.Nodes.Add(node);
        AddContextMenu(node, GetLabel(1506412364));
        return node;
    }

    /// <summary>
    /// Rebuilds the whole tree from Document. List nodes that accept new records get a menu with
    /// the add label and are then filled by a Load method; nodes named in TreeView_AfterSelect get
    /// their own panel, and unnamed headers and list nodes fall back to the banner. It starts with
    /// Clear, so ResetView can call it again without duplicating nodes.
    /// </summary>
    private void BuildTree()
    {
        treeView.Nodes.Clear();
        // The device info bytes are decoded as an ASCII name and matched to a model, whose
        // ProductName becomes the root caption.
        Model model = dataHelper.FindModel(dataHelper.DecodeAsciiName(Document.GetDeviceInfo().ucDeviceInfo));
        TreeNode root = AddGroupNode(treeView.Nodes, model.ProductName, StringResolver.ResolveString(1506417925));
        AddGroupNode(root.Nodes, GetLabel(1506418247), StringResolver.ResolveString(1506416241));
        AddGroupNode(root.Nodes, GetLabel(1506411127), StringResolver.ResolveString(1506417400));
        AddGroupNode(root.Nodes, GetLabel(1506416194), StringResolver.ResolveString(1506414555));

        TreeNode group = AddGroupNode(root.Nodes, GetLabel(1506411161), StringResolver.ResolveString(1506411216));
        // This header has no name, so selecting it shows the title banner with its text.
        TreeNode subGroup = AddGroupNode(group.Nodes, GetLabel(1506411074), null);
        TreeNode node = AddGroupNode(subGroup.Nodes, GetLabel(1506411085), StringResolver.ResolveString(1506411096));
        AddContextMenu(node, GetLabel(1506411947));
        LoadDigitalAlarmNodes(node);
        node = AddGroupNode(subGroup.Nodes, GetLabel(1506411958), StringResolver.ResolveString(1506411905));
        AddContextMenu(node, GetLabel(1506411947));
        LoadAnalogAlarmNodes(node);

        group = AddGroupNode(root.Nodes, GetLabel(1506413040), null);
        AddGroupNode(group.Nodes, GetLabel(1506411360), StringResolver.ResolveString(1506411139));
        node = AddGroupNode(group.Nodes, GetLabel(1506424156), StringResolver.ResolveString(1506411923));
        LoadScanNodes(node);
        AddContextMenu(node, GetLabel(1506411947));

        group = AddGroupNode(root.Nodes, GetLabel(1506414446), null);
        AddGroupNode(group.Nodes, GetLabel(1506414110), StringResolver.ResolveString(1506411004));
        node = AddGroupNode(group.Nodes, GetLabel(1506411934), StringResolver.ResolveString(1506412009));
        LoadRoamNodes(node);
        AddContextMenu(node, GetLabel(1506411947));

        group = AddGroupNode(root.Nodes, GetLabel(1506412020), null);
        AddGroupNode(group.Nodes, GetLabel(1506412031), StringResolver.ResolveString(1506440670));
        AddGroupNode(group.Nodes, GetLabel(1506411978), StringResolver.ResolveString(1506440911));
        node = AddGroupNode(group.Nodes, GetLabel(1506411989), StringResolver.ResolveString(1506411808));
        AddContextMenu(node, GetLabel(1506411947));
        LoadRxGroupNodes(node);
        node = AddGroupNode(group.Nodes, GetLabel(1506411825), StringResolver.ResolveString(1506414362));
        // Only this node overrides the group image, using index 2 instead of 0.
        node.ImageIndex = 2;
        node.SelectedImageIndex = 2;

        group = AddGroupNode(root.Nodes, GetLabel(1506411836), null);
        node = AddGroupNode(group.Nodes, GetLabel(1506411783), StringResolver.ResolveString(1506411794));
        AddContextMenu(node, GetLabel(1506411947));
        LoadTwoToneSystemNodes(node);
        AddGroupNode(group.Nodes, GetLabel(1506411875), StringResolver.ResolveString(1506425614));
        node = AddGroupNode(group.Nodes, GetLabel(1506425708), StringResolver.ResolveString(1506411886));
        AddContextMenu(node, GetLabel(1506411947));
        LoadTwoTonePropertyNodes(node);

        group = AddGroupNode(root.Nodes, GetLabel(1506411844), null);
        AddGroupNode(group.Nodes, GetLabel(1506411855), StringResolver.ResolveString(1506429902));
        // Five-tone settings nest two unnamed headers, each holding two list nodes that accept new
        // records.
        node = AddGroupNode(group.Nodes, GetLabel(1506411866), null);
        TreeNode child = AddGroupNode(node.Nodes, GetLabel(1506411685), StringResolver.ResolveString(1506411696));
        AddContextMenu(child, GetLabel(1506411947));
        LoadFiveToneSequenceNodes(child);
        child = AddGroupNode(node.Nodes, GetLabel(1506411655), StringResolver.ResolveString(1506411666));
        AddContextMenu(child, GetLabel(1506411947));
        LoadFiveToneMessageNodes(child);
        node = AddGroupNode(group.Nodes, GetLabel(1506411748), null);
        child = AddGroupNode(node.Nodes, GetLabel(1506411748), StringResolver.ResolveString(1506411759));
        AddContextMenu(child, GetLabel(1506411947));
        LoadFiveToneDecodeNodes(child);
        child = AddGroupNode(node.Nodes, GetLabel(1506437681), StringResolver.ResolveString(1506411722));
        AddContextMenu(child, GetLabel(1506411947));
        LoadFiveToneAutoReplyNodes(child);
        node = AddGroupNode(group.Nodes, GetLabel(1506432889), StringResolver.ResolveString(1506411554));
        AddContextMenu(node, GetLabel(1506411947));
        LoadFiveToneSystemNodes(node);
        AddGroupNode(group.Nodes, GetLabel(1506411978), StringResolver.ResolveString(1506431885));
        node = AddGroupNode(group.Nodes, GetLabel(1506429219), StringResolver.ResolveString(1506411572));
        AddContextMenu(node, GetLabel(1506411947));
        LoadPropertyNodes(node);

        group = AddGroupNode(root.Nodes, GetLabel(1506411531), null);
        AddGroupNode(group.Nodes, GetLabel(1506411855), StringResolver.ResolveString(1506436969));
        node = AddGroupNode(group.Nodes, GetLabel(1506411866), null);
        child = AddGroupNode(node.Nodes, GetLabel(1506411655), StringResolver.ResolveString(1506411542));
        AddContextMenu(child, GetLabel(1506411947));
        LoadDtmfMessageNodes(child);
        node = AddGroupNode(group.Nodes, GetLabel(1506411748), null);
        child = AddGroupNode(node.Nodes, GetLabel(1506411748), StringResolver.ResolveString(1506411620));
        AddContextMenu(child, GetLabel(1506411947));
        LoadDtmfDecodeNodes(child);
        child = AddGroupNode(node.Nodes, GetLabel(1506437681), StringResolver.ResolveString(1506411643));
        AddContextMenu(child, GetLabel(1506411947));
        LoadDtmfAutoReplyNodes(child);
        node = AddGroupNode(group.Nodes, GetLabel(1506439142), StringResolver.ResolveString(1506411599));
        AddContextMenu(node, GetLabel(1506411947));
        LoadDtmfSystemNodes(node);
        AddGroupNode(group.Nodes, GetLabel(1506411978), StringResolver.ResolveString(1506437867));
        node = AddGroupNode(group.Nodes, GetLabel(1506435246), StringResolver.ResolveString(1506411613));
        AddContextMenu(node, GetLabel(1506411947));
        LoadSecondaryPropertyNodes(node);

        // Areas are the one section where the group node itself is the list that takes new
        // records, so its children are area items directly.
        group = AddGroupNode(root.Nodes, GetLabel(1506412464), StringResolver.ResolveString(1506412475));
        LoadAreaNodes(group);
        AddContextMenu(group, GetLabel(1506411947));

        // All four channel lists load from the same channel collection. LoadChannelNodes keeps
        // only channels whose type matches the list name, so a channel of type 0 to 3 appears
        // under one list and any other type appears under none.
        group = AddGroupNode(root.Nodes, GetLabel(1506422852), null);
        node = AddGroupNode(group.Nodes, GetLabel(1506412422), StringResolver.ResolveString(1506412433));
        AddContextMenu(node, GetLabel(1506411947));
        LoadChannelNodes(node);
        node = AddGroupNode(group.Nodes, GetLabel(1506412518), StringResolver.ResolveString(1506412529));
        AddContextMenu(node, GetLabel(1506411947));
        LoadChannelNodes(node);
        node = AddGroupNode(group.Nodes, GetLabel(1506412485), StringResolver.ResolveString(1506412496));
        AddContextMenu(node, GetLabel(1506411947));
        LoadChannelNodes(node);
        node = AddGroupNode(group.Nodes, GetLabel(1506412331), StringResolver.ResolveString(1506412342));
        AddContextMenu(node, GetLabel(1506411947));
        LoadChannelNodes(node);
        // Only the root is expanded; every deeper group starts collapsed.
        root.Expand();
    }

    /// <summary>
    /// Gives the node its own ContextMenu whose Tag points back at the node, which
    /// ContextMenu_Popup uses to select it. Each menu gets one item here, and all items share
    /// MenuItem_Click, which tells actions apart only by Text, so any new action needs a label
    /// unlike the others.
    /// </summary>
    private void AddContextMenu(TreeNode node, string text)
    {
        node.ContextMenu = new ContextMenu();
        node.ContextMenu.Tag = node;
        node.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
        MenuItem item = new MenuItem(text);
        node.ContextMenu.MenuItems.Add(item);
        item.Click += new EventHandler(MenuItem_Click);
    }

    /// <summary>
    /// Sets whether the first menu item is enabled, just before the menu appears, from how many
    /// records of the node's kind Document holds.
    /// </summary>
    private void ContextMenu_Popup(object sender, EventArgs e)
    {
        ContextMenu menu = (ContextMenu)sender;
        MenuItem item = menu.MenuItems[0];
        // 右键的节点 (under Mono the click that selects it comes after the menu has closed)
        treeView.SelectedNode = (TreeNode)menu.Tag;
        // MenuItem_Click later acts on treeView.SelectedNode, so this assignment is what ties the
        // click to the menu's node; it also fires AfterSelect when the selection changes, showing
        // that node's panel.
        TreeNode node = treeView.SelectedNode;
        // Stays 0 when the node's name matches no branch, which leaves the removal item disabled.
        int count = 0;
        // Removal branch: these names are item-node names, and removal stays enabled only while
        // more than one record of that kind exists, so the last one can't be removed; two DTMF
        // systems allow removing one, a single one allows none.
        if (item.Text == GetLabel(1506412364))
        {
            string name = node.Name;
            // For the four channel item names, the count covers all channels together, so a type's
            // only channel can still be removed while other types hold channels; one analog plus
            // one digital channel gives 2, enabled.
            if (name == StringResolver.ResolveString(1506441146))
                count = Document.GetDmrContacts().Count;
            else if (name == StringResolver.ResolveString(1506440768))
                count = Document.GetDmrRxGroups().Count;
            else if (name == StringResolver.ResolveString(1506438092))
                count = Document.GetDtmfAutoReplies().Count;
            else if (name == StringResolver.ResolveString(1506439050))
                count = Document.GetDtmfDecodeDefinitions().Count;
            else if (name == StringResolver.ResolveString(1506435575))
                count = Document.GetDtmfMessages().Count;
            else if (name == StringResolver.ResolveString(1506436425))
                count = Document.GetSecondaryProperties().Count;
            else if (name == StringResolver.ResolveString(1506433201))
                count = Document.GetDtmfSystems().Count;
            else if (name == StringResolver.ResolveString(1506431017))
                count = Document.GetFiveToneAutoReplies().Count;
            else if (name == StringResolver.ResolveString(1506432792))
                count = Document.GetFiveToneDecodeDefinitions().Count;
            else if (name == StringResolver.ResolveString(1506429430))
                count = Document.GetFiveToneMessages().Count;
            else if (name == StringResolver.ResolveString(1506429166))
                count = Document.GetProperties().Count;
            else if (name == StringResolver.ResolveString(1506429004))
                count = Document.GetFiveToneSequences().Count;
            else if (name == StringResolver.ResolveString(1506427704))
                count = Document.GetFiveToneSystems().Count;
            else if (name == StringResolver.ResolveString(1506425479))
                count = Document.GetTwoToneProperties().Count;
            else if (name == StringResolver.ResolveString(1506426249))
                count = Document.GetTwoToneSystems().Count;
            else if (name == StringResolver.ResolveString(1506419480))
                count = Document.GetAnalogAlarmSystems().Count;
            else if (name == StringResolver.ResolveString(1506420352))
                count = Document.GetAreas().Count;
            else if (name == StringResolver.ResolveString(1506417989))
                count = Document.GetDigitalAlarmSystems().Count;
            else if (name == StringResolver.ResolveString(1506417186) || name == StringResolver.ResolveString(1506418991)
                || name == StringResolver.ResolveString(1506417359) || name == StringResolver.ResolveString(1506418928))
                count = Document.GetChannelParameters().Count;
            else if (name == StringResolver.ResolveString(1506410851))
                count = Document.GetScanList().Count;
            else if (name == StringResolver.ResolveString(1506414415))
                count = Document.GetRoams().Count;
            item.Enabled = count > 1;
        }
        else if (item.Text == GetLabel(1506411947))
        {
            // Add branch: these names are list-node names. The flag starts true, so a list whose
            // name matches no branch has no limit here.
            bool enabled = true;
            string name = node.Name;
            // Each list has a fixed maximum and adding stops once it is reached: rx groups allow
            // 50 (49 existing keeps the item enabled, 50 disables it), contacts 255, and channels
            // 160 shared across all four channel lists.
            if (name == StringResolver.ResolveString(1506412375))
                enabled = Document.GetDmrContacts().Count < 255;
            else if (name == StringResolver.ResolveString(1506411808))
                enabled = Document.GetDmrRxGroups().Count < 50;
            else if (name == StringResolver.ResolveString(1506411643))
                enabled = Document.GetDtmfAutoReplies().Count < 16;
            else if (name == StringResolver.ResolveString(1506411620))
                enabled = Document.GetDtmfDecodeDefinitions().Count < 16;
            else if (name == StringResolver.ResolveString(1506411542))
                enabled = Document.GetDtmfMessages().Count < 32;
            else if (name == StringResolver.ResolveString(1506411613))
                enabled = Document.GetSecondaryProperties().Count < 6;
            else if (name == StringResolver.ResolveString(1506411599))
                enabled = Document.GetDtmfSystems().Count < 8;
            else if (name == StringResolver.ResolveString(1506411722))
                enabled = Document.GetFiveToneAutoReplies().Count < 16;
            else if (name == StringResolver.ResolveString(1506411759))
                enabled = Document.GetFiveToneDecodeDefinitions().Count < 16;
            else if (name == StringResolver.ResolveString(1506411666))
                enabled = Document.GetFiveToneMessages().Count < 32;
            else if (name == StringResolver.ResolveString(1506411572))
                enabled = Document.GetProperties().Count < 6;
            else if (name == StringResolver.ResolveString(1506411696))
                enabled = Document.GetFiveToneSequences().Count < 32;
            else if (name == StringResolver.ResolveString(1506411554))
                enabled = Document.GetFiveToneSystems().Count < 8;
            else if (name == StringResolver.ResolveString(1506411886))
                enabled = Document.GetTwoToneProperties().Count < 6;
            else if (name == StringResolver.ResolveString(1506411794))
                enabled = Document.GetTwoToneSystems().Count < 4;
            else if (name == StringResolver.ResolveString(1506411905))
                enabled = Document.GetAnalogAlarmSystems().Count < 4;
            else if (name == StringResolver.ResolveString(1506412475))
                enabled = Document.GetAreas().Count < 50;
            else if (name == StringResolver.ResolveString(1506411923))
                enabled = Document.GetScanList().Count < 32;
            else if (name == StringResolver.ResolveString(1506411096))
                enabled = Document.GetDigitalAlarmSystems().Count < 4;
            else if (name == StringResolver.ResolveString(1506412433) || name == StringResolver.ResolveString(1506412529)
                || name == StringResolver.ResolveString(1506412496) || name == StringResolver.ResolveString(1506412342))
                enabled = Document.GetChannelParameters().Count < 160;
            else if (name == StringResolver.ResolveString(1506412009))
                enabled = Document.GetRoams().Count < 16;
            item.Enabled = enabled;
        }
        // A menu with a second item shows it only while more than one DMR contact exists,
        // whichever node owns the menu.
        if (menu.MenuItems.Count > 1)
        {
            item = menu.MenuItems[1];
            item.Visible = Document.GetDmrContacts().Count > 1;
        }
    }

    /// <summary>
    /// Single handler for every context menu item. It acts on treeView.SelectedNode, set by
    /// ContextMenu_Popup, and picks the action by comparing the item's Text with resolved labels in
    /// turn: remove, add, add contact by call type, and two sorts.
    /// </summary>
    private void MenuItem_Click(object sender, EventArgs e)
    {
        MenuItem item = (MenuItem)sender;
        TreeNode selected = treeView.SelectedNode;
        if (item.Text == GetLabel(1506412364))
        {
            // The neighbour to select afterwards must be read before removal, next sibling first,
            // else the previous one; for an only child both are null, and the selection is
            // cleared.
            TreeNode next = selected.NextNode;
            if (next == null)
                next = selected.PrevNode;
            byte id = GetNodeId(selected);
            string name = selected.Name;
            // Contact removal reads the contact and splits its call id before DeleteContact, while
            // the record is still in Document; a call type of 3, the value LoadContactNodes uses
            // to disable allCallMenuItem, enables it again.
            if (name == StringResolver.ResolveString(1506441146))
            {
                DMR_CONTACT_T contact = contactManager.GetContact(id, Document);
                int callType = 0;
                int callNumber = 0;
                // SplitCallId returns the call type and number through the two ref arguments; only
                // the type is used here.
                contactManager.SplitCallId(contact.ulCallId, ref callType, ref callNumber);
                contactManager.DeleteContact(id, Document);
                if (callType == 3)
                    allCallMenuItem.Enabled = true;
            }
            else if (name == StringResolver.ResolveString(1506440768))
                rxGroupService.RemoveGroup(id, Document);
            else if (name == StringResolver.ResolveString(1506438092))
                dtmfAutoReplyManager.RemoveAutoReply(id, Document);
            else if (name == StringResolver.ResolveString(1506439050))
                dtmfDefineHelper.RemoveDecodeDefine(id, Document);
            else if (name == StringResolver.ResolveString(1506435575))
                dtmfMessageHelper.DeleteMessage(id, Document);
            else if (name == StringResolver.ResolveString(1506436425))
                configDataProvider.RemoveProperty(id, Document);
            else if (name == StringResolver.ResolveString(1506433201))
                dtmfSystemHelper.RemoveSystem(id, Document);
            else if (name == StringResolver.ResolveString(1506431017))
                fiveToneAutoReplyManager.RemoveAutoReply(id, Document);
            else if (name == StringResolver.ResolveString(1506432792))
                fiveToneListManager.RemoveDecodeDefine(id, Document);
            else if (name == StringResolver.ResolveString(1506429430))
                fiveToneMessageManager.RemoveMessage(id, Document);
            else if (name == StringResolver.ResolveString(1506429166))
                propertyManager.RemoveProperty(id, Document);
            else if (name == StringResolver.ResolveString(1506429004))
                fiveToneSeqService.RemoveSequence(id, Document);
            else if (name == StringResolver.ResolveString(1506427704))
                fiveToneSystemHelper.RemoveSystem(id, Document);
            else if (name == StringResolver.ResolveString(1506425479))
                twoToneManager.RemoveProperty(id, Document);
            else if (name == StringResolver.ResolveString(1506426249))
                toneSettingsRepository.RemoveSystem(id, Document);
            else if (name == StringResolver.ResolveString(1506419480))
                channelAlarmHelper.RemoveAnalogAlarm(id, Document);
            else if (name == StringResolver.ResolveString(1506420352))
                areaManager.RemoveArea(id, Document);
            else if (name == StringResolver.ResolveString(1506417989))
                channelAlarmHelper.RemoveDigitalAlarm(id, Document);
            else if (name == StringResolver.ResolveString(1506417186) || name == StringResolver.ResolveString(1506418991)
                || name == StringResolver.ResolveString(1506417359) || name == StringResolver.ResolveString(1506418928))
                configListBuilder.RemoveChannel((ushort)id, Document);
            else if (name == StringResolver.ResolveString(1506410851))
                scanChannelManager.RemoveScan(id, Document);
            else if (name == StringResolver.ResolveString(1506414415))
                roamListBuilder.RemoveRoamFromScans(id, Document);
            selected.Remove(); // TreeNodeCollection.Remove on the root collection leaves a nested node in place under Mono
            // Moves the selection to the neighbour chosen above, which fires AfterSelect and shows
            // that node's panel.
            treeView.SelectedNode = next;
            return;
        }
        // Add branch: the selected node is the list node. Each case takes a free id from its
        // manager, builds a default record with it, adds an item node with that id as Tag and the
        // matching item name, then appends the record to Document.
        if (item.Text == GetLabel(1506411947))
        {
            // Each matching branch replaces this with the node it creates.
            TreeNode newNode = new TreeNode();
            string name = selected.Name;
            if (name == StringResolver.ResolveString(1506411808))
            {
                // Named kinds are captioned with the record's decoded Unicode name; numbered kinds
                // use GetNumberedText instead.
                DMR_RXGROUP_T group = channelBuilder.BuildDmrRxGroup(rxGroupService.NextFreeGroupId(Document), Document);
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(group.ucnName), group.ucId, StringResolver.ResolveString(1506440768), 0);
                Document.GetDmrRxGroups().Add(group);
            }
            else if (name == StringResolver.ResolveString(1506411643))
            {
                DTMF_AUTO_REPLY_T reply = channelBuilder.BuildDtmfAutoReply(dtmfAutoReplyManager.FindFreeAutoReplyId(Document), Document);
                // A DTMF auto reply given id 3 is listed with the number 4, since GetNumberedText
                // adds one.
                newNode = AddItemNode(selected, GetNumberedText(1506437365, reply.ucId), reply.ucId, StringResolver.ResolveString(1506438092), 0);
                Document.GetDtmfAutoReplies().Add(reply);
            }
            else if (name == StringResolver.ResolveString(1506411620))
            {
                DTMF_DECODE_DEFINE_T define = channelBuilder.BuildDtmfDecodeDefine(dtmfDefineHelper.FindFreeId(Document));
                newNode = AddItemNode(selected, GetNumberedText(1506437650, define.ucId), define.ucId, StringResolver.ResolveString(1506439050), 0);
                Document.GetDtmfDecodeDefinitions().Add(define);
            }
            else if (name == StringResolver.ResolveString(1506411542))
            {
                DTMF_MSG_T message = channelBuilder.BuildDtmfMessage(dtmfMessageHelper.FindFreeMessageId(Document), Document);
                newNode = AddItemNode(selected, GetNumberedText(1506438963, message.ucId), message.ucId, StringResolver.ResolveString(1506435575), 0);
                Document.GetDtmfMessages().Add(message);
            }
            else if (name == StringResolver.ResolveString(1506411613))
            {
                PROPERTY_T property = channelBuilder.BuildPropertyWithPtt(configDataProvider.NextFreeId(Document), Document);
                // Image -1 leaves the tree default 0; on a reload LoadSecondaryPropertyNodes
                // passes 0, so the node looks the same either way.
                newNode = AddItemNode(selected, GetNumberedText(1506435246, property.ucId), property.ucId, StringResolver.ResolveString(1506436425), -1);
                Document.GetSecondaryProperties().Add(property);
            }
            else if (name == StringResolver.ResolveString(1506411599))
            {
                DTMF_SYS_T system = channelBuilder.BuildDtmfSystem(dtmfSystemHelper.NextFreeId(Document));
                newNode = AddItemNode(selected, GetNumberedText(1506439142, system.ucId), system.ucId, StringResolver.ResolveString(1506433201), 0);
                Document.GetDtmfSystems().Add(system);
            }
            else if (name == StringResolver.ResolveString(1506411722))
            {
                FIVE_TONE_AUTO_REPLY_T reply = channelBuilder.BuildFiveToneAutoReply(fiveToneAutoReplyManager.FindFreeReplyId(Document), Document);
                newNode = AddItemNode(selected, GetNumberedText(1506431202, reply.ucId), reply.ucId, StringResolver.ResolveString(1506431017), 0);
                Document.GetFiveToneAutoReplies().Add(reply);
            }
            else if (name == StringResolver.ResolveString(1506411759))
            {
                // Unlike most builders, this one and the DTMF decode, DTMF system, sequence and
                // five-tone system builders take only the id, without Document.
                FIVE_TONE_DECODE_DEFINE_T define = channelBuilder.BuildFiveToneDecodeDefine(fiveToneListManager.FindFreeDecodeId(Document));
                newNode = AddItemNode(selected, GetNumberedText(1506431814, define.ucId), define.ucId, StringResolver.ResolveString(1506432792), 0);
                Document.GetFiveToneDecodeDefinitions().Add(define);
            }
            else if (name == StringResolver.ResolveString(1506411666))
            {
                FIVE_TONE_MSG_T message = channelBuilder.BuildFiveToneMessage(fiveToneMessageManager.NextFreeMessageId(Document), Document);
                newNode = AddItemNode(selected, GetNumberedText(1506432677, message.ucId), message.ucId, StringResolver.ResolveString(1506429430), 0);
                Document.GetFiveToneMessages().Add(message);
            }
            else if (name == StringResolver.ResolveString(1506411572))
            {
                PROPERTY_T property = channelBuilder.BuildPropertyWithQuickCall(propertyManager.FindFreePropertyId(Document), Document);
                newNode = AddItemNode(selected, GetNumberedText(1506429219, property.ucId), property.ucId, StringResolver.ResolveString(1506429166), -1);
                Document.GetProperties().Add(property);
            }
            else if (name == StringResolver.ResolveString(1506411696))
            {
                FIVE_TONE_SEQUENCE_T sequence = channelBuilder.BuildFiveToneSequence(fiveToneSeqService.NextFreeId(Document));
                newNode = AddItemNode(selected, GetNumberedText(1506429141, sequence.ucId), sequence.ucId, StringResolver.ResolveString(1506429004), 0);
                Document.GetFiveToneSequences().Add(sequence);
            }
            else if (name == StringResolver.ResolveString(1506411554))
            {
                FIVE_TONE_SYS_T system = channelBuilder.BuildFiveToneSystem(fiveToneSystemHelper.NextFreeId(Document));
                newNode = AddItemNode(selected, GetNumberedText(1506430349, system.ucId), system.ucId, StringResolver.ResolveString(1506427704), -1);
                Document.GetFiveToneSystems().Add(system);
            }
            else if (name == StringResolver.ResolveString(1506411886))
            {
                TWO_TONE_PROPERTY_T property = channelBuilder.BuildTwoTonePropertyDefault(twoToneManager.FindFreePropertyId(Document), Document);
                newNode = AddItemNode(selected, GetNumberedText(1506425708, property.ucId), property.ucId, StringResolver.ResolveString(1506425479), 0);
                Document.GetTwoToneProperties().Add(property);
            }
            else if (name == StringResolver.ResolveString(1506411794))
            {
                TWO_TONE_SYS_T system = channelBuilder.BuildTwoToneSystem(toneSettingsRepository.NextFreeId(Document), Document);
                // Two-tone systems keep their name inside tTwoToneBaseSet, the same field
                // LoadTwoToneSystemNodes reads.
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(system.tTwoToneBaseSet.ucnName), system.ucId, StringResolver.ResolveString(1506426249), -1);
                Document.GetTwoToneSystems().Add(system);
            }
            else if (name == StringResolver.ResolveString(1506411905))
            {
                ANALOG_ALARM_SYS_T alarm = channelBuilder.BuildAnalogAlarmSystem(channelAlarmHelper.FindFreeAnalogAlarmId(Document), Document);
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(alarm.ucnName), alarm.ucId, StringResolver.ResolveString(1506419480), 0);
                Document.GetAnalogAlarmSystems().Add(alarm);
            }
            else if (name == StringResolver.ResolveString(1506412475))
            {
                AREA_T area = channelBuilder.BuildArea(areaManager.NextAreaId(Document), Document);
                // Area nodes use image 9 here and in LoadAreaNodes, so new and reloaded areas look
                // the same.
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(area.ucnName), area.ucId, StringResolver.ResolveString(1506420352), 9);
                Document.GetAreas().Add(area);
            }
            else if (name == StringResolver.ResolveString(1506411923))
            {
                SCAN_T scan = channelBuilder.BuildScan(scanChannelManager.FindFreeScanId(Document), Document);
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(scan.ucnName), scan.ucId, StringResolver.ResolveString(1506410851), 0);
                Document.GetScanList().Add(scan);
            }
            else if (name == StringResolver.ResolveString(1506411096))
            {
                DIGITAL_ALARM_SYS_T alarm = channelBuilder.BuildDigitalAlarmSystem(channelAlarmHelper.FindFreeDigitalAlarmId(Document), Document);
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(alarm.ucnName), alarm.ucId, StringResolver.ResolveString(1506417989), 0);
                Document.GetDigitalAlarmSystems().Add(alarm);
            }
            else if (name == StringResolver.ResolveString(1506412433))
            {
                // Channels use ucChId rather than ucId, and the image index 10 to 13 follows the
                // type passed to BuildChannelWithType.
                CHANNEL_PARA_T channel = channelBuilder.BuildChannelWithType(configListBuilder.FindFreeChannelId(Document), Document, (byte)0);
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(channel.ucnName), channel.ucChId, StringResolver.ResolveString(1506417186), 10);
                Document.GetChannelParameters().Add(channel);
            }
            else if (name == StringResolver.ResolveString(1506412529))
            {
                CHANNEL_PARA_T channel = channelBuilder.BuildChannelWithType(configListBuilder.FindFreeChannelId(Document), Document, (byte)1);
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(channel.ucnName), channel.ucChId, StringResolver.ResolveString(1506418991), 11);
                Document.GetChannelParameters().Add(channel);
            }
            else if (name == StringResolver.ResolveString(1506412496))
            {
                CHANNEL_PARA_T channel = channelBuilder.BuildChannelWithType(configListBuilder.FindFreeChannelId(Document), Document, (byte)2);
                // The type is also written onto the record after building, so LoadChannelNodes
                // puts this channel under the same list when the tree is rebuilt.
                channel.ucChannelType = 2;
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(channel.ucnName), channel.ucChId, StringResolver.ResolveString(1506417359), 12);
                Document.GetChannelParameters().Add(channel);
            }
            else if (name == StringResolver.ResolveString(1506412342))
            {
                CHANNEL_PARA_T channel = channelBuilder.BuildChannelWithType(configListBuilder.FindFreeChannelId(Document), Document, (byte)3);
                channel.ucChannelType = 3;
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(channel.ucnName), channel.ucChId, StringResolver.ResolveString(1506418928), 13);
                Document.GetChannelParameters().Add(channel);
            }
            else if (name == StringResolver.ResolveString(1506412009))
            {
                ROAM_T roam = channelBuilder.BuildRoam(roamListBuilder.FindFreeRoamId(Document), Document);
                newNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(roam.ucnName), roam.ucId, StringResolver.ResolveString(1506414415), 0);
                Document.GetRoams().Add(roam);
            }
            // Selection happens after the record joins Document, so the Find call in
            // TreeView_AfterSelect can locate the new record by its id and open its editor.
            treeView.SelectedNode = newNode;
            return;
        }
        // Contact creation: the three labels map to call types, with Private as the default, then
        // Group or AllCall.
        if (item.Text == GetLabel(1506440516) || item.Text == GetLabel(1506440569) || item.Text == GetLabel(1506440527))
        {
            CallDefinitions.CallType callType = CallDefinitions.CallType.Private;
            if (item.Text == GetLabel(1506440569))
            {
                callType = CallDefinitions.CallType.Group;
            }
            else if (item.Text == GetLabel(1506440527))
            {
                callType = CallDefinitions.CallType.AllCall;
                // Choosing AllCall switches allCallMenuItem off right away; it is switched on
                // again only when a contact of call type 3 is removed.
                allCallMenuItem.Enabled = false;
            }
            DMR_CONTACT_T contact = channelBuilder.BuildDmrContact(contactManager.FindFreeContactId(Document), Document, callType);
            // The contact node goes under the selected node with image -1, so it shows the tree
            // default image.
            TreeNode contactNode = AddItemNode(selected, dataHelper.DecodeUnicodeName(contact.ucnName), contact.ucId, StringResolver.ResolveString(1506441146), -1);
            Document.GetDmrContacts().Add(contact);
            treeView.SelectedNode = contactNode;
            return;
        }
        // Both sorts reorder the contact list in Document, then clear and rebuild contactsNode's
        // children from it, so the tree follows the new order; LoadContactNodes also reapplies the
        // all-call rule.
        if (item.Text == GetLabel(1506412200))
        {
            contactManager.SortContacts(Document);
            contactsNode.Nodes.Clear();
            LoadContactNodes(contactsNode);
            return;
        }
        if (item.Text == GetLabel(1506412211))
        {
            contactManager.SortContactsByCallId(Document);
            contactsNode.Nodes.Clear();
            LoadContactNodes(contactsNode);
        }
    }

    /// <summary>
    /// Adds one item node per scan, in Document order. Like every Load method here it only adds, so
    /// the parent must start empty or entries are duplicated.
    /// </summary>
    private void LoadScanNodes(TreeNode parent)
    {
        foreach (SCAN_T scan in Document.GetScanList())
            AddItemNode(parent, dataHelper.DecodeUnicodeName(scan.ucnName), scan.ucId, StringResolver.ResolveString(1506410851), 0);
    }

    private void LoadDigitalAlarmNodes(TreeNode parent)
    {
        foreach (DIGITAL_ALARM_SYS_T alarm in Document.GetDigitalAlarmSystems())
            AddItemNode(parent, dataHelper.DecodeUnicodeName(alarm.ucnName), alarm.ucId, StringResolver.ResolveString(1506417989), 0);
    }

    private void LoadAnalogAlarmNodes(TreeNode parent)
    {
        foreach (ANALOG_ALARM_SYS_T alarm in Document.GetAnalogAlarmSystems())
            AddItemNode(parent, dataHelper.DecodeUnicodeName(alarm.ucnName), alarm.ucId, StringResolver.ResolveString(1506419480), 0);
    }

    /// <summary>
    /// Besides adding nodes, it switches allCallMenuItem off when any contact has call type 3. It
    /// never switches it on, so with no such contact the item keeps its previous state.
    /// </summary>
    private void LoadContactNodes(TreeNode parent)
    {
        foreach (DMR_CONTACT_T contact in Document.GetDmrContacts())
        {
            int callNumber = 0;
            int callType = 0;
            contactManager.SplitCallId(contact.ulCallId, ref callType, ref callNumber);
            AddItemNode(parent, dataHelper.DecodeUnicodeName(contact.ucnName), contact.ucId, StringResolver.ResolveString(1506441146), 0);
            if (callType == 3)
                allCallMenuItem.Enabled = false;
        }
    }

    private void LoadRxGroupNodes(TreeNode parent)
    {
        foreach (DMR_RXGROUP_T group in Document.GetDmrRxGroups())
            AddItemNode(parent, dataHelper.DecodeUnicodeName(group.ucnName), group.ucId, StringResolver.ResolveString(1506440768), 0);
    }

    private void LoadRoamNodes(TreeNode parent)
    {
        foreach (ROAM_T roam in Document.GetRoams())
            AddItemNode(parent, dataHelper.DecodeUnicodeName(roam.ucnName), roam.ucId, StringResolver.ResolveString(1506414415), 0);
    }

    private void LoadTwoToneSystemNodes(TreeNode parent)
    {
        foreach (TWO_TONE_SYS_T system in Document.GetTwoToneSystems())
            AddItemNode(parent, dataHelper.DecodeUnicodeName(system.tTwoToneBaseSet.ucnName), system.ucId, StringResolver.ResolveString(1506426249), 0);
    }

    /// <summary>
    /// Numbered kinds such as two-tone properties are captioned with GetNumberedText from their id
    /// rather than a stored name.
    /// </summary>
    private void LoadTwoTonePropertyNodes(TreeNode parent)
    {
        foreach (TWO_TONE_PROPERTY_T property in Document.GetTwoToneProperties())
            AddItemNode(parent, GetNumberedText(1506425708, property.ucId), property.ucId, StringResolver.ResolveString(1506425479), 0);
    }

    private void LoadFiveToneSequenceNodes(TreeNode parent)
    {
        foreach (FIVE_TONE_SEQUENCE_T sequence in Document.GetFiveToneSequences())
            AddItemNode(parent, GetNumberedText(1506429141, sequence.ucId), sequence.ucId, StringResolver.ResolveString(1506429004), 0);
    }

    private void LoadFiveToneMessageNodes(TreeNode parent)
    {
        foreach (FIVE_TONE_MSG_T message in Document.GetFiveToneMessages())
            AddItemNode(parent, GetNumberedText(1506432677, message.ucId), message.ucId, StringResolver.ResolveString(1506429430), 0);
    }

    private void LoadFiveToneDecodeNodes(TreeNode parent)
    {
        foreach (FIVE_TONE_DECODE_DEFINE_T define in Document.GetFiveToneDecodeDefinitions())
            AddItemNode(parent, GetNumberedText(1506431814, define.ucId), define.ucId, StringResolver.ResolveString(1506432792), 0);
    }

    private void LoadFiveToneAutoReplyNodes(TreeNode parent)
    {
        foreach (FIVE_TONE_AUTO_REPLY_T reply in Document.GetFiveToneAutoReplies())
            AddItemNode(parent, GetNumberedText(1506431202, reply.ucId), reply.ucId, StringResolver.ResolveString(1506431017), 0);
    }

    private void LoadFiveToneSystemNodes(TreeNode parent)
    {
        foreach (FIVE_TONE_SYS_T system in Document.GetFiveToneSystems())
            AddItemNode(parent, GetNumberedText(1506430349, system.ucId), system.ucId, StringResolver.ResolveString(1506427704), 0);
    }

    private void LoadPropertyNodes(TreeNode parent)
    {
        foreach (PROPERTY_T property in Document.GetProperties())
            AddItemNode(parent, GetNumberedText(1506429219, property.ucId), property.ucId, StringResolver.ResolveString(1506429166), 0);
    }

    private void LoadDtmfMessageNodes(TreeNode parent)
    {
        foreach (DTMF_MSG_T message in Document.GetDtmfMessages())
            AddItemNode(parent, GetNumberedText(1506438963, message.ucId), message.ucId, StringResolver.ResolveString(1506435575), 0);
    }

    private void LoadDtmfDecodeNodes(TreeNode parent)
    {
        foreach (DTMF_DECODE_DEFINE_T define in Document.GetDtmfDecodeDefinitions())
            AddItemNode(parent, GetNumberedText(1506437650, define.ucId), define.ucId, StringResolver.ResolveString(1506439050), 0);
    }

    private void LoadDtmfAutoReplyNodes(TreeNode parent)
    {
        foreach (DTMF_AUTO_REPLY_T reply in Document.GetDtmfAutoReplies())
            AddItemNode(parent, GetNumberedText(1506437365, reply.ucId), reply.ucId, StringResolver.ResolveString(1506438092), 0);
    }

    private void LoadDtmfSystemNodes(TreeNode parent)
    {
        foreach (DTMF_SYS_T system in Document.GetDtmfSystems())
            AddItemNode(parent, GetNumberedText(1506439142, system.ucId), system.ucId, StringResolver.ResolveString(1506433201), 0);
    }

    private void LoadSecondaryPropertyNodes(TreeNode parent)
    {
        foreach (PROPERTY_T property in Document.GetSecondaryProperties())
            AddItemNode(parent, GetNumberedText(1506435246, property.ucId), property.ucId, StringResolver.ResolveString(1506436425), 0);
    }

    /// <summary>
    /// Areas keep image 9 here, matching the node created by the add branch.
    /// </summary>
    private void LoadAreaNodes(TreeNode parent)
    {
        foreach (AREA_T area in Document.GetAreas())
            AddItemNode(parent, dataHelper.DecodeUnicodeName(area.ucnName), area.ucId, StringResolver.ResolveString(1506420352), 9);
    }

    /// <summary>
    /// Called once per channel list. It walks every channel in Document and keeps those whose
    /// ucChannelType matches the list named by parent; under the type-2 list a type-0 channel hits
    /// continue. Kept channels get their type's item name and image, the channel id as Tag and the
    /// removal menu, the same layout AddItemNode produces.
    /// </summary>
    private void LoadChannelNodes(TreeNode parent)
    {
        foreach (CHANNEL_PARA_T channel in Document.GetChannelParameters())
        {
            TreeNode node = new TreeNode(dataHelper.DecodeUnicodeName(channel.ucnName));
            string parentName = parent.Name.ToString();
            if (parentName == StringResolver.ResolveString(1506412433))
            {
                if (channel.ucChannelType != 0)
                    continue;
                node.Name = StringResolver.ResolveString(1506417186);
                node.ImageIndex = 10;
                node.SelectedImageIndex = 10;
            }
            else if (parentName == StringResolver.ResolveString(1506412529))
            {
                if (channel.ucChannelType != 1)
                    continue;
                node.Name = StringResolver.ResolveString(1506418991);
                node.ImageIndex = 11;
                node.SelectedImageIndex = 11;
            }
            else if (parentName == StringResolver.ResolveString(1506412496))
            {
                if (channel.ucChannelType != 2)
                    continue;
                node.Name = StringResolver.ResolveString(1506417359);
                node.ImageIndex = 12;
                node.SelectedImageIndex = 12;
            }
            else if (parentName == StringResolver.ResolveString(1506412342))
            {
                if (channel.ucChannelType != 3)
                    continue;
                node.Name = StringResolver.ResolveString(1506418928);
                node.ImageIndex = 13;
                node.SelectedImageIndex = 13;
            }
            // The Tag is the ushort channel id, which TreeView_AfterSelect parses back with
            // ushort.Parse.
            node.Tag = channel.ucChId;
            parent.Nodes.Add(node);
            AddContextMenu(node, GetLabel(1506412364));
        }
    }

    /// <summary>
    /// A right click also selects the node under the pointer; left clicks keep the tree's normal
    /// selection.
    /// </summary>
    private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            TreeView tree = sender as TreeView;
            if (tree != null)
                tree.SelectedNode = e.Node;
        }
    }

    /// <summary>
    /// Docks a new panel into the right pane and hides the others. Panels for ordinary nodes take
    /// the node's name, which is how FindPanelForNode finds them later; for title nodes the
    /// caller's banner name stays, so one banner serves them all.
    /// </summary>
    private void AddPanel(Control panel, TreeNode node)
    {
        if (!IsTitlePanelNode(node.Name))
            panel.Name = node.Name;
        splitContainer.Panel2.Controls.Add(panel);
        panel.Dock = DockStyle.Fill;
        ShowOnlyPanel(node.Name.ToString());
    }

    private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // The selection can be cleared, for example after removing an only child, and then there
        // is nothing to show.
        if (e.Node == null)
            return;
        // One panel per kind is reused for every record of that kind; choosing a second roam
        // refills the same RoamEditPanel rather than creating another.
        Control panel = FindPanelForNode(e.Node);
        if (panel != null)
        {
            panel.Show();
            ShowOnlyPanel(e.Node.Name.ToString());
        }
        // The branches below create the panel when none exists, or reload the existing one with
        // the record whose id is in the node's Tag.
        string name = e.Node.Name.ToString();
        if (name == StringResolver.ResolveString(1506417925))
        {
            if (panel == null)
                AddPanel(new DeviceInfoPanel2(), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506416241))
        {
            if (panel == null)
                AddPanel(new DeviceSettingsPanel(this), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506417400))
        {
            // Some section panels reload their content each time they are selected again; those
            // with no else branch keep what they showed when first created.
            if (panel == null)
                AddPanel(new FunctionKeyPanel(), e.Node);
            else
                ((FunctionKeyPanel)panel).LoadOneTouchGrid();
        }
        else if (name == StringResolver.ResolveString(1506414555))
        {
            if (panel == null)
                AddPanel(new SettingsPanel(), e.Node);
            else
                ((SettingsPanel)panel).LoadSettings();
        }
        else if (name == StringResolver.ResolveString(1506418291))
        {
            if (panel == null)
                AddPanel(new TimeZoneSettingsControl(), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506411216))
        {
            if (panel == null)
                AddPanel(new MonitorSettingsPanel(), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506440911))
        {
            if (panel == null)
                AddPanel(new ContactListView(), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506440670))
        {
            // RadioBaseSettingsPanel gets this form and refreshes its device values on each
            // reselection.
            if (panel == null)
                AddPanel(new RadioBaseSettingsPanel(this), e.Node);
            else
                ((RadioBaseSettingsPanel)panel).ShowDeviceValues();
        }
        else if (name == StringResolver.ResolveString(1506414362))
        {
            if (panel == null)
                AddPanel(new PresetEditor(), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506425614))
        {
            if (panel == null)
                AddPanel(new ContactListControl2(this), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506429902))
        {
            if (panel == null)
                AddPanel(new FiveToneSettingsPanel(), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506431885))
        {
            if (panel == null)
                AddPanel(new FiveToneContactPage(this), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506436969))
        {
            if (panel == null)
                AddPanel(new DtmfConfigPanel(), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506437867))
        {
            if (panel == null)
                AddPanel(new ContactListControl(this), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506441146))
        {
        }
        else if (name == StringResolver.ResolveString(1506440768))
        {
            // The record is found by the byte id in the Tag; an existing editor first refreshes
            // its lists, then binds to the record.
            DMR_RXGROUP_T group = rxGroupService.FindGroup(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new GroupEditor(group), e.Node);
            }
            else
            {
                ((GroupEditor)panel).RefreshLists(group, (BFDX_Common.ListItem)null, 0, false);
                ((GroupEditor)panel).BindGroup(group);
            }
        }
        else if (name == StringResolver.ResolveString(1506438092))
        {
            DTMF_AUTO_REPLY_T reply = dtmfAutoReplyManager.FindAutoReply(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new DtmfAutoReplyEditor(reply), e.Node);
            }
            else
            {
                ((DtmfAutoReplyEditor)panel).BindReplyMessages();
                ((DtmfAutoReplyEditor)panel).LoadSettings(reply);
            }
        }
        else if (name == StringResolver.ResolveString(1506439050))
        {
            DTMF_DECODE_DEFINE_T define = dtmfDefineHelper.FindDecodeDefine(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new DtmfDecodeEditor(this, define), e.Node);
            }
            else
            {
                ((DtmfDecodeEditor)panel).BindAutoReplyItems(true);
                ((DtmfDecodeEditor)panel).ShowDefine(define);
            }
        }
        else if (name == StringResolver.ResolveString(1506435575))
        {
            DTMF_MSG_T message = dtmfMessageHelper.FindMessage(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new DtmfMessageEditor(this, message), e.Node);
            }
            else
            {
                ((DtmfMessageEditor)panel).BindSystems();
                ((DtmfMessageEditor)panel).LoadMessage(message);
            }
        }
        else if (name == StringResolver.ResolveString(1506436425))
        {
            PROPERTY_T property = configDataProvider.FindProperty(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new QuickCallSettingsPanel2(property), e.Node);
            }
            else
            {
                ((QuickCallSettingsPanel2)panel).BindMessageLists();
                ((QuickCallSettingsPanel2)panel).BindSignalLists();
                ((QuickCallSettingsPanel2)panel).ShowProperty(property);
            }
        }
        else if (name == StringResolver.ResolveString(1506433201))
        {
            DTMF_SYS_T system = dtmfSystemHelper.FindSystem(GetNodeId(e.Node), Document);
            if (panel == null)
                AddPanel(new DtmfSettingsControl(system), e.Node);
            else
                ((DtmfSettingsControl)panel).LoadSettings(system);
        }
        else if (name == StringResolver.ResolveString(1506431017))
        {
            FIVE_TONE_AUTO_REPLY_T reply = fiveToneAutoReplyManager.FindAutoReply(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new AutoReplyEditor(reply), e.Node);
            }
            else
            {
                ((AutoReplyEditor)panel).BindReplyMessages();
                ((AutoReplyEditor)panel).LoadAutoReply(reply);
            }
        }
        else if (name == StringResolver.ResolveString(1506432792))
        {
            // The decode control's auto-reply population gets true unless the define's decode type
            // is 4, then the define is loaded.
            FIVE_TONE_DECODE_DEFINE_T define = fiveToneListManager.FindDecodeDefine(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new FiveToneDecodeControl(this, define), e.Node);
            }
            else
            {
                ((FiveToneDecodeControl)panel).PopulateAutoReply(define.fiveToneDecodeConfig.ucDecodeType != 4);
                ((FiveToneDecodeControl)panel).LoadConfiguration(define);
            }
        }
        else if (name == StringResolver.ResolveString(1506429430))
        {
            FIVE_TONE_MSG_T message = fiveToneMessageManager.FindMessage(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new FiveToneMessageEditor(message), e.Node);
            }
            else
            {
                ((FiveToneMessageEditor)panel).RefreshLists();
                ((FiveToneMessageEditor)panel).ShowMessage(message);
            }
        }
        else if (name == StringResolver.ResolveString(1506429166))
        {
            PROPERTY_T property = propertyManager.FindProperty(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new QuickCallSettingsPanel(property), e.Node);
            }
            else
            {
                ((QuickCallSettingsPanel)panel).BindOnlineMessageBoxes();
                ((QuickCallSettingsPanel)panel).BindQuickCallBoxes();
                ((QuickCallSettingsPanel)panel).ShowProperty(property);
            }
        }
        else if (name == StringResolver.ResolveString(1506429004))
        {
            FIVE_TONE_SEQUENCE_T sequence = fiveToneSeqService.FindSequence(GetNodeId(e.Node), Document);
            if (panel == null)
                AddPanel(new ToneSequenceEditor(this, sequence), e.Node);
            else
                ((ToneSequenceEditor)panel).ShowSequence(sequence);
        }
        else if (name == StringResolver.ResolveString(1506427704))
        {
            FIVE_TONE_SYS_T system = fiveToneSystemHelper.FindSystem(GetNodeId(e.Node), Document);
            if (panel == null)
                AddPanel(new FiveToneSettingsPanel2(system), e.Node);
            else
                ((FiveToneSettingsPanel2)panel).LoadSettings(system);
        }
        else if (name == StringResolver.ResolveString(1506425479))
        {
            TWO_TONE_PROPERTY_T property = twoToneManager.FindProperty(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new TwoToneQuickCallEditor(property), e.Node);
            }
            else
            {
                ((TwoToneQuickCallEditor)panel).BindCallIndexCombos();
                ((TwoToneQuickCallEditor)panel).LoadSelections(property);
            }
        }
        else if (name == StringResolver.ResolveString(1506426249))
        {
            TWO_TONE_SYS_T system = toneSettingsRepository.FindSystem(GetNodeId(e.Node), Document);
            if (panel == null)
                AddPanel(new TwoToneSettingsControl(system), e.Node);
            else
                ((TwoToneSettingsControl)panel).LoadSettings(system);
        }
        else if (name == StringResolver.ResolveString(1506419480))
        {
            ANALOG_ALARM_SYS_T alarm = channelAlarmHelper.FindAnalogAlarm(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new ChannelEditor(alarm), e.Node);
            }
            else
            {
                ((ChannelEditor)panel).LoadChannels();
                ((ChannelEditor)panel).ShowAlarmSystem(alarm);
            }
        }
        else if (name == StringResolver.ResolveString(1506420352))
        {
            AREA_T area = areaManager.FindArea(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new AreaEditor(this, area), e.Node);
            }
            else
            {
                ((AreaEditor)panel).RefreshAssignedList(area, (BFDX_Common.ListItem)null, 0, false);
                ((AreaEditor)panel).LoadArea(area);
            }
        }
        else if (name == StringResolver.ResolveString(1506417989))
        {
            DIGITAL_ALARM_SYS_T alarm = channelAlarmHelper.FindDigitalAlarm(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new AlarmSettingsControl(alarm), e.Node);
            }
            else
            {
                ((AlarmSettingsControl)panel).LoadChannels();
                ((AlarmSettingsControl)panel).ShowAlarm(alarm);
            }
        }
        else if (name == StringResolver.ResolveString(1506417186))
        {
            // Channel nodes parse their Tag straight to ushort instead of using GetNodeId. Because
            // CreateChannelPanels made a panel under each channel name, the rebind branch is the
            // one normally taken.
            CHANNEL_PARA_T channel = configListBuilder.FindChannel(ushort.Parse(e.Node.Tag.ToString()), Document);
            if (panel == null)
            {
                // This branch runs only when no panel of this name exists, as after ResetView has
                // cleared the right pane.
                DeviceInfoPanel channelPanel = new DeviceInfoPanel(channel);
                channelPanel.Name = StringResolver.ResolveString(1506417186);
                AddPanel(channelPanel, e.Node);
            }
            else
            {
                ((DeviceInfoPanel)panel).RefreshLists(channel);
                ((DeviceInfoPanel)panel).ShowChannel(channel, true);
            }
        }
        else if (name == StringResolver.ResolveString(1506418991))
        {
            CHANNEL_PARA_T channel = configListBuilder.FindChannel(ushort.Parse(e.Node.Tag.ToString()), Document);
            if (panel == null)
            {
                RxGroupPanel channelPanel = new RxGroupPanel(channel);
                channelPanel.Name = StringResolver.ResolveString(1506418991);
                AddPanel(channelPanel, e.Node);
            }
            else
            {
                ((RxGroupPanel)panel).RefreshLists(channel);
                ((RxGroupPanel)panel).ShowChannel(channel, true);
            }
        }
        else if (name == StringResolver.ResolveString(1506417359))
        {
            CHANNEL_PARA_T channel = configListBuilder.FindChannel(ushort.Parse(e.Node.Tag.ToString()), Document);
            if (panel == null)
            {
                ContactPanel channelPanel = new ContactPanel(channel);
                channelPanel.Name = StringResolver.ResolveString(1506417359);
                AddPanel(channelPanel, e.Node);
            }
            else
            {
                ((ContactPanel)panel).RefreshLists(channel);
                ((ContactPanel)panel).ShowChannel(channel, true);
            }
        }
        else if (name == StringResolver.ResolveString(1506418928))
        {
            CHANNEL_PARA_T channel = configListBuilder.FindChannel(ushort.Parse(e.Node.Tag.ToString()), Document);
            if (panel == null)
            {
                ScanListPanel channelPanel = new ScanListPanel(channel);
                channelPanel.Name = StringResolver.ResolveString(1506418928);
                AddPanel(channelPanel, e.Node);
            }
            else
            {
                ((ScanListPanel)panel).RefreshLists(channel);
                ((ScanListPanel)panel).ShowChannel(channel, true);
            }
        }
        else if (name == StringResolver.ResolveString(1506410851))
        {
            // An existing scan panel gets both ShowScan and LoadScan with the same record.
            SCAN_T scan = scanChannelManager.FindScanById(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new ScanSettingsControl(scan), e.Node);
            }
            else
            {
                ((ScanSettingsControl)panel).ShowScan(scan);
                ((ScanSettingsControl)panel).LoadScan(scan);
            }
        }
        else if (name == StringResolver.ResolveString(1506411139))
        {
            // HangTimeControl is built once from Document's scan info and is not refreshed on
            // later selections.
            if (panel == null)
                AddPanel(new HangTimeControl(Document.GetScanInfo()), e.Node);
        }
        else if (name == StringResolver.ResolveString(1506414415))
        {
            // Roams follow the same lookup pattern, with an existing panel refreshed through
            // ShowRoam and then BindRoam.
            ROAM_T roam = roamListBuilder.FindRoam(GetNodeId(e.Node), Document);
            if (panel == null)
            {
                AddPanel(new RoamEditPanel(roam), e.Node);
            }
            else
            {
                ((RoamEditPanel)panel).ShowRoam(roam);
                ((RoamEditPanel)panel).BindRoam(roam);
            }
        }
        else if (name == StringResolver.ResolveString(1506411004))
        {
            // RoamSettingsPanel is built once from Document's roam info.
            if (panel == null)
                AddPanel(new RoamSettingsPanel(Document.GetRoamInfo()), e.Node);
        }
        else if (IsTitlePanelNode(name))
        {
            // Any name accepted by IsTitlePanelNode, unnamed headers included, shares one
            // TitleBannerControl, whose caption changes to the selected node's text.
            if (panel == null)
            {
                TitleBannerControl banner = new TitleBannerControl();
                banner.Name = StringResolver.ResolveString(1506412222);
                AddPanel(banner, e.Node);
                banner.SetCaption(e.Node.Text);
            }
            else
            {
                ((TitleBannerControl)panel).SetCaption(e.Node.Text);
            }
        }
    }

    /// <summary>
    /// Scans the right pane and returns the first control whose name equals the node's, or the
    /// banner for any title node; null tells TreeView_AfterSelect to create a panel.
    /// </summary>
    public Control FindPanelForNode(TreeNode node)
    {
        Control found = null;
        foreach (Control control in splitContainer.Panel2.Controls)
        {
            // For title nodes the banner matches whatever the node's name is, since all title
            // nodes share it.
            if (control.Name == StringResolver.ResolveString(1506412222) && IsTitlePanelNode(node.Name))
            {
                found = control;
                break;
            }
            if (control.Name == node.Name)
            {
                found = control;
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// True for the empty name of unnamed headers and for the list nodes that take new records
    /// through their add menu; all of these share the banner panel. A null name is never a title.
    /// </summary>
    private bool IsTitlePanelNode(string name)
    {
        if (name == null)
            return false;
        // A name listed here is mapped to the banner by FindPanelForNode, so it must not also have
        // its own branch in TreeView_AfterSelect, whose cast would then receive the banner.
        string[] titleNames = new string[]
        {
            string.Empty,
            StringResolver.ResolveString(1506411096),
            StringResolver.ResolveString(1506411905),
            StringResolver.ResolveString(1506411923),
            StringResolver.ResolveString(1506411808),
            StringResolver.ResolveString(1506412009),
            StringResolver.ResolveString(1506411794),
            StringResolver.ResolveString(1506411886),
            StringResolver.ResolveString(1506411696),
            StringResolver.ResolveString(1506411666),
            StringResolver.ResolveString(1506411759),
            StringResolver.ResolveString(1506411722),
            StringResolver.ResolveString(1506411554),
            StringResolver.ResolveString(1506411572),
            StringResolver.ResolveString(1506411542),
            StringResolver.ResolveString(1506411620),
            StringResolver.ResolveString(1506411643),
            StringResolver.ResolveString(1506411599),
            StringResolver.ResolveString(1506411613),
            StringResolver.ResolveString(1506412475),
            StringResolver.ResolveString(1506412433),
            StringResolver.ResolveString(1506412529),
            StringResolver.ResolveString(1506412496),
            StringResolver.ResolveString(1506412342)
        };
        return Array.IndexOf(titleNames, name) >= 0;
    }

    /// <summary>
    /// Hides every right-pane control except the target: the banner for title names, otherwise the
    /// control with exactly this name. It does not show the target; callers either call Show first
    /// or add a control that is already visible.
    /// </summary>
    public void ShowOnlyPanel(string name)
    {
        foreach (Control control in splitContainer.Panel2.Controls)
        {
            if (IsTitlePanelNode(name))
            {
                if (control.Name != StringResolver.ResolveString(1506412222))
                    control.Hide();
            }
            else if (control.Name != name)
            {
                control.Hide();
            }
        }
    }

    /// <summary>
    /// Renames the item node for a record: the node is found by id text and item name, so a byte
    /// tag of 5 and the ushort id 5 both compare as "5". With no match the tree is left unchanged.
    /// </summary>
    public void SetNodeText(string text, ushort id, string name)
    {
        TreeNode node = FindNode(id.ToString(), name);
        if (node != null)
            node.Text = text;
    }

    /// <summary>
    /// Nodes[0] is the root built by BuildTree, first captioned with the model's product name.
    /// </summary>
    public void SetRootText(string text)
    {
        treeView.Nodes[0].Text = text;
    }

    /// <summary>
    /// Depth-first, pre-order search starting from the top-level nodes. A node matches only when
    /// both Tag text and Name are equal, and the first match ends the search; group nodes have no
    /// Tag, so they never match but are still searched below.
    /// </summary>
    private TreeNode FindNode(string tag, string name)
    {
        TreeNode found = null;
        foreach (TreeNode node in treeView.Nodes)
        {
            if (node.Tag != null && node.Tag.ToString() == tag && node.Name == name)
            {
                found = node;
                break;
            }
            found = FindNode(node, tag, name);
            if (found != null)
                break;
        }
        return found;
    }

    /// <summary>
    /// Recursive step over one node's children, with the same matching rule and early exit as the
    /// top-level search.
    /// </summary>
    private TreeNode FindNode(TreeNode parent, string tag, string name)
    {
        TreeNode found = null;
        foreach (TreeNode node in parent.Nodes)
        {
            if (node.Tag != null && node.Tag.ToString() == tag && node.Name == name)
            {
                found = node;
                break;
            }
            found = FindNode(node, tag, name);
            if (found != null)
                break;
        }
        return found;
    }

    public void FocusTree()
    {
        ActiveControl = treeView;
    }

    /// <summary>
    /// Drops every right-pane panel, the four channel panels included, rebuilds the tree from
    /// Document and selects the root. That selection fires AfterSelect, which recreates the root's
    /// panel; the rest are recreated when first selected.
    /// </summary>
    public void ResetView()
    {
        splitContainer.Panel2.Controls.Clear();
        BuildTree();
        treeView.SelectedNode = treeView.Nodes[0];
    }

    /// <summary>
    /// Offers to save only when the checksum shows changes. Cancel keeps the form open, Yes writes
    /// Document encrypted to the file path, and Yes and No both clear the baseline, so a second
    /// closing pass asks nothing.
    /// </summary>
    private void ConfigEditorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (!HasUnsavedChanges())
            return;
        // Brings this window to the front before the question dialog appears.
        Activate();
        // The question text wraps the window title between a label and a resolved suffix, and the
        // title also serves as the dialog caption.
        DialogResult result = BFDX_Common.BFDX_MessageBox.Show(this, GetLabel(1506412170) + Text + StringResolver.ResolveString(1506412181), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (result == DialogResult.Cancel)
        {
            e.Cancel = true;
        }
        else if (result == DialogResult.Yes)
        {
            // Saves to whatever GetFilePath returns at this point, the path last given to
            // SetFilePath.
            dataHelper.SaveEncryptedConfig(GetFilePath(), Document);
            SetSavedChecksum(string.Empty);
        }
        else if (result == DialogResult.No)
        {
            SetSavedChecksum(string.Empty);
        }
    }

    private string GetSavedChecksum()
    {
        return savedChecksum;
    }

    private void SetSavedChecksum(string checksum)
    {
        savedChecksum = checksum;
    }

    /// <summary>
    /// Takes a new baseline checksum of Document, after which closing asks nothing until the
    /// checksum changes. A null Document leaves the old baseline in place.
    /// </summary>
    public void MarkSaved()
    {
        if (Document != null)
            SetSavedChecksum(dataHelper.ComputeConfigChecksum(Document));
    }

    /// <summary>
    /// Changes are found only by comparing checksums, so an edit undone before closing counts as no
    /// change. An empty baseline or a null Document reports no changes.
    /// </summary>
    private bool HasUnsavedChanges()
    {
        if (string.IsNullOrEmpty(GetSavedChecksum()) || Document == null)
            return false;
        return !GetSavedChecksum().Equals(dataHelper.ComputeConfigChecksum(Document));
    }

    /// <summary>
    /// Releases the designer components, including the image list, when disposing, then lets the
    /// base form clean up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the split layout and the tree. Panel1 is fixed, so resizing the window widens only
    /// the editor pane, with the tree starting at 206 pixels; the tree is wired to AfterSelect and
    /// NodeMouseClick, and the form to Load and FormClosing. AddStrip cuts the 224 by 16 strip into
    /// 14 images of the default 16 by 16 size, giving indices 0 to 13. The font's last argument is
    /// a GDI character set. Layout is suspended during setup and resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigEditorForm));
        splitContainer = new SplitContainer();
        treeView = new TreeView();
        imageList = new ImageList(components);
        ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.SuspendLayout();
        SuspendLayout();
        splitContainer.BorderStyle = BorderStyle.Fixed3D;
        splitContainer.Dock = DockStyle.Fill;
        splitContainer.FixedPanel = FixedPanel.Panel1;
        splitContainer.Location = new System.Drawing.Point(0, 0);
        splitContainer.Name = StringResolver.ResolveString(1506412190);
        splitContainer.Panel1.Controls.Add(treeView);
        splitContainer.Panel2.AutoScroll = true;
        splitContainer.Size = new System.Drawing.Size(1044, 712);
        splitContainer.SplitterDistance = 206;
        splitContainer.TabIndex = 1;
        treeView.AllowDrop = true;
        treeView.BackColor = System.Drawing.Color.White;
        treeView.Dock = DockStyle.Fill;
        treeView.Font = new System.Drawing.Font(StringResolver.ResolveString(1506439656), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        treeView.HideSelection = false;
        treeView.ImageIndex = 0;
        treeView.ImageList = imageList;
        treeView.ItemHeight = 18;
        treeView.Location = new System.Drawing.Point(0, 0);
        treeView.Name = StringResolver.ResolveString(1506412276);
        treeView.SelectedImageIndex = 0;
        treeView.ShowNodeToolTips = true;
        treeView.Size = new System.Drawing.Size(202, 708);
        treeView.TabIndex = 0;
        treeView.AfterSelect += new TreeViewEventHandler(TreeView_AfterSelect);
        treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeView_NodeMouseClick);
        imageList.Images.AddStrip(new System.Drawing.Bitmap(16 * 14, 16)); // the tree images are not in the repository: 14 blank ones
        imageList.TransparentColor = System.Drawing.Color.Transparent;
        imageList.Images.SetKeyName(0, StringResolver.ResolveString(1506412064));
        imageList.Images.SetKeyName(1, StringResolver.ResolveString(1506412081));
        imageList.Images.SetKeyName(2, StringResolver.ResolveString(1506412039));
        imageList.Images.SetKeyName(3, StringResolver.ResolveString(1506412054));
        imageList.Images.SetKeyName(4, StringResolver.ResolveString(1506412133));
        imageList.Images.SetKeyName(5, StringResolver.ResolveString(1506412149));
        imageList.Images.SetKeyName(6, StringResolver.ResolveString(1506412099));
        imageList.Images.SetKeyName(7, StringResolver.ResolveString(1506412112));
        imageList.Images.SetKeyName(8, StringResolver.ResolveString(1506412125));
        imageList.Images.SetKeyName(9, StringResolver.ResolveString(1506474410));
        imageList.Images.SetKeyName(10, StringResolver.ResolveString(1506474425));
        imageList.Images.SetKeyName(11, StringResolver.ResolveString(1506474382));
        imageList.Images.SetKeyName(12, StringResolver.ResolveString(1506474466));
        imageList.Images.SetKeyName(13, StringResolver.ResolveString(1506474490));
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1044, 712);
        Controls.Add(splitContainer);
        Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.ResolveString(1506474450))));
        Name = StringResolver.ResolveString(1506474275);
        Text = StringResolver.ResolveString(1506474275);
        FormClosing += new FormClosingEventHandler(ConfigEditorForm_FormClosing);
        Load += new EventHandler(ConfigEditorForm_Load);
        splitContainer.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
        splitContainer.ResumeLayout(false);
        ResumeLayout(false);
    }
}
